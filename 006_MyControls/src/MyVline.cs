using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 竖线：以 LineColor、LineWidth 画线。
    /// </summary>
    public class MyVline : Control
    {
        public MyVline()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color LineColor { get; set; } = Color.Silver;
        public int LineWidth { get; set; } = 1;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(LineColor, LineWidth))
                e.Graphics.DrawLine(p, Width / 2, 0, Width / 2, Height);
        }
    }
}
