using MyControls;

namespace GalteZo
{
    /// <summary>
    /// 系统设置功能模块(主窗体工具栏按钮打开,显示在首页页签中)
    /// </summary>
    public class UserSystem : UserButtonPanel
    {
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

        private void InitializeComponent()
        {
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
            this.BeginButtons();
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
            this.EndButtons("UserSystem");
        }
    }
}
