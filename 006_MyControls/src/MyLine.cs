using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 横线：以 LineColor、LineWidth 画线。
    /// </summary>
    public class MyLine : Control
    {
        public MyLine()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color LineColor { get; set; } = Color.Silver;
        public int LineWidth { get; set; } = 1;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(LineColor, LineWidth))
                e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
        }
    }
}
