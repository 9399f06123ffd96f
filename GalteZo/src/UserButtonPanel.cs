/*
 * Gives each module panel a shared flow panel of uniformly styled buttons. A subclass must call
 * BeginButtons first, which creates MyFlowButtons and suspends layout. It then calls InitButton
 * for each button, which styles it, adds it to the flow panel and hooks it to one shared click
 * handler. Finally EndButtons places the flow panel, hooks Load and resumes layout. On Load the
 * flow panel is handed to SetItemRole.ItemRole, and on click the sender goes to
 * BaseOp.ButtonClicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Main;
using MyControls;

namespace GalteZo
{
    /// <summary>
    /// 功能模块按钮面板的共用部分(UserBaseData、UserJob、UserFee、UserSystem、UserFileManage):
    /// 按钮流式面板MyFlowButtons、按钮样式InitButton、按钮点击转发、载入时按权限初始化菜单项。
    /// 子类的InitializeComponent: 建好按钮 -> BeginButtons() -> 逐个InitButton(...) -> EndButtons(名称)
    /// </summary>
    public class UserButtonPanel : UserControl
    {
        protected FlowLayoutPanel MyFlowButtons;

        /// <summary>
        /// Runs after the control has loaded, when all buttons exist, so ItemRole sees the full set
        /// of buttons.
        /// </summary>
        private void UserButtonPanel_Load(object sender, EventArgs e)
        {
            //初始化菜单项
            SetItemRole.ItemRole(this.MyFlowButtons);
        }

        private void ButtonItem_Click(object sender, EventArgs e)
        {
            // 所有按钮共用:按钮的Tag指明要打开的窗体
            BaseOp.ButtonClicked(sender, e);
        }

        protected void InitButton(MyFlatButton arg_btn, string arg_name, string arg_text, int arg_index)
        {
            arg_btn.BackColor = Color.Transparent;
            arg_btn.BaseColor = Color.FromArgb(10, 66, 204, 255);
            arg_btn.BaseColorEnd = Color.LightSteelBlue;
            arg_btn.BorderColor = Color.FromArgb(119, 162, 199);
            arg_btn.Cursor = Cursors.Hand;
            arg_btn.ImageHeight = 48;
            arg_btn.ImageTextSpace = 6;
            arg_btn.ImageWidth = 48;
            arg_btn.Margin = new Padding(30, 20, 30, 20);
            arg_btn.Name = arg_name;
            arg_btn.Size = new Size(92, 80);
            arg_btn.TabIndex = arg_index;
            // Tag is set equal to Name, so the shared click handler can tell buttons apart by the
            // string passed in arg_name.
            arg_btn.Tag = arg_name;
            arg_btn.Text = arg_text;
            arg_btn.TextImageRelation = TextImageRelation.ImageAboveText;
            arg_btn.UseVisualStyleBackColor = false;
            arg_btn.Click += new EventHandler(this.ButtonItem_Click);
            // InitButton dereferences MyFlowButtons, so calling it before BeginButtons throws a
            // NullReferenceException.
            this.MyFlowButtons.Controls.Add(arg_btn);
        }

        protected void BeginButtons()
        {
            this.MyFlowButtons = new FlowLayoutPanel();
            // Layout stays suspended on both the flow panel and this control until EndButtons
            // resumes it, so adding many buttons does not trigger a relayout after each one.
            this.MyFlowButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MyFlowButtons.Location = new Point(24, 29);
            this.MyFlowButtons.Name = "MyFlowButtons";
            this.MyFlowButtons.Size = new Size(909, 541);
            this.MyFlowButtons.TabIndex = 3;
        }

        protected void EndButtons(string arg_name)
        {
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.MyFlowButtons);
            this.Name = arg_name;
            this.Size = new Size(936, 607);
            // Load is hooked here rather than in a constructor, so a subclass that never calls
            // EndButtons gets no role setup and no flow panel on screen.
            this.Load += new EventHandler(this.UserButtonPanel_Load);
            this.MyFlowButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
