using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.UI;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>
    /// The expense list's approve (Btn_Cash; no further approver is set, so the approval is final) and the edit
    /// window's 业务审查 (Btn_Submit, opened from the list's 修改): the state (its 状态 column, Auditing) the list shows
    /// after its 一个月内 refresh.
    /// </summary>
    public partial class FinanceListTests
    {
        static DataGridViewRow ExpenseRow(Form list, string id)
        {
            Shown(list, "accbill_MID");
            return Choose(list, "accbill_MID", id, "accbillno");
        }

        [Fact]
        public void ExpenseList_ApprovedBill_AndTheEditsReviewedBill_KeepTheirStatesAfterARefresh()
        {
            string approved = ExpenseBill("报销审核客户", 0, "Auditing", "0", "selectamt", 10m);
            string reviewed = ExpenseBill("报销审核客户", 0, "Auditing", "01", "selectamt", 10m, "selfbank", "审核银行");
            using (Form list = Open(UI, "FrmExpenseList"))
            {
                ExpenseRow(list, approved);
                Click(list, "Btn_cash_Click");
                Click(list, "Rabtn_Month_Click");
                Assert.Equal("1", ExpenseRow(list, approved).Cells["Auditing"].Value);

                ExpenseRow(list, reviewed);
                Click(list, "Btn_Modify_Click");
                using (Form edit = Application.OpenForms.OfType<FrmExpenseEdit>().Single())
                {
                    // a refusal (当前单据状态不能审查) answered, as a user would
                    Drive<FrmMsg>(() => Click(edit, "Btn_Submit_Click"), msg => { msg.Close(); return true; });
                }
                Click(list, "Rabtn_Month_Click");
                Assert.Equal("04", ExpenseRow(list, reviewed).Cells["Auditing"].Value);
            }
        }
    }
}
