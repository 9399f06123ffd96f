/*
 * A DotNetBar TextBoxX that, when Number is set, drops typed characters other than digits, the
 * culture's decimal separator and '-'.
 */
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace MyControls
{
    /// <summary>
    /// 文本框（DotNetBar TextBoxX）；Number 为真时只接受数字输入。
    /// </summary>
    public class MyTextBox : TextBoxX
    {
        /// <summary>只能输入数字（数字、小数点、负号）</summary>
        public bool Number { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Checked key by key, so control characters such as Backspace pass. The separator
            // comes from the current culture, and '-' is taken at any position.
            if (Number && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar.ToString() != NumberFormatInfo.CurrentInfo.NumberDecimalSeparator && e.KeyChar != '-')
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
