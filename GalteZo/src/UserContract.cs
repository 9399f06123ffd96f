/*
 * A Windows Forms panel with two image buttons: on load it passes the button panel to
 * SetItemRole.ItemRole, and clicks on either button go through one handler to
 * BaseOp.ButtonClicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MyControls;
using GalteZo.Common.Client;
using GalteZo.Main;

namespace GalteZo
{
    /// <summary>
    /// 管理费/收入合同功能模块
    /// </summary>
    public class UserContract : UserControl
    {
        /// <summary>
        /// Null whenever no component needing disposal is registered here, so Dispose checks it
        /// before use.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Only controls inside this panel are handed to SetItemRole on load.
        /// </summary>
        private FlowLayoutPanel MyFlowButtons;
        private MyFlatButton FrmOutContractList;
        private MyFlatButton FrmInContractList;

        /// <summary>
        /// 管理费/收入合同功能模块
        /// </summary>
        public UserContract()
        {
            // Builds the controls and subscribes the Load handler, so it must run before the
            // control is shown.
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the Load event wired in InitializeComponent; the name does not match this
        /// control.
        /// </summary>
        private void UserFileManage_Load(object sender, EventArgs e)
        {
            //初始化菜单项           
            SetItemRole.ItemRole(this.MyFlowButtons);
        }

        void ButtonItem_Click(object sender, EventArgs e)
        {
            // Both buttons share this handler, so the sender tells which list screen to open.
            BaseOp.ButtonClicked(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base class runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons have empty Text, so they show only their resource images; layout stays
        /// suspended until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserContract));
            this.MyFlowButtons = new FlowLayoutPanel();
            this.FrmInContractList = new MyFlatButton();
            this.FrmOutContractList = new MyFlatButton();
            this.MyFlowButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.MyFlowButtons.Controls.Add(this.FrmInContractList);
            this.MyFlowButtons.Controls.Add(this.FrmOutContractList);
            this.MyFlowButtons.Location = new Point(24, 29);
            this.MyFlowButtons.Name = "MyFlowButtons";
            this.MyFlowButtons.Size = new Size(909, 541);
            this.MyFlowButtons.TabIndex = 3;
            // 
            // FrmInContractList
            // 
            this.FrmInContractList.AccessibleRole = AccessibleRole.PushButton;
            this.FrmInContractList.BackColor = Color.Transparent;
            this.FrmInContractList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmInContractList.BaseColorEnd = Color.LightSteelBlue;
            this.FrmInContractList.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmInContractList.Cursor = Cursors.Hand;
            this.FrmInContractList.Image = (Image)resources.GetObject("FrmInContractList.Image");
            this.FrmInContractList.ImageHeight = 48;
            this.FrmInContractList.ImageTextSpace = 6;
            this.FrmInContractList.ImageWidth = 48;
            this.FrmInContractList.Location = new Point(30, 20);
            this.FrmInContractList.Margin = new Padding(30, 20, 30, 20);
            this.FrmInContractList.Name = "FrmInContractList";
            this.FrmInContractList.Size = new Size(92, 80);
            this.FrmInContractList.TabIndex = 6;
            this.FrmInContractList.Tag = "";
            this.FrmInContractList.Text = "";
            this.FrmInContractList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmInContractList.UseVisualStyleBackColor = false;
            this.FrmInContractList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // FrmOutContractList
            // 
            this.FrmOutContractList.AccessibleRole = AccessibleRole.PushButton;
            this.FrmOutContractList.BackColor = Color.Transparent;
            this.FrmOutContractList.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.FrmOutContractList.BaseColorEnd = Color.LightSteelBlue;
            this.FrmOutContractList.BorderColor = Color.FromArgb(119, 162, 199);
            this.FrmOutContractList.Cursor = Cursors.Hand;
            this.FrmOutContractList.Image = (Image)resources.GetObject("FrmOutContractList.Image");
            this.FrmOutContractList.ImageHeight = 48;
            this.FrmOutContractList.ImageTextSpace = 6;
            this.FrmOutContractList.ImageWidth = 48;
            this.FrmOutContractList.Location = new Point(182, 20);
            this.FrmOutContractList.Margin = new Padding(30, 20, 30, 20);
            this.FrmOutContractList.Name = "FrmOutContractList";
            this.FrmOutContractList.Size = new Size(92, 80);
            this.FrmOutContractList.TabIndex = 7;
            this.FrmOutContractList.Tag = "";
            this.FrmOutContractList.Text = "";
            this.FrmOutContractList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.FrmOutContractList.UseVisualStyleBackColor = false;
            this.FrmOutContractList.Click += new EventHandler(this.ButtonItem_Click);
            // 
            // UserContract
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.MyFlowButtons);
            this.Name = "UserContract";
            this.Size = new Size(936, 607);
            this.Load += new EventHandler(this.UserFileManage_Load);
            this.MyFlowButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
