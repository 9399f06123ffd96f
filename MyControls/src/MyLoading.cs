using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 等待动画：Active 为真时，NumberSpoke 根辐条以 RotationSpeed 毫秒一格转动。
    /// </summary>
    public class MyLoading : Control
    {
        private readonly Timer timer = new Timer();
        private int start;

        /// <summary>预设样式</summary>
        public enum StylePresets
        {
            MacOSX,
            Firefox
        }

        public MyLoading()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            timer.Interval = 80;
            timer.Tick += (s, e) => { start = (start + 1) % Math.Max(1, NumberSpoke); Invalidate(); };
        }

        public Color Color { get; set; } = Color.Gray;
        public int InnerCircleRadius { get; set; } = 5;
        public int OuterCircleRadius { get; set; } = 11;
        public int NumberSpoke { get; set; } = 12;
        public int SpokeThickness { get; set; } = 2;
        public StylePresets StylePreset { get; set; }

        /// <summary>每格毫秒数</summary>
        public int RotationSpeed
        {
            get { return timer.Interval; }
            set { timer.Interval = Math.Max(1, value); }
        }

        /// <summary>是否转动</summary>
        public bool Active
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int n = Math.Max(1, NumberSpoke);
            PointF c = new PointF(Width / 2f, Height / 2f);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            for (int i = 0; i < n; i++)
            {
                double a = 2 * Math.PI * ((i + start) % n) / n;
                int alpha = Active ? 255 * (i + 1) / n : 80;
                using (Pen p = new Pen(Color.FromArgb(alpha, Color), SpokeThickness))
                {
                    p.StartCap = p.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(p, c.X + (float)(InnerCircleRadius * Math.Cos(a)), c.Y + (float)(InnerCircleRadius * Math.Sin(a)),
                        c.X + (float)(OuterCircleRadius * Math.Cos(a)), c.Y + (float)(OuterCircleRadius * Math.Sin(a)));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
