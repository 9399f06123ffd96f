using System;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Main;
using MyControls;

namespace GalteZo
{
    /// <summary>
    /// 系统设置功能模块(主窗体工具栏按钮打开,显示在首页页签中)
    /// </summary>
    public class UserSystem : UserControl
    {
        private FlowLayoutPanel MyFlowButtons;
        private MyFlatButton FrmSysLog;
        private MyFlatButton FrmUserReg;
        private MyFlatButton FrmDefaultData;
        private MyFlatButton FrmReportXmlList;
        private MyFlatButton FrmSetEdiXmlList;
        private MyFlatButton FrmSetImXmlList;
        private MyFlatButton FrmSetYunF;
        private MyFlatButton FrmMoveData;
        private MyFlatButton FrmEmpCheckList;
        private MyFlatButton FrmEmpMoveList;
        private MyFlatButton FrmEmpPayAdjList;
        private MyFlatButton FrmEmpRandpList;
        private MyFlatButton FrmEmpTrainList;

        public UserSystem()
        {
            InitializeComponent();
        }

        private void UserSystem_Load(object sender, EventArgs e)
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
            this.FrmSysLog = new MyFlatButton();
            this.FrmUserReg = new MyFlatButton();
            this.FrmDefaultData = new MyFlatButton();
            this.FrmReportXmlList = new MyFlatButton();
            this.FrmSetEdiXmlList = new MyFlatButton();
            this.FrmSetImXmlList = new MyFlatButton();
            this.FrmSetYunF = new MyFlatButton();
            this.FrmMoveData = new MyFlatButton();
            this.FrmEmpCheckList = new MyFlatButton();
            this.FrmEmpMoveList = new MyFlatButton();
            this.FrmEmpPayAdjList = new MyFlatButton();
            this.FrmEmpRandpList = new MyFlatButton();
            this.FrmEmpTrainList = new MyFlatButton();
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
            this.InitButton(this.FrmSysLog, "FrmSysLog", "系统日志", 0);
            this.InitButton(this.FrmUserReg, "FrmUserReg", "用户注册", 1);
            this.InitButton(this.FrmDefaultData, "FrmDefaultData", "默认数据", 2);
            this.InitButton(this.FrmReportXmlList, "FrmReportXmlList", "上报设置", 3);
            this.InitButton(this.FrmSetEdiXmlList, "FrmSetEdiXmlList", "EDI设置", 4);
            this.InitButton(this.FrmSetImXmlList, "FrmSetImXmlList", "导入设置", 5);
            this.InitButton(this.FrmSetYunF, "FrmSetYunF", "运费设置", 6);
            this.InitButton(this.FrmMoveData, "FrmMoveData", "数据迁移", 7);
            this.InitButton(this.FrmEmpCheckList, "FrmEmpCheckList", "员工考勤", 8);
            this.InitButton(this.FrmEmpMoveList, "FrmEmpMoveList", "员工调动", 9);
            this.InitButton(this.FrmEmpPayAdjList, "FrmEmpPayAdjList", "薪资调整", 10);
            this.InitButton(this.FrmEmpRandpList, "FrmEmpRandpList", "员工奖惩", 11);
            this.InitButton(this.FrmEmpTrainList, "FrmEmpTrainList", "员工培训", 12);
            // 
            // UserSystem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.MyFlowButtons);
            this.Name = "UserSystem";
            this.Size = new Size(936, 607);
            this.Load += new EventHandler(this.UserSystem_Load);
            this.MyFlowButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
