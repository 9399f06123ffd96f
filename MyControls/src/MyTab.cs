/*
 * A TabControl that adds three colour properties and has no painting code of its own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 选项卡
    /// </summary>
    public class MyTab : TabControl
    {
        public Color ArrowColor { get; set; }
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
    }
}
