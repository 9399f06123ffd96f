/*
 * Tests the report screens' date queries and totals rows against the seeded database plus rows the
 * tests insert themselves. Most tests build a condition with a query dialog through Screen.Ask,
 * pass it to a report form with Screen.Query and read the table that comes back. Others press the
 * report's own query button or menu item, answer the dialog through Drive, and pump until MyWork
 * has bound MainList. Col and Total split a result into its data rows and its final totals row.
 * Inserted rows use ids from 9001 up and are deleted afterwards, by TwoReceipts' Dispose or by a
 * finally block.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Common.Data;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Report.Tests
{
    /// <summary>
    /// The report screens' dated queries (the dialogs' date boxes write their own long or local text),
    /// their totals rows and the sales/import balance quick search.
    /// </summary>
    [Collection("server")]
    public class ReportQueryTests
    {
        const string UI = "GalteZo.Report.UI", Dialogs = "GalteZo.Financia.UI";

        /// <summary>A column's values in the rows above the totals row.</summary>
        internal static string[] Col(DataTable t, string name)
        {
            // Takes every row but the last. A table with no rows gives an empty array because Take
            // treats a negative count as none, and DBNull values come back as empty strings.
            return t.Rows.Cast<DataRow>().Take(t.Rows.Count - 1).Select(r => Convert.ToString(r[name])).ToArray();
        }

        /// <summary>A column's value in the totals row.</summary>
        internal static double Total(DataTable t, string name)
        {
            // Needs at least one row: the last row is read as the totals row, and an empty table
            // throws.
            return Convert.ToDouble(t.Rows[t.Rows.Count - 1][name]);
        }

        /// <summary>
        /// One shipment of its own: a receivable fee of 1200 settled by two receipts (600 and 400), so
        /// each receipt's row repeats the shipment's and the fee's figures.
        /// </summary>
        sealed class TwoReceipts : IDisposable
        {
            public TwoReceipts()
            {
                // One batch adds shipment 9001 (Sumcost 5000, declared 2025-03-01) and its
                // receivable fee of 1200. It also adds receipt bills SK9001 and SK9002, dated
                // 2025-03-03 and 2025-03-20, with detail rows applying 600 and 400.
                BaseOp.ExcStr("insert into rpt_store (storeid, iotype, csname, contractno, billcur, Sumcost, declarationdate, declaredate) values (9001, 'out', '测试到账公司', 'HT9001', 'CNY', 5000, '2025-03-01', '2025-03-02');"
                    + " insert into rpt_fee (feeid, storeid, feetype, jsdw, feename, currency, amt, feerate, bsamt, feedate) values (9001, 9001, 'rev', '测试到账公司', '运费', 'CNY', 1200, 1, 1200, '2025-03-02');"
                    + " insert into rpt_accbill (accbill_Mid, accbillno, feetype, billtype, accname, storeid, csname, accdate, currency, accamt, exchangerate, bsaccamt) values"
                    + " (9001, 'SK9001', 'rev', '', '收款', 9001, '测试到账公司', '2025-03-03', 'CNY', 600, 1, 600), (9002, 'SK9002', 'rev', '', '收款', 9001, '测试到账公司', '2025-03-20', 'CNY', 400, 1, 400);"
                    + " insert into rpt_accbill_d values (9001, 9001, 9001, 600, 1, 600, '2025-03-03'), (9002, 9002, 9001, 400, 1, 400, '2025-03-20')");
            }

            public void Dispose()
            {
                // Deletes every row with an id of 9001 or more. That also removes shipment and fee
                // 9002, which the date-range theory inserts inside its TwoReceipts block.
                BaseOp.ExcStr("delete from rpt_accbill_d where accbill_Did >= 9001; delete from rpt_accbill where accbill_Mid >= 9001;"
                    + " delete from rpt_fee where feeid >= 9001; delete from rpt_store where storeid >= 9001");
            }
        }

        [Fact]
        public void FeeProfit_DateRange_ListsTheShipmentsDeclaredInIt()
        {
            using (Form qry = Screen.Create(Dialogs, "FrmStatFeeProfitQry"))
            using (Form f = Open(UI, "FrmStatFeeProfit"))
            {
                // Screen.Ask presses the dialog's find button with the named boxes filled and
                // returns the condition it produces. The range 2024-05-10 to 2024-06-01 covers one
                // seeded shipment.
                string where = Screen.Ask(qry, "Btn_Find_Click", "declarationdate_bg", "2024-05-10", "declarationdate_ed", "2024-06-01");
                Assert.Equal(new[] { "BL2024002" }, Col(Screen.Query(f, where), "billno"));
            }
        }

        [Fact]
        public void FeeProfit_Total_AddsEachShipmentsAmountOnce()
        {
            using (Form qry = Screen.Create(Dialogs, "FrmStatFeeProfitQry"))
            using (Form f = Open(UI, "FrmStatFeeProfit"))
            {
                DataTable t = Screen.Query(f, Screen.Ask(qry, "Btn_Find_Click", "csname", "华东"));
                Assert.Equal(3, t.Rows.Count - 1);
                // The rows above the totals row number three, yet Sumcost must total 10000 + 8000
                // = 18000. A shipment repeated on more than one row must add its amount only once.
                Assert.Equal(10000.0 + 8000.0, Total(t, "Sumcost"));
            }
        }

        [Fact]
        public void OpenReceipts_DateRange_ListsTheReceiptsInIt_AndTotalsTheOpenFeeOnce()
        {
            using (new TwoReceipts())
            using (Form qry = Screen.Create(Dialogs, "FrmStatInportStillQry"))
            using (Form f = Open(UI, "FrmStatInportStill_B"))
            {
                DataTable t = Screen.Query(f, Screen.Ask(qry, "Btn_Qry_Click", "billdate_bg", "2025-03-01", "billdate_ed", "2025-03-31"));
                Assert.Equal(new[] { "SK9001", "SK9002" }, Col(t, "accbillno"));
                // Both receipts fall in March, and the open amount is totalled per fee rather than
                // per row: 1200 - 600 - 400 = 200. Adding the fee figures repeated on both rows
                // would give more.
                Assert.Equal(1200.0 - 600 - 400, Total(t, "stillamt"));
            }
        }

        [Fact]
        public void CustomerReceipts_Total_AddsWhatEachShipmentReceivedOnce()
        {
            using (new TwoReceipts())
            using (Form qry = Screen.Create(Dialogs, "FrmStatArriveQry", "客户结算统计查询"))
            using (Form f = Open(UI, "FrmStatArrivepay"))
            {
                DataTable t = Screen.Query(f, Screen.Ask(qry, "Btn_Qry_Click", "csname", "测试到账"));
                Assert.Equal(new[] { "SK9001", "SK9002" }, Col(t, "accbillno"));
                // alpay sums the two rows to 600 + 400 = 1000, while Sumcost, repeated on both
                // rows, totals 5000 once.
                Assert.Equal(600.0 + 400, Total(t, "alpay"));
                Assert.Equal(5000.0, Total(t, "Sumcost"));
            }
        }

        /// <summary>
        /// The list's own 查询: its dialog, shown, given a declaration range, then the rows the grid shows. The
        /// dialogs compare with to_date(...) of the day: the first day's shipment (9001, two receipts) is in,
        /// and the last day's (9002, declared on the 31st, one open fee).
        /// </summary>
        [Theory]
        [InlineData("FrmStatArrivepay", "FrmStatArriveQry", "Btn_Qry_Click", "2025-03-01", "2025-03-01", "9001,9001")]
        [InlineData("FrmStatArrivepay", "FrmStatArriveQry", "Btn_Qry_Click", "2025-03-01", "2025-03-31", "9001,9001,9002")]
        [InlineData("FrmStatRevFee", "FrmStatRevFeeQry", "Btn_Find_Click", "2025-03-01", "2025-03-01", "9001")]
        [InlineData("FrmStatRevFee", "FrmStatRevFeeQry", "Btn_Find_Click", "2025-03-01", "2025-03-31", "9001,9002")]
        public void DateRange_FromTheListsQueryButton_ListsItsFirstAndLastDay(string list, string dialog, string button, string from, string to, string shipments)
        {
            using (new TwoReceipts())
            using (Form f = Open(UI, list))
            {
                // Shipment 9002 is declared on 2025-03-31, the last day of the wider range, with
                // one open receivable fee of 300. TwoReceipts' Dispose removes it.
                BaseOp.ExcStr("insert into rpt_store (storeid, csname, contractno, declarationdate) values (9002, '测试月末公司', 'HT9002', '2025-03-31');"
                    + " insert into rpt_fee (feeid, storeid, feetype, jsdw, feename, currency, amt, feerate, bsamt, feedate) values (9002, 9002, 'rev', '测试月末公司', '运费', 'CNY', 300, 1, 300, '2025-03-31')");
                Drive<FrmBase>(() => Click(f, "Btn_Qry_Click"), dlg =>
                {
                    // Other FrmBase forms that appear during the click are passed over until the
                    // expected dialog shows.
                    if (dlg.GetType().Name != dialog) return false;
                    Field<Control>(dlg, "declarationdate_bg").Text = from;
                    Field<Control>(dlg, "declarationdate_ed").Text = to;
                    Click(dlg, button);
                    return true;
                });
                Pump(() => !Field<BackgroundWorker>(f, "MyWork").IsBusy && Field<DataGridView>(f, "MainList").DataSource != null);
                // No FrmMessage may remain open, so a query that ended in a message box fails the
                // test.
                Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
                // FrmStatArrivepay lists one row per receipt, so shipment 9001 appears twice;
                // FrmStatRevFee lists it once, as the InlineData expect.
                Assert.Equal(shipments, string.Join(",", Col((DataTable)Field<DataGridView>(f, "MainList").DataSource, "storeid")));
            }
        }

        /// <summary>The end day of "last month" as the program's own helper gives it (the month buttons' and the fee-profit dialog's default range).</summary>
        static string LastMonthsLastDay()
        {
            // Element 1 of the helper's result is parsed and rewritten as yyyy-MM-dd for use in
            // the SQL literals.
            return DateTime.Parse(BaseOp.PreMonthFirstDAyAndLastDay()[1]).ToString("yyyy-MM-dd");
        }

        /// <summary>The fee-profit list's 查询 with the dialog's default range (last month): a shipment declared on its last day is listed.</summary>
        [Fact]
        public void FeeProfit_DefaultRange_ListsTheShipmentDeclaredOnLastMonthsLastDay()
        {
            string last = LastMonthsLastDay();
            // Shipment 9003 and its fee are dated on that last day, the edge of the dialog's
            // default range.
            BaseOp.ExcStr("insert into rpt_store (storeid, csname, contractno, declarationdate) values (9003, '测试月末公司', 'HT9003', '" + last + "');"
                + " insert into rpt_fee (feeid, storeid, feetype, jsdw, feename, currency, amt, feerate, bsamt, feedate) values (9003, 9003, 'rev', '测试月末公司', '运费', 'CNY', 300, 1, 300, '" + last + "')");
            try
            {
                using (Form f = Open(UI, "FrmStatFeeProfit"))
                {
                    Drive<GalteZo.Financia.UI.FrmStatFeeProfitQry>(() => Click(f, "Btn_Qry_Click"), dlg =>
                    {
                        // The dialog is confirmed without touching its boxes, so the query runs
                        // with its default range.
                        Click(dlg, "Btn_Find_Click");
                        return true;
                    });
                    Pump(() => !Field<BackgroundWorker>(f, "MyWork").IsBusy && Field<DataGridView>(f, "MainList").DataSource != null);
                    Assert.Contains("9003", Col((DataTable)Field<DataGridView>(f, "MainList").DataSource, "storeid"));
                }
            }
            finally
            {
                // This runs even when an assertion fails, so 9003 is not left in the tables for
                // later tests.
                BaseOp.ExcStr("delete from rpt_fee where feeid = 9003; delete from rpt_store where storeid = 9003");
            }
        }

        /// <summary>The advance-payment list's 按付款日期查询 (last month): a payment written off on its last day is listed.</summary>
        [Fact]
        public void AdvancePayment_LastMonth_ListsThePaymentWrittenOffOnItsLastDay()
        {
            string last = LastMonthsLastDay();
            // Payable fee 9004 is attached to seeded shipment 2. Advance payment YF9004, billtype
            // spdebt, applies 200 of its 500 on last month's last day.
            BaseOp.ExcStr("insert into rpt_fee (feeid, storeid, feetype, jsdw, feename, currency, amt, feerate, bsamt, feedate) values (9004, 2, 'pay', '测试月末船务', '运费', 'CNY', 200, 1, 200, '" + last + "');"
                + " insert into rpt_accbill (accbill_Mid, accbillno, feetype, billtype, accname, storeid, csname, accdate, currency, accamt, exchangerate, bsaccamt) values"
                + " (9004, 'YF9004', 'pay', 'spdebt', '预付款', 2, '测试月末船务', '" + last + "', 'CNY', 500, 1, 500);"
                + " insert into rpt_accbill_d values (9004, 9004, 9004, 200, 1, 200, '" + last + "')");
            try
            {
                using (Form f = Open(UI, "FrmStatPreFeepay"))
                {
                    // The menu item queries last month directly, with no dialog.
                    Click(f, "上月费用ToolStripMenuItem_Click");
                    Pump(() => !Field<BackgroundWorker>(f, "MyWork").IsBusy && Field<DataGridView>(f, "MainList").DataSource != null);
                    Assert.Contains("YF9004", Col((DataTable)Field<DataGridView>(f, "MainList").DataSource, "accbillno"));
                }
            }
            finally
            {
                BaseOp.ExcStr("delete from rpt_accbill_d where accbill_Did = 9004; delete from rpt_accbill where accbill_Mid = 9004; delete from rpt_fee where feeid = 9004");
            }
        }

        [Fact]
        public void Prepayment_DateRange_ListsTheBillsPaidInIt()
        {
            using (Form qry = Screen.Create(Dialogs, "FrmStatPrepayQry"))
            using (Form f = Open(UI, "FrmStatPrepay"))
            {
                DataTable t = Screen.Query(f, Screen.Ask(qry, "Btn_Qry_Click", "accdate_bg", "2024-05-01", "accdate_ed", "2024-05-31"));
                Assert.Equal(new[] { "PZ004" }, Col(t, "noteno"));
            }
        }

        [Fact]
        public void AdvancePayment_DateRange_ListsTheBillsPaidInIt()
        {
            // The dialog here is constructed with XTGY.sys_code, while ReportScreenTests
            // constructs it with OparateFee.CsDebt for FrmStatPreFeerev.
            using (Form qry = Screen.Create(Dialogs, "FrmStatPreFeeQry", XTGY.sys_code))
            using (Form f = Open(UI, "FrmStatPreFeepay"))
            {
                DataTable t = Screen.Query(f, Screen.Ask(qry, "Btn_Qry_Click", "accdate_bg", "2024-05-01", "accdate_ed", "2024-05-31"));
                Assert.Equal(new[] { "YF2024001" }, Col(t, "accbillno"));
            }
        }

        [Fact]
        public void AdvanceReceipt_DateRange_ListsTheBillsReceivedInIt()
        {
            using (Form qry = Screen.Create(Dialogs, "FrmStatPrerevQry"))
            using (Form f = Open(UI, "FrmStatPrerev"))
            {
                DataTable t = Screen.Query(f, Screen.Ask(qry, "Btn_Qry_Click", "accdate_bg", "2024-06-01", "accdate_ed", "2024-06-30"));
                Assert.Equal(new[] { "PZ003" }, Col(t, "noteno"));
            }
        }

        [Fact]
        public void SaleInportStill_QuickSearch_FindsTheParty()
        {
            using (Form f = Open(UI, "FrmStatSaleInportStill_B"))
            {
                Field<Control>(f, "TxtSearch").Text = "国航货运有限公司";
                // Enter in the search box starts the query on MyWork.
                Call(f, "TxtSearch_KeyDown", null, new KeyEventArgs(Keys.Enter));
                var worker = Field<BackgroundWorker>(f, "MyWork");
                DateTime until = DateTime.Now.AddSeconds(20);
                // Polls for up to 20 seconds, pumping messages and sleeping 20 ms between checks;
                // after a timeout the assertion below fails.
                while ((worker.IsBusy || Field<DataGridView>(f, "MainList").DataSource == null) && DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                DataTable t = (DataTable)Field<DataGridView>(f, "MainList").DataSource;
                Assert.Equal(new[] { "YF2024001" }, Col(t, "accbillno"));
            }
        }
    }
}
