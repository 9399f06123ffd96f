/*
 * Paint data for a pair of up-down buttons: along with the Graphics and clip rectangle, it carries
 * the mouse state that the raiser passes in.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 绘制上下滚动按钮事件参数
    /// </summary>
    public class UpDownButtonPaintEventArgs : PaintEventArgs
    {
        /// <summary>
        /// The three flags are fixed here and have private setters, so a handler sees exactly the
        /// state it was given.
        /// </summary>
        public UpDownButtonPaintEventArgs(Graphics graphics, Rectangle clipRect, bool mouseOver, bool mousePress, bool mouseInUpButton)
            : base(graphics, clipRect)
        {
            MouseOver = mouseOver;
            MousePress = mousePress;
            MouseInUpButton = mouseInUpButton;
        }

        /// <summary>鼠标是否在按钮上</summary>
        public bool MouseOver { get; private set; }

        /// <summary>鼠标是否按下</summary>
        public bool MousePress { get; private set; }

        /// <summary>鼠标是否在上（左）按钮上</summary>
        public bool MouseInUpButton { get; private set; }
    }
}
