/*
 * Opens the finance screens by assembly and class name through the shared Screens helpers, drives
 * their private handlers and fields by reflection, and checks their grids and query conditions
 * against rows each test first stores through the logic classes. Every test runs in the server
 * collection, and the constructor reloads the base tables the screens fill their pick lists and
 * print menus from. Listed is the common wait: a list starts its query on its MyWork
 * BackgroundWorker when it opens, so a test pumps messages until that worker is idle before it
 * reads MainList's DataSource.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    /// <summary>
    /// The finance screens opened as the main window opens them (Assembly.Load of the namespace,
    /// the class by name, the parameterless constructor, Show) and driven through their own handlers,
    /// with the base data the login loads.
    /// </summary>
    [Collection("server")]
    public class FinanciaScreenTests
    {
        /// <summary>
        /// Assembly passed to Open for every finance screen; the profit and fee reports are opened
        /// from the report assembly instead.
        /// </summary>
        const string UI = "GalteZo.Financia.UI";

        /// <summary>
        /// xUnit builds a new instance for each test, so this reload runs before every test; the
        /// print-menu test calls BillReport once more after inserting its own rows.
        /// </summary>
        public FinanciaScreenTests()
        {
            GetBaseData.SysCode();
            GetBaseData.GetAccount();
            GetBaseData.GetFeeName();
            GetBaseData.BillReport();
            GetBaseData.GetDeptInfo();
        }

        /// <summary>Lets the list's background query (MyWork) finish and its completion run.</summary>
        internal static DataTable Listed(Form list)
        {
            BackgroundWorker work = Field<BackgroundWorker>(list, "MyWork");
            // Pump keeps the message loop running until the worker is idle, and DoEvents then runs
            // whatever is still queued, so the completion has bound its table before DataSource is
            // read.
            Pump(() => !work.IsBusy);
            Application.DoEvents();
            // A grid bound to anything but a DataTable throws InvalidCastException here.
            return (DataTable)Field<DataGridView>(list, "MainList").DataSource;
        }

        [Fact]
        public void ReceiptList_ShowsTheSavedReceiptsWhenItOpens()
        {
            OparateBackMoney logic = new OparateBackMoney();
            // InsertRow hands back a new collectreg row whose key is already filled, so the id is
            // known before saving and makes the customer name unique.
            DataSet set = logic.InsertRow();
            long id = Convert.ToInt64(set.Tables[0].Rows[0]["collectregid"]);
            set.Tables[0].Rows[0]["customername"] = "回款客户" + id;
            set.Tables[0].Rows[0]["money"] = 1234.5m;
            // The set is written through FinanciaJobTests.Store to the collectreg table keyed by
            // collectregid.
            FinanciaJobTests.Store(set, new[] { "collectreg" }, new[] { "collectregid" });

            using (Form list = Open(UI, "FrmBackMoneyList"))
            {
                Listed(list);
                DataGridView grid = Field<DataGridView>(list, "MainList");
                // Single both finds the saved receipt and proves it appears exactly once; the
                // grid's columns are BackMoneyID, csname and rmbamt, not the table's own names.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["BackMoneyID"].Value) == id.ToString());
                Assert.Equal("回款客户" + id, row.Cells["csname"].Value);
                Assert.Equal(1234.5m, Convert.ToDecimal(row.Cells["rmbamt"].Value));
                // the total row the screen adds last
                DataTable shown = (DataTable)grid.DataSource;
                // Every row but the last is summed; saved amounts of 1234.5 and 100 must give a
                // last row of 1334.5. At least one data row exists because of the receipt stored
                // above.
                decimal sum = shown.Rows.Cast<DataRow>().Take(shown.Rows.Count - 1).Sum(r => Convert.ToDecimal(r["rmbamt"]));
                Assert.Equal(sum, Convert.ToDecimal(shown.Rows[shown.Rows.Count - 1]["rmbamt"]));
            }
        }

        [Fact]
        public void ExpenseQuery_ListsTheBankAccountsToQueryBy()
        {
            using (Form qry = Open(UI, "FrmExpenseQry", "0"))
            {
                ComboBox selfbank = Field<ComboBox>(qry, "selfbank");
                // The bank combo must list the account names of BaseOp.Account in the same order,
                // loaded by the constructor's GetAccount.
                Assert.Equal(BaseOp.Account.Rows.Cast<DataRow>().Select(r => r["baname"]), selfbank.Items.Cast<object>());
                selfbank.Text = selfbank.Items[0].ToString();
                Click(qry, "Btn_Qry_Click");
                // Btn_Qry_Click writes its condition into the private StrWhere; only the LIKE on
                // the chosen account's name is checked, not the whole string.
                Assert.Contains("acce.selfbank Like '%" + BaseOp.Account.Rows[0]["baname"] + "%'", Field<string>(qry, "StrWhere"));
            }
        }

        [Fact]
        public void FeeAdjustQuery_FindsTheBillOfTheChosenFeeName()
        {
            OparateFinancia logic = new OparateFinancia();
            DataSet set = logic.InsertRow("FEEADJUST", 3);
            long mid = Convert.ToInt64(set.Tables[0].Rows[0]["Accbill_MID"]);
            // The second fee name is used, so BaseOp.FeeName needs at least two rows.
            string fee = BaseOp.FeeName.Rows[1]["feename"].ToString();
            set.Tables[0].Rows[0]["Accbill_Feename"] = fee;
            // SaveData returns a count above zero when the bill is stored.
            Assert.True(logic.SaveData(set) > 0);

            using (Form list = Open(UI, "FrmFeeAdjustList"))
            using (Form qry = Open(UI, "FrmFeeAdjustQry", "FEEADJUST"))
            {
                ComboBox feename = Field<ComboBox>(qry, "feename");
                // The fee combo holds one item for each FeeName row.
                Assert.Equal(BaseOp.FeeName.Rows.Count, feename.Items.Count);
                feename.Text = fee;
                Click(qry, "Btn_Qry_Click");
                // The list's opening query is waited out first, so BeginWork does not start MyWork
                // while it is still busy.
                Listed(list);
                // what Btn_Qry_Click of the list does with the dialog's OK answer
                Call(list, "BeginWork", Field<string>(qry, "StrWhere"));
                // The second wait lets the query with the dialog's condition finish and bind its
                // result.
                DataTable t = Listed(list);
                Assert.Contains(t.Rows.Cast<DataRow>(), r => r["accbill_MID"].ToString() == mid.ToString());
                // Rows with a null MID are left out, such as a total line; every bill row must
                // carry the chosen fee name.
                Assert.All(t.Rows.Cast<DataRow>().Where(r => r["accbill_MID"] != DBNull.Value), r => Assert.Equal(fee, r["feename"]));
            }
        }

        [Fact]
        public void FinanceLists_OpenWithThePrintMenuOfTheirReportType()
        {
            // The condition matches no rows, so this gives only billreport's columns, and Rows.Add
            // fills each new row by column position.
            DataTable reports = BaseOp.GetDt("select * from billreport where 1=2");
            // The ids 9101 to 9103 are also the names the menu items get, which the loop below
            // checks.
            reports.Rows.Add(9101, 9101, "FEEADJUSTMENT", "调整单打印", "FeeAdjust.frx", null, 1, BaseOp.Orgid);
            reports.Rows.Add(9102, 9102, "9010", "返费单打印", "FeeStrike.frx", null, 1, BaseOp.Orgid);
            reports.Rows.Add(9103, 9103, "发票报表", "发票打印", "Invoice.frx", null, 1, BaseOp.Orgid);
            // SaveTables writes the rows keyed by BILLREPORTID; BillReport then reloads the cached
            // table so lists opened afterwards see them.
            new CallCommonService().SaveTables(new[] { reports }, new[] { "billreport" }, new[] { "BILLREPORTID" });
            GetBaseData.BillReport();

            foreach (string[] screen in new[] { new[] { "FrmFeeAdjustList", "9101", "调整单打印" }, new[] { "FrmFeeStrikeList", "9102", "返费单打印" }, new[] { "FrmMainInvoiceList", "9103", "发票打印" } })
            {
                using (Form list = Open(UI, screen[0]))
                {
                    Listed(list);
                    // Single requires exactly one print entry, so each list may offer only the
                    // report of its own type; a second row of that type would fail it.
                    ToolStripItem item = Field<ToolStripDropDownButton>(list, "Btn_Print").DropDownItems.Cast<ToolStripItem>().Single();
                    Assert.Equal(screen[1], item.Name);
                    Assert.Equal(screen[2], item.Text);
                }
            }
        }

        [Fact]
        public void FeeAdjustBill_SavedThroughTheScreen_IsListedByToday()
        {
            using (Form list = Open(UI, "FrmFeeAdjustList"))
            {
                Listed(list);
                // Btn_Add_Click opens FrmFeeAdjust owned by the list, so it is taken from
                // OwnedForms instead of being created here.
                Click(list, "Btn_Add_Click");
                long mid;
                using (Form edit = list.OwnedForms.Single(f => f.GetType().Name == "FrmFeeAdjust"))
                {
                    // MySet is the edit form's bill: table 0 the header carrying Accbill_MID,
                    // table 1 the fee lines.
                    DataSet set = Field<DataSet>(edit, "MySet");
                    mid = Convert.ToInt64(set.Tables[0].Rows[0]["Accbill_MID"]);
                    DataRow line = set.Tables[1].NewRow();
                    line["Accbill_Fcost"] = 75.5m;
                    set.Tables[1].Rows.Add(line);
                    Call(edit, "SaveBill");
                    edit.Close();
                }
                // Rabtn_Now_Click requeries the list for today's bills, which must include the one
                // just saved.
                Click(list, "Rabtn_Now_Click");
                DataRow listed = Listed(list).Rows.Cast<DataRow>().Single(r => r["accbill_MID"].ToString() == mid.ToString());
                // The listed amount equals the single line's cost, 75.5.
                Assert.Equal(75.5m, Convert.ToDecimal(listed["accamt"]));
            }
        }

        [Fact]
        public void FeeProfitAndRevFeeQueries_ListTheShippingTypesAndQueryByOne()
        {
            // Each pair names a query dialog and the report screen that runs its condition.
            foreach (string[] screen in new[] { new[] { "FrmStatFeeProfitQry", "FrmStatFeeProfit" }, new[] { "FrmStatRevFeeQry", "FrmStatRevFee" } })
            {
                using (Form qry = Open(UI, screen[0]))
                using (Form report = Open("GalteZo.Report.UI", screen[1]))
                {
                    ComboBox storetype = Field<ComboBox>(qry, "storetype");
                    // The shipping-type combo is bound to code rows; their codename values,
                    // sorted, must be exactly these three.
                    Assert.Equal(new[] { "海运", "空运", "陆运" }, storetype.Items.Cast<DataRowView>().Select(r => r["codename"]).OrderBy(n => n));
                    ComboBox feename = Field<ComboBox>(qry, "feename");
                    // GetItemText gives each item's shown text, so the fee combo must show every
                    // fee name in FeeName order.
                    Assert.Equal(BaseOp.FeeName.Rows.Cast<DataRow>().Select(r => r["feename"].ToString()), feename.Items.Cast<object>().Select(feename.GetItemText));
                    storetype.Text = "空运";
                    // the preset declaration range cleared, as a user does for shipments of any date
                    Field<Control>(qry, "declarationdate_bg").Text = "";
                    Field<Control>(qry, "declarationdate_ed").Text = "";
                    Click(qry, "Btn_Find_Click");

                    // the report's own query with the dialog's condition, as its background worker runs it
                    Call(report, "MyWork_DoWork", null, new DoWorkEventArgs(Field<string>(qry, "StrWhere")));
                    // The completion is given no result, no error and no cancellation, and the
                    // test then reads what it bound to MainList.
                    Call(report, "MyWork_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, null, false));
                    DataTable t = (DataTable)Field<DataGridView>(report, "MainList").DataSource;
                    // The last row, the report's total line, is left out, and at least one
                    // shipment must remain.
                    DataRow[] rows = t.Rows.Cast<DataRow>().Take(t.Rows.Count - 1).ToArray();
                    Assert.NotEmpty(rows);
                    string[] shipped = BaseOp.GetDt("select storeid from rpt_store where storetype = '空运'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                    // Every listed storeid must belong to a shipment of the chosen type in
                    // rpt_store.
                    Assert.All(rows, r => Assert.Contains(r["storeid"].ToString(), shipped));
                }
            }
        }
    }
}
