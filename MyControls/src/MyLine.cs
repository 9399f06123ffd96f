using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 横线：以 LineColor、LineWidth 画线（MyVline 画竖线）。
    /// </summary>
    public class MyLine : Control
    {
        protected bool Vertical;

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
                if (Vertical)
                    e.Graphics.DrawLine(p, Width / 2, 0, Width / 2, Height);
                else
                    e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
        }
    }
}
