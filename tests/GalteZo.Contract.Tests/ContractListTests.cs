/*
 * Opens Contract.UI's contract list screens by name, fills them with data from the Contracts
 * helpers, and clicks their buttons and dialogs as a user would. Each test then reads the grids
 * and the messages shown. Contracts get Unique numbers and are found with Pick, so other rows in
 * the lists don't matter. Answers collects the message boxes a screen shows, and its Reply answers
 * them; an empty Messages after a step means no message appeared. After a click that reloads a
 * list, Wait gets the data source that was in place, and the grid it returns is used from then on.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Contract.Tests.Contracts;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>
    /// Contract.UI's contract lists as a user works them: approve and dispatch from the in-list, the out-list's totals,
    /// the audit and tip lists' columns and filters, and the query dialog on the in, out and invalid lists.
    /// </summary>
    [Collection("server")]
    public class ContractListTests
    {
        /// <summary>
        /// The assembly the screens are opened from by name.
        /// </summary>
        const string UI = "GalteZo.Contract.UI";

        [Fact]
        public void InList_ApprovedContractIsApprovedAfterARefreshIsDispatchedAndTerminated()
        {
            string no = Unique("SH");
            // The job type is the in-list's own name; sumcost 300 matches the single line of 3 at
            // 100.
            long id = NewContract("FrmInContractList", no, Now(0), "待派工", "billaudit", "未审核", "sumcost", 300m);
            Insert("contractdetail", "id", BaseOp.GetTableId("contractdetail"), "contractid", id, "pdno", "P-1", "qty", 3m, "prc", 100m, "amount", 300m);

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmInContractList"))
            {
                DataGridView list = Wait(frm, null);
                Pick(list, no);
                Click(frm, "Btn_Approve_Click");

                // Refreshed reloads the list and returns the row again, so the state is read from
                // the stored contract.
                DataGridViewRow row = Refreshed(frm, no);
                Assert.Equal("已审核", row.Cells["billaudit"].FormattedValue);
                // Approval leaves the dispatch state at 待派工.
                Assert.Equal("待派工", row.Cells["auditing"].FormattedValue);
                Assert.Empty(answers.Messages);

                // A second approve is refused with a message, the first one this test sees.
                Click(frm, "Btn_Approve_Click");
                Assert.Equal("该账单已审核或已完成不能进行此操作!", answers.Messages.Single());
                // Dispatching adds no message and opens FrmInJob as an owned form; saving that
                // form marks the contract 已发送.
                Click(frm, "Btn_Split_Click");
                Assert.Single(answers.Messages);
                using (Form job = frm.OwnedForms.Single(f => f.GetType().FullName == "GalteZo.Job.UI.FrmInJob"))
                    Click(job, "Btn_Save_Click");
                Assert.Equal("已发送", Refreshed(frm, no).Cells["auditing"].FormattedValue);

                // 终止: the dispatch state 已完成, then dispatch is refused
                answers.Messages.Clear();
                // Reply Yes answers the termination question, which becomes the first message
                // after the clear.
                answers.Reply = DialogResult.Yes;
                Click(frm, "Btn_Stop_Click");
                Assert.Equal("已完成", Refreshed(frm, no).Cells["auditing"].FormattedValue);
                Click(frm, "Btn_Split_Click");
                // After termination the state is 已完成 and dispatch is refused, so exactly these two
                // messages appear, in this order.
                Assert.Equal(new[] { "是否确定终止合同?", "合同已终止不能派工!" }, answers.Messages);
            }
        }

        [Fact]
        public void InList_DeletionRequest_IsRefusedForAPrepaidContractWithAMessageThatSaysWhy_AndOpensForAnUnpaidOne()
        {
            string paid = Unique("SD"), unpaid = Unique("SD");
            // paid and unpaid differ only in wms_contract's isPrePay; both are approved and in 在场.
            long id = NewContract("FrmInContractList", paid, Now(0), "在场", "billaudit", "已审核");
            BaseOp.ExcStr("update wms_contract set isPrePay='已付款' where contractid=" + id);
            id = NewContract("FrmInContractList", unpaid, Now(0), "在场", "billaudit", "已审核");
            BaseOp.ExcStr("update wms_contract set isPrePay='未付款' where contractid=" + id);

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmInContractList"))
            {
                DataGridView list = Wait(frm, null);
                Pick(list, paid);
                Click(frm, "Btn_Check_Click");
                // The prepaid contract is refused with the reason, and no request form opens.
                Assert.Equal("合同未收预付款、已审核、且派工阶段才可以作删单处理!", answers.Messages.Single());
                Assert.Empty(frm.OwnedForms);

                Pick(list, unpaid);
                Click(frm, "Btn_Check_Click");
                // The unpaid contract opens FrmContracDel as an owned form with no further
                // message, so the count stays at one.
                using (Form request = frm.OwnedForms.Single())
                    Assert.Equal("FrmContracDel", request.GetType().Name);
                Assert.Single(answers.Messages);
            }
        }

        [Fact]
        public void InList_ShowsTheFileCounts_AndItsSortOnFilesSortsTheList()
        {
            string two = Unique("WJ"), seven = Unique("WJ"), none = Unique("WJ");
            // File counts of 2, 7 and 0.
            NewContract("FrmInContractList", two, Now(0), "待派工", "filecount", 2);
            NewContract("FrmInContractList", seven, Now(0), "待派工", "filecount", 7);
            NewContract("FrmInContractList", none, Now(0), "待派工", "filecount", 0);

            using (Form frm = Open(UI, "FrmInContractList"))
            {
                DataGridView list = Wait(frm, null);
                Assert.Equal("7", Pick(list, seven).Cells["filecount"].FormattedValue);
                // Sorting on the 文件 header orders the counts high to low (7, 2, 0); Numbers is
                // narrowed to these three contracts first.
                SortOn(list, "文件");
                Assert.Equal(new[] { seven, two, none }, Numbers(list).Where(n => n == two || n == seven || n == none));
            }
        }

        [Fact]
        public void OutList_ShowsItsTotalsRowAndClosesTheWaitWindow()
        {
            // Two out-list contracts with a value in every summed column, so each column's sum is
            // above zero.
            NewContract("出口", Unique("OUT"), Now(0), "待派工", "sumfeeqty", 10m, "sumnetweight", 80m, "sumgrossweight", 90m, "sumvol", 2m, "sumcost", 500m, "bssumcost", 450m);
            NewContract("出口", Unique("OUT"), Now(0), "待派工", "sumfeeqty", 5m, "sumnetweight", 40m, "sumgrossweight", 45m, "sumvol", 1m, "sumcost", 250m, "bssumcost", 200m);

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmOutContractList"))
            {
                DataGridView list = Wait(frm, null);
                NoWaitWindow(frm);
                Assert.Empty(answers.Messages);
                // The last grid row is the totals row, labelled in its first cell; the rows before
                // it are data.
                DataGridViewRow total = list.Rows[list.Rows.Count - 1];
                Assert.Equal("合计：", total.Cells[0].Value);
                DataGridViewRow[] rows = list.Rows.Cast<DataGridViewRow>().Take(list.Rows.Count - 1).ToArray();
                foreach (string column in new[] { "sumfeeqty", "sumnetweight", "sumgrossweight", "sumvol", "Sumcost", "bssumcost" })
                {
                    // An empty cell counts as 0, because other tests' rows may leave these columns
                    // unset.
                    decimal sum = rows.Sum(r => r.Cells[column].Value == DBNull.Value ? 0m : Convert.ToDecimal(r.Cells[column].Value));
                    // The column name is the failure message, so a column that sums to zero is
                    // named.
                    Assert.True(sum > 0, column);
                    Assert.Equal(sum, Convert.ToDecimal(total.Cells[column].Value));
                }
            }
        }

        [Fact]
        public void AuditList_OpensARowAndFiltersAMonthAndSearches()
        {
            string cscode = Unique("CS"), recent = Unique("AU"), old = Unique("AU");
            // A useracl row for the test's customer code puts these contracts within the user's
            // customer limits.
            Insert("useracl", "userid", BaseOp.Userid, "cscode", cscode);
            // recent is dated three days back and old sixty days back.
            NewContract("I", recent, Now(0), "N", "cscode", cscode, "contractdate", Now(-3).Substring(0, 10), "billaudit", "N");
            NewContract("I", old, Now(-60), "N", "cscode", cscode, "contractdate", Now(-60).Substring(0, 10));
            // an order of another type whose invoice number holds the searched text: the search keeps to import orders
            NewContract("O", Unique("AU"), Now(0), "N", "cscode", cscode, "invoiceno", old);

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmContractAuditList"))
            {
                DataGridView list = Wait(frm, null);
                NoWaitWindow(frm);
                Pick(list, old);
                // recent is picked last, so it is the current row when Modify opens a contract.
                Pick(list, recent);

                // Modify asks for the administrator's password, then opens the contract
                Drive<GalteZo.Contract.UI.FrmAdmin>(() => Click(frm, "Btn_Modify_Click"), dlg =>
                {
                    // The administrator's password is typed into FrmAdmin before its OK is
                    // clicked.
                    Field<TextBox>(dlg, "pwd").Text = "admin";
                    Click(dlg, "Btn_Ok_Click");
                    return true;
                });
                using (Form contract = frm.OwnedForms.Single(f => f.GetType().Name == "FrmInContract"))
                    Assert.Equal(recent, Field<Control>(contract, "contractno").Text);
                // Clearing here keeps the final empty-messages assert to the list's own steps.
                answers.Messages.Clear(); // the contract form's Load stops at BaseOp.CodeView (a hidden-string filter)

                // The month filter keeps the contract from three days back and drops the one from
                // sixty days back.
                Click(frm, "Rbt_Three_Click");
                list = Wait(frm, list.DataSource);
                Assert.Contains(recent, Numbers(list));
                Assert.DoesNotContain(old, Numbers(list));

                Control search = Field<Control>(frm, "TxtSearch");
                search.Text = old;
                // Enter in the search box runs the search; only old matches, even though the O
                // order's invoice number holds the same text.
                Call(frm, "TxtSearch_KeyDown", search, new KeyEventArgs(Keys.Return));
                list = Wait(frm, list.DataSource);
                Assert.Equal(new[] { old }, Numbers(list));
                NoWaitWindow(frm);
                Assert.Empty(answers.Messages);
            }
        }

        [Fact]
        public void TipList_ShowsContractNumbersAndDatesAndFiltersAMonth()
        {
            string recent = Unique("TP"), old = Unique("TP"), created = Now(-2);
            // The tip list shows contractdate as stored and createtime as written by Now(-2).
            NewContract("InAndOut", recent, created, "未审核", "contractdate", "2026-11-28");
            NewContract("InAndOut", old, Now(-60), "未审核");

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmContractTipList"))
            {
                DataGridView list = Wait(frm, null);
                DataGridViewRow row = Pick(list, recent);
                Assert.Equal("2026-11-28", row.Cells["contractdate"].FormattedValue);
                Assert.Equal(created, row.Cells["createtime"].FormattedValue);
                Pick(list, old);

                // The month filter drops the contract created sixty days back.
                Click(frm, "Rbt_Three_Click");
                list = Wait(frm, list.DataSource);
                Assert.DoesNotContain(old, Numbers(list));
                Assert.Empty(answers.Messages);
            }
        }

        [Theory]
        [InlineData("FrmInContractList", "FrmInContractList", 0, false)]
        [InlineData("FrmOutContractList", "出口", 0, false)]
        [InlineData("FrmContractInvalidList", "FrmInContractList", 1, true)]
        public void ListsFilterByCustomerThroughTheQueryDialog(string screen, string jobtype, int isdel, bool voided)
        {
            // Two contracts of the job type, with isdel 1 for the invalid list; only the first has
            // the customer that is searched for.
            string customer = Unique("客户");
            NewContract(jobtype, Unique("QR"), Now(0), "待派工", "csname", customer, "isdel", isdel);
            NewContract(jobtype, Unique("QR"), Now(0), "待派工", "csname", Unique("客户"), "isdel", isdel);

            // the dialog's Load stops at BaseOp.CodeView (a hidden-string filter); its exception goes to the handler
            using (Answers answers = new Answers())
            using (Form frm = Open(UI, screen))
            {
                DataGridView list = Wait(frm, null);
                Drive<GalteZo.Contract.UI.FrmInContractQry>(() => Click(frm, "Btn_Qry_Click"), dlg =>
                {
                    Field<Control>(dlg, "csname").Text = customer;
                    // isZf is ticked only for the invalid list, whose contracts carry isdel 1.
                    Field<CheckBox>(dlg, "isZf").Checked = voided;
                    Click(dlg, "Btn_OK_Click");
                    return true;
                });
                // the rows the list shows (the invalid list's column names are hidden strings: read through its table)
                DataRow[] shown = ((DataTable)Wait(frm, list.DataSource).DataSource).Rows.Cast<DataRow>().Where(r => r["csname"] != DBNull.Value).ToArray();
                Assert.Equal(new[] { customer }, shown.Select(r => r["csname"]).ToArray());
                NoWaitWindow(frm);
            }
        }
    }
}
