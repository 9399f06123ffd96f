/*
 * Opens the finance list screens by name, drives them through their own event handlers, and checks
 * which bills the MainList grid shows afterwards. ExpenseBill and Receipt each build one bill
 * through a Logic class, store it with FinanciaJobTests.Store and return its id as text. After
 * each action that queries again, Shown must be called before Choose, so that the grid has been
 * refilled. Listed then checks the ids in both directions. The class is partial, and its other
 * parts (BillEditorRowTests, ExpenseApprovalTests) reuse UI, Shown, Choose and ExpenseBill.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
using GalteZo.Financia.UI;
using GalteZo.Master.Logic;
using GalteZo.Tests.Shared;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>
    /// The expense, receipts and fee-adjust lists opened as the main window opens them, their quick
    /// filters, search boxes and query dialogs driven through their own handlers, on bills put into the
    /// stand-in's database; what the grid shows after each (the bills and one totals row).
    /// </summary>
    [Collection("server")]
    public partial class FinanceListTests
    {
        /// <summary>
        /// Passed to Open as its first argument, together with a form's name, for every screen
        /// these tests open.
        /// </summary>
        const string UI = "GalteZo.Financia.UI";

        /// <summary>
        /// xUnit runs this constructor before each test, so every test starts with these
        /// GetBaseData loads done. The screens' Load handlers and Receipt's BaseOp.Account lookup
        /// read what these calls load.
        /// </summary>
        public FinanceListTests()
        {
            GetBaseData.SysCode();
            GetBaseData.GetAccount();
            GetBaseData.GetFeeName();
            GetBaseData.BillReport();
            GetBaseData.GetDeptInfo();
        }

        /// <summary>The ids in the key column of the rows the grid shows, once the query is done; checks the one totals row last and the wait window gone.</summary>
        static string[] Shown(Form list, string key)
        {
            // Waiting for the query is left to FinanciaScreenTests.Listed; once it returns, no
            // FrmMessage may still be open.
            FinanciaScreenTests.Listed(list);
            Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            DataGridViewRow[] rows = Field<DataGridView>(list, "MainList").Rows.Cast<DataGridViewRow>().ToArray();
            // Exactly one row may have an empty key, and that row is the totals row. A real bill
            // with an empty id would make this check fail.
            Assert.Single(rows, r => Convert.ToString(r.Cells[key].Value) == "");
            // The totals row must also be the last row. For example, grid rows 12, 15 and "" pass
            // these checks, and Shown returns ["12", "15"].
            Assert.Equal("", Convert.ToString(rows.Last().Cells[key].Value));
            return rows.Take(rows.Length - 1).Select(r => Convert.ToString(r.Cells[key].Value)).ToArray();
        }

        /// <summary>Makes the grid row holding id in the key column the current row, as a click on its cell of column does; gives it.</summary>
        static DataGridViewRow Choose(Form list, string key, string id, string column)
        {
            DataGridView grid = Field<DataGridView>(list, "MainList");
            // Single fails the test when the id is missing from the grid or appears twice, so
            // Choose also proves that the bill is listed.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[key].Value) == id);
            // Setting CurrentCell selects the row, so handlers called next (Modify, Print, Del)
            // act on this bill.
            grid.CurrentCell = row.Cells[column];
            return row;
        }

        /// <summary>Types text into the list's search box and presses Enter.</summary>
        static void Search(Form list, string text)
        {
            Control search = Field<Control>(list, "TxtSearch");
            // The handler reads the box's Text, so the text must be set before Enter is sent.
            search.Text = text;
            Call(list, "TxtSearch_KeyDown", search, new KeyEventArgs(Keys.Enter));
        }

        static void Listed(string[] shown, string[] listed, string[] unlisted)
        {
            // Checks a subset, not equality, because the database is shared with other tests and
            // their bills may also be shown. For example, shown [a, b, x], listed [a] and unlisted
            // [c] pass.
            Assert.Empty(listed.Except(shown));
            Assert.Empty(unlisted.Intersect(shown));
        }

        /// <summary>An expense bill of a customer, stored daysAgo, with the further columns given as name, value pairs; returns its id.</summary>
        static string ExpenseBill(string csname, int daysAgo, params object[] more)
        {
            DataSet set = new OparateExpense().InsertRow("exp");
            DataRow row = set.Tables[0].Rows[0];
            row["csname"] = csname;
            // accdate is always set. updatedate is set only for past days, so a bill of today
            // keeps the updatedate InsertRow gave it. The bills at 0, 2, 20 and 100 days fall into
            // different quick filters.
            row["accdate"] = DateTime.Now.AddDays(-daysAgo).ToString("yyyy-MM-dd");
            if (daysAgo > 0) row["updatedate"] = DateTime.Now.AddDays(-daysAgo).ToString("yyyy-MM-dd HH:mm:ss");
            // Reads more as name, value pairs. With ("Auditing", "0", "selectamt", 10m) it sets
            // two columns, and an odd count throws on more[i + 1].
            for (int i = 0; i < more.Length; i += 2) row[(string)more[i]] = more[i + 1];
            FinanciaJobTests.Store(set, new[] { "Grd_Accexpense_M" }, new[] { "Accbill_MID" });
            return row["Accbill_MID"].ToString();
        }

        [Fact]
        public void ExpenseList_ListsTodaysBills_ThoseOfThreeDaysAndOfAMonth_AndThoseTheQueryAsksFor()
        {
            // Four bills, one for each date range: today, 2 days, 20 days and 100 days ago.
            string today = ExpenseBill("报销客户甲", 0), twoDays = ExpenseBill("报销客户乙", 2), twentyDays = ExpenseBill("报销客户乙", 20), old = ExpenseBill("报销客户乙", 100);

            using (Form list = Open(UI, "FrmExpenseList"))
            {
                // When the list opens it shows only today's bill.
                Listed(Shown(list, "accbill_MID"), new[] { today }, new[] { twoDays, twentyDays, old });
                Click(list, "Rabtn_Three_Click");
                // The three-day filter adds the 2-day bill.
                Listed(Shown(list, "accbill_MID"), new[] { today, twoDays }, new[] { twentyDays, old });
                Click(list, "Rabtn_Month_Click");
                // The month filter adds the 20-day bill; the 100-day bill stays out.
                Listed(Shown(list, "accbill_MID"), new[] { today, twoDays, twentyDays }, new[] { old });
                // the dialog's own dates (the last three months) and a customer typed in
                Drive<FrmExpenseQry>(() => Click(list, "Btn_Qry_Click"), dlg =>
                {
                    Field<Control>(dlg, "csname").Text = "报销客户乙";
                    Click(dlg, "Btn_Qry_Click");
                    return true;
                });
                // The customer typed into the dialog removes today's bill, which belongs to
                // another customer. The dialog's dates remove the 100-day bill.
                Listed(Shown(list, "accbill_MID"), new[] { twoDays, twentyDays }, new[] { today, old });
            }
        }

        static string Receipt(string csname, int daysAgo, decimal paid, int isdel = 0, string billno = null)
        {
            DataSet set = new OparateBackMoney().InsertRow();
            DataRow row = set.Tables[0].Rows[0];
            row["customername"] = csname;
            // Only the date part is stored, so the month filter counts whole days.
            row["orderdate"] = DateTime.Now.Date.AddDays(-daysAgo);
            row["money"] = 100m;
            // With money at 100, paid = 0 leaves a receipt unpaid and paid = 100 pays it in full;
            // Btn_NotCommit tells the two apart.
            row["paidmoney"] = paid;
            foreach (string column in new[] { "isdel", "billno", "cslinker", "account", "accountno" })
                set.Tables[0].Columns.Add(column);
            row["isdel"] = isdel;
            row["billno"] = billno;
            row["cslinker"] = csname + "联络员";
            row["account"] = "账号" + csname;
            // Needs at least one row in BaseOp.Account; if there is none, Rows[0] throws.
            row["accountno"] = BaseOp.Account.Rows[0]["accountno"];
            FinanciaJobTests.Store(set, new[] { "collectreg" }, new[] { "collectregid" });
            return row["collectregid"].ToString();
        }

        [Fact]
        public void ReceiptList_SearchesByCustomerAndNumber_ListsUnpaidAndOneMonths_AndQueriesByThePickedCustomer()
        {
            // The tick stamp makes the customer and the number unique in the shared database,
            // which the exact equality checks below rely on.
            string stamp = DateTime.Now.Ticks.ToString();
            string customer = "回款查询客户" + stamp;
            // a customer the pick (FrmFindAllcs, over b_cs: the customers of client) offers
            Partners.Save(new OparateClient(), customer, customer + "联络员");
            // Unpaid from 2 days ago, fully paid from 10 days ago, and deleted (isdel = 1) from 3
            // days ago, all for the same customer.
            string unpaid = Receipt(customer, 2, 0m), paid = Receipt(customer, 10, 100m), deleted = Receipt(customer, 3, 0m, 1);
            // Another customer's unpaid receipt from 50 days ago, with a bill number that only the
            // number search matches.
            string other = Receipt("回款其他客户" + stamp, 50, 0m, 0, stamp + "7");

            using (Form list = Open(UI, "FrmBackMoneyList"))
            {
                Shown(list, "BackMoneyID");
                Search(list, customer);
                // The deleted receipt does not appear in the search by customer, so the result is
                // exactly the unpaid and the paid receipts.
                Assert.Equal(new[] { unpaid, paid }.OrderBy(x => x), Shown(list, "BackMoneyID").OrderBy(x => x));
                Search(list, stamp + "7");
                Listed(Shown(list, "BackMoneyID"), new[] { other }, new[] { unpaid, paid, deleted });

                Click(list, "Btn_NotCommit_Click");
                // The unpaid filter shows both receipts with paidmoney 0, including the 50-day
                // one, and leaves out the paid and deleted ones.
                Listed(Shown(list, "BackMoneyID"), new[] { unpaid, other }, new[] { paid, deleted });
                Click(list, "Rabtn_Month_Click");
                // The month filter keeps the 2-day and 10-day receipts; the 50-day one and the
                // deleted one drop out.
                Listed(Shown(list, "BackMoneyID"), new[] { unpaid, paid }, new[] { other, deleted });

                // The query dialog, its customer chosen through its pick button (the pick's Load stops at its category
                // tree, a hidden filter, which the program's ThreadException handler reports; the pick stays open).
                bool picking = false;
                string picked = null;
                Reported(() =>
                    Drive<FrmBackMoneyQry>(() => Click(list, "Btn_Qry_Click"), dlg =>
                    {
                        // If Drive calls the callback again before it is done, the second call
                        // does nothing and returns false, so the pick runs once.
                        if (picking) return false;
                        picking = true;
                        Pick<FrmFindAllcs>(() => Click(dlg, "Btn_FindCsno_Click"), "txt_csname", customer, "csname");
                        // The pick writes its choice into the dialog's csname box; this value is
                        // checked below.
                        picked = Field<Control>(dlg, "csname").Text;
                        // the start of the contact's name (customer + 联络员)
                        Field<Control>(dlg, "cslinker").Text = customer;
                        Field<Control>(dlg, "account").Text = customer;
                        Field<Control>(dlg, "accountno").Text = BaseOp.Account.Rows[0]["accountno"].ToString();
                        Click(dlg, "Btn_Qry_Click");
                        return true;
                    }));
                Assert.Equal(customer, picked);
                // The contact, account and account number narrow the query without losing either
                // of the customer's two receipts.
                Assert.Equal(new[] { unpaid, paid }.OrderBy(x => x), Shown(list, "BackMoneyID").OrderBy(x => x));
            }
        }

        [Fact]
        public void ReceiptList_ShowsTheContactAndAccount_AndPrintsTheChosenReceipt()
        {
            string id = Receipt("回款打印客户", 1, 0m);
            using (Form list = Open(UI, "FrmBackMoneyList"))
            {
                Shown(list, "BackMoneyID");
                DataGridViewRow shown = Choose(list, "BackMoneyID", id, "csname");
                // The grid's bank column shows the account number stored in accountno.
                Assert.Equal(new[] { "回款打印客户联络员", BaseOp.Account.Rows[0]["accountno"], "账号回款打印客户" }, new[] { "cslinker", "bank", "account" }.Select(c => shown.Cells[c].Value));
                Click(list, "Btn_Print_Click");
                using (FrmPrint print = Application.OpenForms.OfType<FrmPrint>().Single())
                {
                    // The print window receives only the chosen receipt.
                    DataGridViewRow row = Assert.Single(Field<DataGridView>(print, "MainList").Rows.Cast<DataGridViewRow>());
                    Assert.Equal(id, Convert.ToString(row.Cells["BackMoneyID"].Value));
                    Assert.Equal("回款打印客户", row.Cells["customername"].Value);
                    Assert.Equal(100m, Convert.ToDecimal(row.Cells["money"].Value));
                }
            }
        }

        [Fact]
        public void ReceiptList_DeletedReceipt_IsGoneAfterARefresh()
        {
            // A tick-based number, so the sys_log search below can match only this delete.
            string billno = "FK" + DateTime.Now.Ticks;
            string id = Receipt("回款删除客户", 1, 0m, 0, billno), kept = Receipt("回款删除客户", 1, 0m);
            using (Form list = Open(UI, "FrmBackMoneyList"))
            {
                Shown(list, "BackMoneyID");
                Choose(list, "BackMoneyID", id, "csname");
                // Answers Yes to the confirmation that Btn_Del asks.
                Drive<FrmMsg>(() => Click(list, "Btn_Del_Click"), msg => { msg.DialogResult = DialogResult.Yes; return true; });
                // the refresh: the list as it opens
                Click(list, "FrmQuotationList_Load");
                Listed(Shown(list, "BackMoneyID"), new[] { kept }, new[] { id });
            }
            // The receipt is kept in the table, marked isdel = 1, with returnbackmoney 0.
            Assert.Equal("1", BaseOp.GetValue("select isdel from collectreg where collectregid = " + id));
            Assert.Equal("0", BaseOp.GetValue("select returnbackmoney from collectreg where collectregid = " + id));
            // Exactly one log entry has a memo that starts with 删除 and ends with this bill's
            // number.
            Assert.Equal("1", BaseOp.GetValue("select count(*) from sys_log where memo like '删除%" + billno + "'"));
        }

        [Fact]
        public void FeeAdjustList_SearchesTheBillsByNumber()
        {
            OparateFinancia logic = new OparateFinancia();
            string[] numbers = new string[2];
            string[] ids = new string[2];
            for (int i = 0; i < 2; i++)
            {
                DataSet set = logic.InsertRow("FEEADJUST", 3);
                numbers[i] = set.Tables[0].Rows[0]["Accbill_Billno"].ToString();
                ids[i] = set.Tables[0].Rows[0]["Accbill_MID"].ToString();
                // The number and the id are read before the save, and the save must report a count
                // above zero.
                Assert.True(logic.SaveData(set) > 0);
            }

            using (Form list = Open(UI, "FrmFeeAdjustList"))
            {
                Shown(list, "accbill_MID");
                Search(list, numbers[1]);
                // Searching for the second number lists that bill only.
                Assert.Equal(new[] { ids[1] }, Shown(list, "accbill_MID"));
            }
        }
    }
}
