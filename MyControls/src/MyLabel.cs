using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 标签；ShowBordColor 为真时画边框。
    /// </summary>
    public class MyLabel : Label
    {
        private bool showBordColor;

        /// <summary>是否画边框</summary>
        public bool ShowBordColor
        {
            get { return showBordColor; }
            set { showBordColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (showBordColor)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Silver, ButtonBorderStyle.Solid);
        }
    }
}
