/*
 * A search box built from a borderless TextBox, a grey Label laid over it as placeholder, and a
 * PictureBox docked right for an icon, all inside a bordered UserControl. Text reads and writes
 * the inner box, and the inner box's text changes and key presses are raised again as this
 * control's TextChanged and KeyDown. ShowTip runs on every text or focus change to decide whether
 * the label covers the box. OnLayout keeps the label on the box's bounds, and the box gets the
 * width the icon leaves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// 带水印提示的搜索框：输入框为空时显示 EmptyTextTip，右侧显示搜索图标；
    /// 输入框的按键转发为本控件的 KeyDown。
    /// </summary>
    public class WatermarkSearchBox : UserControl
    {
        /// <summary>输入框</summary>
        public TextBox _textBox;
        private readonly PictureBox picture;
        private readonly Label tip;
        private Color borderColor = Color.LightGray;

        public WatermarkSearchBox()
        {
            // ResizeRedraw repaints the border on every resize instead of only on the newly
            // exposed strip.
            SetStyle(ControlStyles.ResizeRedraw, true);
            _textBox = new TextBox { BorderStyle = BorderStyle.None };
            // OnLayout subtracts these 22 pixels from the text box's width.
            picture = new PictureBox { Dock = DockStyle.Right, Width = 22, SizeMode = PictureBoxSizeMode.CenterImage };
            tip = new Label { AutoSize = false, ForeColor = Color.Gray, TextAlign = ContentAlignment.MiddleLeft };
            Controls.Add(tip);
            Controls.Add(_textBox);
            Controls.Add(picture);
            Padding = new Padding(3);
            // Subscribers to this control's TextChanged see typing in the inner box, and the
            // placeholder is rechecked after each change.
            _textBox.TextChanged += (s, e) => { OnTextChanged(e); ShowTip(); };
            _textBox.KeyDown += (s, e) => OnKeyDown(e);
            _textBox.GotFocus += (s, e) => ShowTip();
            _textBox.LostFocus += (s, e) => ShowTip();
            // Clicking the placeholder focuses the box, and the box's GotFocus then hides the
            // placeholder.
            tip.Click += (s, e) => _textBox.Focus();
        }

        /// <summary>提示文字只在输入框为空且没有焦点时显示</summary>
        private void ShowTip()
        {
            // The placeholder shows only when the box is empty, unfocused and there is tip text.
            // An empty EmptyTextTip therefore never shows.
            tip.Visible = _textBox.Text.Length == 0 && !_textBox.Focused && tip.Text.Length > 0;
            if (tip.Visible)
                tip.BringToFront();
        }

        /// <summary>
        /// UserControl hides Text from the designer. These attributes show and serialize it again,
        /// now bound to the inner box.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return _textBox.Text; }
            set { _textBox.Text = value; }
        }

        /// <summary>搜索图标</summary>
        public Image Image
        {
            get { return picture.Image; }
            set { picture.Image = value; }
        }

        /// <summary>输入框为空时的提示文字</summary>
        public string EmptyTextTip
        {
            get { return tip.Text; }
            // Null is stored as empty, and ShowTip reruns so that a cleared tip hides the label at
            // once.
            set { tip.Text = value ?? ""; ShowTip(); }
        }

        public Color EmptyTextTipColor
        {
            get { return tip.ForeColor; }
            set { tip.ForeColor = value; }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        /// <summary>搜索图标的底色</summary>
        public Color DropDownButtonBackColor
        {
            get { return picture.BackColor; }
            set { picture.BackColor = value; }
        }

        /// <summary>全选输入的文字</summary>
        public void SelectAll()
        {
            _textBox.SelectAll();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Focus given to the control is handed to the inner box, so typing goes there.
            _textBox.Focus();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int h = _textBox.PreferredHeight;
            // Centres the box vertically inside the padding. With Height 30, PreferredHeight 20,
            // Width 200 and Padding 3, the bounds are x 3, y 5, width 200-22-6=172. Math.Max keeps
            // a tiny control from giving negative values.
            _textBox.SetBounds(Padding.Left, Math.Max(0, (Height - h) / 2), Math.Max(0, Width - picture.Width - Padding.Horizontal), h);
            // The label takes the box's exact bounds, so the placeholder sits where the typed text
            // would be.
            tip.Bounds = _textBox.Bounds;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Children follow the control's BackColor so the inner box and placeholder blend into
            // it.
            _textBox.BackColor = BackColor;
            tip.BackColor = BackColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, borderColor, ButtonBorderStyle.Solid);
        }
    }
}
