using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 扁平按钮；ShowSpliteButton 时右侧 SpliteButtonWidth 宽的一段是下拉部分：
    /// 单击那里触发 OnSpliteButtonClick，单击其余部分触发 OnButtonClick。
    /// </summary>
    public class MyFlatButton : Button
    {
        private Point lastMouse;

        /// <summary>圆角样式</summary>
        public enum RoundStyle
        {
            None,
            All,
            Right,
            UpLeft,
            BottomLeft,
            Both
        }

        public event EventHandler OnButtonClick;
        public event EventHandler OnSpliteButtonClick;

        public RoundStyle RoundStyl { get; set; }
        public int Radius { get; set; }
        public Color BaseColor { get; set; }
        public Color BaseColorEnd { get; set; }
        public Color BorderColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color ArrowColor { get; set; }
        public bool AlwaysShowBorder { get; set; }
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }
        public int ImageTextSpace { get; set; }
        public bool ShowSpliteButton { get; set; }

        /// <summary>下拉部分的宽度</summary>
        public int SpliteButtonWidth { get; set; } = 18;

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            lastMouse = mevent.Location;
            base.OnMouseUp(mevent);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ShowSpliteButton && lastMouse.X >= Width - SpliteButtonWidth)
                OnSpliteButtonClick?.Invoke(this, e);
            else
                OnButtonClick?.Invoke(this, e);
        }
    }
}
