/*
 * Base-data module panel with four buttons. Each button's name doubles as its Tag, which
 * UserButtonPanel passes to BaseOp.ButtonClicked on click, and each index sets the tab order.
 */
using MyControls;

namespace GalteZo
{
    /// <summary>
    /// 基础数据功能模块(主窗体工具栏按钮打开,显示在首页页签中)
    /// </summary>
    public class UserBaseData : UserButtonPanel
    {
        private MyFlatButton FrmComeUnitList;
        private MyFlatButton FrmExternalsupplierList;
        private MyFlatButton FrmCsAuditList;
        private MyFlatButton FrmPdAuditList;

        public UserBaseData()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.FrmComeUnitList = new MyFlatButton();
            this.FrmExternalsupplierList = new MyFlatButton();
            this.FrmCsAuditList = new MyFlatButton();
            this.FrmPdAuditList = new MyFlatButton();
            this.BeginButtons();
            this.InitButton(this.FrmComeUnitList, "FrmComeUnitList", "往来单位", 0);
            this.InitButton(this.FrmExternalsupplierList, "FrmExternalsupplierList", "代理商资料", 1);
            this.InitButton(this.FrmCsAuditList, "FrmCsAuditList", "客户审核", 2);
            this.InitButton(this.FrmPdAuditList, "FrmPdAuditList", "商品审核", 3);
            this.EndButtons("UserBaseData");
        }
    }
}
