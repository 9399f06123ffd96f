using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 工具栏按钮；IfControl 标记按权限隐藏的按钮（BaseOp 按用户权限设置）。
    /// </summary>
    public class MyToolStripSplitButton : ToolStripSplitButton
    {
        public bool IfControl { get; set; }
    }
}
