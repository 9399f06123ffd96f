using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 复选框
    /// </summary>
    public class MyCheckBox : CheckBox
    {
        public Color BaseColor { get; set; }
    }
}
