/*
 * A TabControl that adds three colour properties and has no painting code of its own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 主窗体的选项卡
    /// </summary>
    public class QQTabControl : TabControl
    {
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public Color PageColor { get; set; }
    }
}
