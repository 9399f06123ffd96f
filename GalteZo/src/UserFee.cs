/*
 * Fee module panel with eight buttons, built through UserButtonPanel's BeginButtons, InitButton
 * and EndButtons sequence. Each call's name becomes the button's Name and the Tag used by
 * BaseOp.ButtonClicked, and its index sets the tab order from 0 through 7.
 */
using MyControls;

namespace GalteZo
{
    /// <summary>
    /// 费用功能模块(主窗体工具栏按钮打开,显示在首页页签中)
    /// </summary>
    public class UserFee : UserButtonPanel
    {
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

        private void InitializeComponent()
        {
            this.FrmExpenseList = new MyFlatButton();
            this.FrmFeeAdjustList = new MyFlatButton();
            this.FrmFeeStrikeList = new MyFlatButton();
            this.FrmBackMoneyList = new MyFlatButton();
            this.FrmMainInvoiceList = new MyFlatButton();
            this.FrmInvoiceAuditList = new MyFlatButton();
            this.FrmPreCredenceList = new MyFlatButton();
            this.FrmCredenceDetailList = new MyFlatButton();
            this.BeginButtons();
            this.InitButton(this.FrmExpenseList, "FrmExpenseList", "费用录入", 0);
            this.InitButton(this.FrmFeeAdjustList, "FrmFeeAdjustList", "费用调整", 1);
            this.InitButton(this.FrmFeeStrikeList, "FrmFeeStrikeList", "费用冲销", 2);
            this.InitButton(this.FrmBackMoneyList, "FrmBackMoneyList", "收付款", 3);
            this.InitButton(this.FrmMainInvoiceList, "FrmMainInvoiceList", "发票管理", 4);
            this.InitButton(this.FrmInvoiceAuditList, "FrmInvoiceAuditList", "发票审核", 5);
            this.InitButton(this.FrmPreCredenceList, "FrmPreCredenceList", "凭证预览", 6);
            this.InitButton(this.FrmCredenceDetailList, "FrmCredenceDetailList", "凭证明细", 7);
            this.EndButtons("UserFee");
        }
    }
}
