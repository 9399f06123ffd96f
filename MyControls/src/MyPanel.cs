/*
 * A Panel that draws a one-pixel silver border around its client area while ShowBorder is true.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 面板；ShowBorder 为真时画边框。
    /// </summary>
    public class MyPanel : Panel
    {
        private bool showBorder;

        /// <summary>是否画边框</summary>
        public bool ShowBorder
        {
            get { return showBorder; }
            // Invalidate makes the border appear or vanish at once.
            set { showBorder = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drawn after base painting, so the border lies over the background.
            if (showBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Silver, ButtonBorderStyle.Solid);
        }
    }
}
