/*
 * Business module panel with four buttons, built in the shared BeginButtons, InitButton and
 * EndButtons order. Each name string becomes the Tag passed to BaseOp.ButtonClicked.
 */
using MyControls;

namespace GalteZo
{
    /// <summary>
    /// 业务(报关)功能模块(主窗体工具栏按钮打开,显示在首页页签中)
    /// </summary>
    public class UserJob : UserButtonPanel
    {
        private MyFlatButton FrmContractAuditList;
        private MyFlatButton FrmContracDelAuditList;
        private MyFlatButton FrmContractInvalidList;
        private MyFlatButton FrmContractTipList;

        public UserJob()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.FrmContractAuditList = new MyFlatButton();
            this.FrmContracDelAuditList = new MyFlatButton();
            this.FrmContractInvalidList = new MyFlatButton();
            this.FrmContractTipList = new MyFlatButton();
            this.BeginButtons();
            this.InitButton(this.FrmContractAuditList, "FrmContractAuditList", "合同审核", 0);
            this.InitButton(this.FrmContracDelAuditList, "FrmContracDelAuditList", "删单审核", 1);
            this.InitButton(this.FrmContractInvalidList, "FrmContractInvalidList", "作废合同", 2);
            this.InitButton(this.FrmContractTipList, "FrmContractTipList", "业务提醒", 3);
            this.EndButtons("UserJob");
        }
    }
}
