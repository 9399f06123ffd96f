using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 无边框窗体基类：自绘标题栏按钮（最小化、最大化、关闭），按下标题栏可拖动窗体。
    /// 按钮位置由子类（SkinFormBase）给出，按钮状态在这里随鼠标变化。
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>标题栏按钮类型</summary>
        protected ESysButton _sysButton = ESysButton.Normal;
        private Point _dragStart;
        private bool _dragging;

        public FormBase()
        {
            FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>标题栏按钮类型</summary>
        public ESysButton SysButton
        {
            get { return _sysButton; }
            set { _sysButton = value; Invalidate(); }
        }

        protected EMouseState MinState { get; set; }
        protected EMouseState MaxState { get; set; }
        protected EMouseState CloseState { get; set; }

        protected virtual Rectangle MaxRect { get { return Rectangle.Empty; } }
        protected virtual Rectangle MiniRect { get { return Rectangle.Empty; } }
        protected virtual Rectangle CloseRect { get { return Rectangle.Empty; } }
        protected virtual Rectangle SysBtnRect { get { return Rectangle.Empty; } }

        /// <summary>标题栏高度（子类的上边距）</summary>
        protected virtual int CaptionHeight { get { return Padding.Top; } }

        private bool MaxShown { get { return MaximizeBox && _sysButton == ESysButton.Normal; } }
        private bool MinShown { get { return MinimizeBox && _sysButton != ESysButton.Close; } }

        private void SetStates(Point p, EMouseState over)
        {
            MinState = MinShown && MiniRect.Contains(p) ? over : EMouseState.Normal;
            MaxState = MaxShown && MaxRect.Contains(p) ? over : EMouseState.Normal;
            CloseState = ControlBox && CloseRect.Contains(p) ? over : EMouseState.Normal;
            Invalidate(SysBtnRect);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
            {
                Location = new Point(Location.X + e.X - _dragStart.X, Location.Y + e.Y - _dragStart.Y);
                return;
            }
            SetStates(e.Location, e.Button == MouseButtons.Left ? EMouseState.Down : EMouseState.Move);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            if (SysBtnRect.Contains(e.Location))
                SetStates(e.Location, EMouseState.Down);
            else if (e.Y < CaptionHeight && WindowState == FormWindowState.Normal)
            {
                _dragging = true;
                _dragStart = e.Location;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragging = false;
            if (e.Button != MouseButtons.Left)
                return;
            Point p = e.Location;
            SetStates(p, EMouseState.Up);
            if (ControlBox && CloseRect.Contains(p))
                Close();
            else if (MaxShown && MaxRect.Contains(p))
                WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            else if (MinShown && MiniRect.Contains(p))
                WindowState = FormWindowState.Minimized;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetStates(new Point(-1, -1), EMouseState.Normal);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // 标题文字画在标题栏左侧
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(8, 0, Math.Max(0, SysBtnRect.Left - 8), CaptionHeight), ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }
}
