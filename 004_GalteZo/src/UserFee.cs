using System;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Main;
using MyControls;

namespace GalteZo
{
    /// <summary>
    /// 费用功能模块(主窗体工具栏按钮打开,显示在首页页签中)
    /// </summary>
    public class UserFee : UserControl
    {
        private FlowLayoutPanel MyFlowButtons;
        private MyFlatButton FrmExpenseList;
        private MyFlatButton FrmFeeAdjustList;
        private MyFlatButton FrmFeeStrikeList;
        private MyFlatButton FrmBackMoneyList;
        private MyFlatButton FrmMainInvoiceList;
        private MyFlatButton FrmInvoiceAuditList;
        private MyFlatButton FrmPreCredenceList;
        private MyFlatButton FrmCredenceDetailList;

        public UserFee()
        {
            InitializeComponent();
        }

        private void UserFee_Load(object sender, EventArgs e)
        {
            //初始化菜单项
            SetItemRole.ItemRole(this.MyFlowButtons);
        }

        private void ButtonItem_Click(object sender, EventArgs e)
        {
            // 所有按钮共用:按钮的Tag指明要打开的窗体
            BaseOp.ButtonClicked(sender, e);
        }

        private void InitButton(MyFlatButton arg_btn, string arg_name, string arg_text, int arg_index)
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
            arg_btn.Tag = arg_name;
            arg_btn.Text = arg_text;
            arg_btn.TextImageRelation = TextImageRelation.ImageAboveText;
            arg_btn.UseVisualStyleBackColor = false;
            arg_btn.Click += new EventHandler(this.ButtonItem_Click);
            this.MyFlowButtons.Controls.Add(arg_btn);
        }

        private void InitializeComponent()
        {
            this.MyFlowButtons = new FlowLayoutPanel();
            this.FrmExpenseList = new MyFlatButton();
            this.FrmFeeAdjustList = new MyFlatButton();
            this.FrmFeeStrikeList = new MyFlatButton();
            this.FrmBackMoneyList = new MyFlatButton();
            this.FrmMainInvoiceList = new MyFlatButton();
            this.FrmInvoiceAuditList = new MyFlatButton();
            this.FrmPreCredenceList = new MyFlatButton();
            this.FrmCredenceDetailList = new MyFlatButton();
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
            this.InitButton(this.FrmExpenseList, "FrmExpenseList", "费用录入", 0);
            this.InitButton(this.FrmFeeAdjustList, "FrmFeeAdjustList", "费用调整", 1);
            this.InitButton(this.FrmFeeStrikeList, "FrmFeeStrikeList", "费用冲销", 2);
            this.InitButton(this.FrmBackMoneyList, "FrmBackMoneyList", "收付款", 3);
            this.InitButton(this.FrmMainInvoiceList, "FrmMainInvoiceList", "发票管理", 4);
            this.InitButton(this.FrmInvoiceAuditList, "FrmInvoiceAuditList", "发票审核", 5);
            this.InitButton(this.FrmPreCredenceList, "FrmPreCredenceList", "凭证预览", 6);
            this.InitButton(this.FrmCredenceDetailList, "FrmCredenceDetailList", "凭证明细", 7);
            // 
            // UserFee
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.MyFlowButtons);
            this.Name = "UserFee";
            this.Size = new Size(936, 607);
            this.Load += new EventHandler(this.UserFee_Load);
            this.MyFlowButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
