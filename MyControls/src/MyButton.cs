using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 按钮
    /// </summary>
    public class MyButton : Button
    {
        /// <summary>启用或禁用按钮</summary>
        public void Enable(bool value)
        {
            Enabled = value;
        }
    }
}
