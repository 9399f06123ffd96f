using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>
    /// The receipts list's approve (Btn_Cash; no further approver is set, so the approval is final) and its delete
    /// refusing the approved receipt: the state the grid shows after a refresh. (Its 反审, Btn_Fdx, stops at
    /// BaseOp.isEnd's hidden query before it stores anything.)
    /// </summary>
    public partial class FinanceListTests
    {
        static string State(Form list, string id)
        {
            Shown(list, "BackMoneyID");
            return Choose(list, "BackMoneyID", id, "csname").Cells["Auditing"].Value.ToString();
        }

        [Fact]
        public void ReceiptList_ApprovedReceipt_ShowsAsApprovedAfterARefresh_AndIsNotDeleted()
        {
            string id = Receipt("回款审核客户", 1, 0m);
            // the state 反审 gives a receipt, which the approve asks for
            BaseOp.ExcStr("update collectreg set auditstate = '通过' where collectregid = " + id);
            using (Form list = Open(UI, "FrmBackMoneyList"))
            {
                Assert.Equal("通过", State(list, id));
                Click(list, "Btn_Cash_Click");
                Click(list, "FrmQuotationList_Load");
                Assert.Equal("审核", State(list, id));

                // the delete's question answered Yes, then its refusal (已经审核，不能删除)
                int asked = 0;
                Drive<FrmMsg>(() => Click(list, "Btn_Del_Click"), msg => { msg.DialogResult = DialogResult.Yes; return ++asked == 2; });
                Assert.Equal(2, asked);
                Click(list, "FrmQuotationList_Load");
                Assert.Equal("审核", State(list, id));
            }
            Assert.Equal("0", BaseOp.GetValue("select isdel from collectreg where collectregid = " + id));
        }
    }
}
