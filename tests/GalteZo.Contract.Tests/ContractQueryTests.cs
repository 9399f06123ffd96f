/*
 * These tests seed contracts with unique numbers through Contracts.NewContract, open a contract
 * list form by name and wait for its MainList grid to bind. They then click buttons or fill
 * dialogs and compare the contract numbers the grid shows. Answers is created before each form: it
 * answers message boxes and collects thread exceptions, so a test can require that nothing was
 * shown. Query links a list to its query dialog and returns the grid only once the grid is bound
 * to a new table. That is why every test calls Wait(frm, null) before its first query.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Contract.Tests.Contracts;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>
    /// The tip list's today buttons and query, the audit list's open contracts, the in-list's query by state and
    /// port, and copying a contract from the tip list in each mode.
    /// </summary>
    [Collection("server")]
    public class ContractQueryTests
    {
        /// <summary>
        /// Assembly name that Open loads each list form from.
        /// </summary>
        const string UI = "GalteZo.Contract.UI";

        /// <summary>
        /// Runs the list's query dialog (FrmInContractQry) with the given boxes typed; answers the list's grid once it shows
        /// the result. The dialog's Load stops at BaseOp.CodeView (a hidden-string filter): an Answers keeps its exception.
        /// </summary>
        static DataGridView Query(Form frm, params string[] boxesAndTexts)
        {
            // Keeping the table bound before the click lets Wait tell the query's result apart
            // from the rows already shown; without it, Wait would return at once on the old table.
            object before = Field<DataGridView>(frm, "MainList").DataSource;
            Drive<GalteZo.Contract.UI.FrmInContractQry>(() => Click(frm, "Btn_Qry_Click"), dlg =>
            {
                // Arguments come in pairs, a dialog field name then its text; for example
                // ("csname", c, "contractdate_ed", d) fills two boxes, and an odd count would read
                // past the end.
                for (int i = 0; i < boxesAndTexts.Length; i += 2) Field<Control>(dlg, boxesAndTexts[i]).Text = boxesAndTexts[i + 1];
                Click(dlg, "Btn_OK_Click");
                return true;
            });
            return Wait(frm, before);
        }

        [Fact]
        public void TipList_TodayButtonsListTodaysContracts()
        {
            // Unique numbers keep the assertions independent of rows left by other tests.
            string today = Unique("TD"), lastWeek = Unique("TD");
            NewContract("InAndOut", today, Now(0), "未审核");
            // Created seven days ago, so neither today button may list it.
            NewContract("InAndOut", lastWeek, Now(-7), "未审核");

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmContractTipList"))
            {
                DataGridView list = Wait(frm, null);
                // Each button binds a fresh table; passing the previous DataSource makes the
                // second button's Wait require a table of its own.
                foreach (string button in new[] { "Btn_OneDayJob_Click", "Btn_OneDayStore_Click" })
                {
                    Click(frm, button);
                    list = Wait(frm, list.DataSource);
                    Assert.Contains(today, Numbers(list));
                    Assert.DoesNotContain(lastWeek, Numbers(list));
                }
                // No message box opened and no exception reached an event handler.
                Assert.Empty(answers.Messages);
            }
        }

        [Fact]
        public void TipList_QueryFindsACustomer()
        {
            string no = Unique("TQ"), customer = Unique("客户");
            NewContract("InAndOut", no, Now(0), "未审核", "csname", customer);
            // A decoy contract for another customer, so the query must return exactly the one
            // number.
            NewContract("InAndOut", Unique("TQ"), Now(0), "未审核", "csname", Unique("客户"));
            string late = Unique("TQ"), lateCustomer = Unique("客户");
            // Contract date set to 23:00 today, a time a date-only end filter could cut off.
            NewContract("InAndOut", late, Now(0), "未审核", "csname", lateCustomer, "contractdate", DateTime.Now.ToString("yyyy-MM-dd") + " 23:00:00");

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmContractTipList"))
            {
                Wait(frm, null);
                Assert.Equal(new[] { no }, Numbers(Query(frm, "csname", customer)));
                // 合同日期 up to today takes in a contract dated later today
                Assert.Equal(new[] { late }, Numbers(Query(frm, "csname", lateCustomer, "contractdate_ed", DateTime.Now.ToString("yyyy-MM-dd"))));
                // The query must not leave a wait window owned by the list.
                NoWaitWindow(frm);
            }
        }

        [Fact]
        public void AuditList_OpenContractsListsTheUnfinished()
        {
            string cscode = Unique("CS"), open = Unique("AO"), finished = Unique("AO");
            // Pairs the logged-in user id with the contracts' customer code in useracl.
            Insert("useracl", "userid", BaseOp.Userid, "cscode", cscode);
            NewContract("I", open, Now(0), "N", "cscode", cscode);
            // A finishtime marks this contract finished, so the open-contracts button must leave
            // it out.
            NewContract("I", finished, Now(0), "N", "cscode", cscode, "finishtime", Now(0));

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmContractAuditList"))
            {
                DataGridView list = Wait(frm, null);
                Click(frm, "Rbt_Now_Click");
                list = Wait(frm, list.DataSource);
                Assert.Contains(open, Numbers(list));
                Assert.DoesNotContain(finished, Numbers(list));
                Assert.Empty(answers.Messages);
            }
        }

        [Fact]
        public void AuditList_QueryFindsACustomer()
        {
            string cscode = Unique("CS"), no = Unique("AQ"), customer = Unique("客户");
            Insert("useracl", "userid", BaseOp.Userid, "cscode", cscode);
            NewContract("I", no, Now(0), "N", "cscode", cscode, "csname", customer);
            NewContract("I", Unique("AQ"), Now(0), "N", "cscode", cscode, "csname", Unique("客户"));

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmContractAuditList"))
            {
                Wait(frm, null);
                Assert.Equal(new[] { no }, Numbers(Query(frm, "csname", customer)));
                NoWaitWindow(frm);
            }
        }

        [Fact]
        public void InList_QueryFindsContractsByStateAndByPort()
        {
            string customer = Unique("客户"), approved = Unique("QS"), pending = Unique("QS"), port = Unique("Shanghai");
            // The two contracts share a customer but differ in audit state, and only the pending
            // one has the unique port. Each query must return just one of them.
            NewContract("FrmInContractList", approved, Now(0), "已审核", "csname", customer, "billaudit", "已审核");
            NewContract("FrmInContractList", pending, Now(0), "未审核", "csname", customer, "billaudit", "未审核", "scottare", port);

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmInContractList"))
            {
                Wait(frm, null);
                Assert.Equal(new[] { approved }, Numbers(Query(frm, "auditing", "已审核", "csname", customer)));
                Assert.Equal(new[] { pending }, Numbers(Query(frm, "scottare", port)));
                NoWaitWindow(frm);
            }
        }

        /// <summary>
        /// Per the assertions, 全量 copies header and lines, 合同头 only the header (no lines), and 合同表体
        /// only the lines (an empty customer box).
        /// </summary>
        [Theory]
        [InlineData("全量")]
        [InlineData("合同头")]
        [InlineData("合同表体")]
        public void TipList_CopyOpensTheCopyOfTheChosenContract(string mode)
        {
            string no = Unique("CP"), customer = Unique("客户");
            long id = NewContract("InAndOut", no, Now(0), "未审核", "csname", customer);
            // One line with a known pdno, so the copy's grid can show whether lines were carried
            // over.
            Insert("contractdetail", "id", BaseOp.GetTableId("contractdetail"), "contractid", id, "pdno", "P-COPY", "qty", 2m, "amount", 50m);
            Insert("contractclause", "id", BaseOp.GetTableId("contractclause"), "contractid", id, "clause", "C-COPY");

            // the copy's Load stops at BaseOp.CodeView (a hidden-string filter): Answers keeps its exception
            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmContractTipList"))
            {
                Wait(frm, null);
                Click(frm, "Btn_CopyOutWhs_Click");
                // Single fails the test unless exactly one copy dialog is owned by the list.
                using (Form dlg = frm.OwnedForms.Single(f => f.GetType().Name == "FrmCopyWhsData"))
                {
                    Pick(Field<DataGridView>(dlg, "MainList"), no);
                    Field<ComboBox>(dlg, "copymode").SelectedItem = mode;
                    Click(dlg, "Btn_Ok_Click");
                }
                // Confirming the dialog leaves exactly one new contract form owned by the list.
                using (Form copy = frm.OwnedForms.Single(f => f.GetType().Name == "FrmInContract"))
                {
                    Assert.Equal(mode == "合同表体" ? "" : customer, Field<Control>(copy, "csname").Text);
                    DataGridView lines = Field<DataGridView>(copy, "MainList");
                    Assert.Equal(mode == "合同头" ? new string[0] : new[] { "P-COPY" },
                        lines.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["pdno"].Value)).ToArray());
                }
            }
        }
    }
}
