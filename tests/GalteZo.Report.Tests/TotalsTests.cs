/*
 * Runs the report screens against the server on a fixed set of shipments, fees and bills that Rows
 * inserts and later removes. Each test opens a screen by type name from the report UI assembly and
 * starts its query through the screen's own handlers. That is either the search box's Enter
 * handler, or a query button whose dialog the test fills in. Shown then waits for the screen's
 * MyWork worker and checks that the screen's wait window is gone and that the grid ends in the
 * totals row. The assertions compare listed columns and column totals with sums taken from the
 * seeded rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using static GalteZo.Report.Tests.ReportQueryTests;
using Xunit;

namespace GalteZo.Report.Tests
{
    /// <summary>
    /// The report screens' totals rows, each screen searched through its own handlers on rows of its own:
    /// the wait window closes and the totals row shows what the rows hold, each amount once.
    /// </summary>
    [Collection("server")]
    public class TotalsTests
    {
        /// <summary>
        /// Assembly name handed to Open together with each screen's type name.
        /// </summary>
        const string UI = "GalteZo.Report.UI";

        /// <summary>
        /// Two export shipments of one customer in February 2026 (5000, invoiced VTI9101, and 3000), each with
        /// receivable fees and a payable fee to its own supplier; receipt SK9101 (counter fee 6) settles both
        /// fees of the first, payment FK9101 its payable fee; YF9101 is an advance payment.
        /// </summary>
        sealed class Rows : IDisposable
        {
            /// <summary>
            /// Every key inserted here lies in 9101–9199, the range Dispose deletes, so a test that
            /// adds rows of its own must keep its keys in that range too.
            /// </summary>
            public Rows()
            {
                // Shipment 9102 has a null invoice number and zero turntax, so only 9101 can count
                // toward invoiced and turntax totals. The three detail lines tie bill 9101 to fees
                // 9101 (1200) and 9102 (300), and bill 9103 to fee 9103 (800).
                BaseOp.ExcStr("insert into rpt_store (storeid, iotype, csname, contractno, invoiceno, billcur, Sumcost, declarationdate, declaredate, turntax) values"
                    + " (9101, 'out', '合计测试公司', 'HT9101', 'VTI9101', 'CNY', 5000, '2026-02-10', '2026-02-11', 150), (9102, 'out', '合计测试公司', 'HT9102', null, 'CNY', 3000, '2026-02-12', '2026-02-13', 0);"
                    + " insert into rpt_fee (feeid, storeid, feetype, jsdw, feename, currency, amt, feerate, bsamt, feedate) values"
                    + " (9101, 9101, 'rev', '合计测试公司', '运费', 'CNY', 1200, 1, 1200, '2026-02-11'), (9102, 9101, 'rev', '合计测试公司', '报关费', 'CNY', 300, 1, 300, '2026-02-11'),"
                    + " (9103, 9101, 'pay', '合计测试船务', '运费', 'CNY', 800, 1, 800, '2026-02-11'), (9104, 9102, 'rev', '合计测试公司', '运费', 'CNY', 700, 1, 700, '2026-02-13'),"
                    + " (9105, 9102, 'pay', '合计测试报关行', '报关费', 'CNY', 400, 1, 400, '2026-02-13');"
                    + " insert into rpt_accbill (accbill_Mid, accbillno, feetype, billtype, accname, storeid, csname, accdate, currency, accamt, exchangerate, bsaccamt, noteno, CounterFee) values"
                    + " (9101, 'SK9101', 'rev', '', '收款', 9101, '合计测试公司', '2026-02-20', 'CNY', 1500, 1, 1500, 'PZ9101', 6),"
                    + " (9102, 'YF9101', 'pay', 'spdebt', '预付款', 9101, '合计测试船务', '2026-02-05', 'CNY', 500, 1, 500, 'PZ9102', 0),"
                    + " (9103, 'FK9101', 'pay', '', '付款', 9101, '合计测试船务', '2026-02-21', 'CNY', 800, 1, 800, 'PZ9103', 0);"
                    + " insert into rpt_accbill_d values (9101, 9101, 9101, 1200, 1, 1200, '2026-02-20'), (9102, 9101, 9102, 300, 1, 300, '2026-02-20'), (9103, 9103, 9103, 800, 1, 800, '2026-02-21')");
            }

            /// <summary>
            /// Deletes detail lines, then bills, fees and shipments, in that order, by key range.
            /// This also removes the rows the tests add themselves (bill 9104, details 9104–9105,
            /// fee 9106).
            /// </summary>
            public void Dispose()
            {
                BaseOp.ExcStr("delete from rpt_accbill_d where accbill_Did between 9101 and 9199; delete from rpt_accbill where accbill_Mid between 9101 and 9199;"
                    + " delete from rpt_fee where feeid between 9101 and 9199; delete from rpt_store where storeid between 9101 and 9199");
            }
        }

        /// <summary>Types the text into the screen's search box and presses Enter.</summary>
        static DataTable Search(Form f, string text)
        {
            Field<Control>(f, "TxtSearch").Text = text;
            // Runs the screen's own TxtSearch_KeyDown handler with an Enter key event, which is
            // what starts the search.
            Click(f, "TxtSearch_KeyDown", new KeyEventArgs(Keys.Enter));
            return Shown(f);
        }

        /// <summary>Waits for the screen's worker; its wait window is closed and its last row is the totals row.</summary>
        static DataTable Shown(Form f)
        {
            // Pump waits until the worker is no longer busy, so the grid has been bound before
            // anything is read.
            var worker = Field<BackgroundWorker>(f, "MyWork");
            Pump(() => !worker.IsBusy);
            // A message window still owned by this screen after the worker has finished means the
            // wait window was left open.
            Assert.Empty(Application.OpenForms.OfType<FrmMessage>().Where(m => m.Owner == f));
            var grid = Field<DataGridView>(f, "MainList");
            // Rows.Count - 1 is the last grid row, and it must hold the totals label in its first
            // cell. A grid with no rows fails here with an index error.
            Assert.Equal("合计：", grid.Rows[grid.Rows.Count - 1].Cells[0].Value);
            // Callers read columns and totals from the bound DataTable rather than from the grid
            // cells.
            return (DataTable)grid.DataSource;
        }

        /// <summary>
        /// Each case gives a screen, the text typed into its search box, the column read back and
        /// the values expected there in order. SK9101 appears twice, matching its two detail lines.
        /// Searched by the customer, FrmStatPayFee lists the units of the payable fees on both
        /// shipments: 9103 and 9105.
        /// </summary>
        [Theory]
        [InlineData("FrmStatInportStill", "SK9101", "billno", new[] { "SK9101", "SK9101" })]
        [InlineData("FrmStatPrepay", "合计测试船务", "noteno", new[] { "PZ9102" })]
        [InlineData("FrmStatPreFeepay", "YF9101", "accbillno", new[] { "YF9101" })]
        [InlineData("FrmStatPayFee", "合计测试公司", "jsdw", new[] { "合计测试船务", "合计测试报关行" })]
        public void Search_ClosesTheWaitWindow_AndShowsTheTotalsRow(string screen, string text, string column, string[] shown)
        {
            // The form is disposed before the Rows that it read.
            using (new Rows())
            using (Form f = Open(UI, screen))
                Assert.Equal(shown, Col(Search(f, text), column));
        }

        /// <summary>An advance receipt (1000) written off against two fees: its amount is totalled once.</summary>
        [Fact]
        public void AdvanceReceipts_Total_AddsEachBillsAmountOnce()
        {
            using (new Rows())
            using (Form f = Open(UI, "FrmStatPreFeerev"))
            {
                // Advance receipt YS9101 gets two detail lines, 600 against fee 9101 and 300
                // against fee 9102. Summing its amount per detail line would give 2000, so a total
                // of 1000 shows the bill is counted once.
                BaseOp.ExcStr("insert into rpt_accbill (accbill_Mid, accbillno, feetype, billtype, accname, storeid, csname, accdate, currency, accamt, exchangerate, bsaccamt) values"
                    + " (9104, 'YS9101', 'rev', 'csdebt', '预收款', 9101, '合计测试公司', '2026-02-06', 'CNY', 1000, 1, 1000);"
                    + " insert into rpt_accbill_d values (9104, 9104, 9101, 600, 1, 600, '2026-02-20'), (9105, 9104, 9102, 300, 1, 300, '2026-02-20')");
                DataTable t = Search(f, "合计测试公司");
                // One listed bill, followed by the totals row with an empty accbillno.
                Assert.Equal(new[] { "YS9101", "" }, Col(t, "accbillno"));
                Assert.Equal(1000.0, Total(t, "accamt"));
            }
        }

        /// <summary>
        /// Expected totals are worked from the fixture. ckamt covers both shipments (5000+3000) and
        /// fpamt only the invoiced 5000. ysamt equals all receivable fees (1200+300+700 = 2200),
        /// and ysce 700 is that sum less receipt SK9101's 1500. yfamt is both payable fees
        /// (800+400), and yfce 400 is that sum less payment FK9101's 800. turnamt is shipment
        /// 9101's turntax of 150.
        /// </summary>
        [Fact]
        public void OutCheck_TotalsTheAmountsNamedByHeaderText()
        {
            using (new Rows())
            using (Form f = Open(UI, "FrmStatOutCheck"))
            {
                // The query button opens a FrmStatCheckQry. The callback fills its customer, year
                // and month boxes and presses that dialog's own query button.
                Drive<GalteZo.Financia.UI.FrmStatCheckQry>(() => Click(f, "Btn_Qry_Click"), q =>
                {
                    Field<Control>(q, "csname").Text = "合计测试公司";
                    Field<Control>(q, "Txt_Year").Text = "2026";
                    Field<Control>(q, "Txt_Month").Text = "2";
                    Click(q, "Btn_Qry_Click");
                    return true;
                });
                DataTable t = Shown(f);
                Assert.Equal(new[] { "合计测试报关行", "合计测试船务" }, Col(t, "supper"));
                Assert.Equal(5000.0 + 3000, Total(t, "ckamt"));
                Assert.Equal(5000.0, Total(t, "fpamt"));
                Assert.Equal(1500.0 + 700, Total(t, "ysamt"));
                Assert.Equal(800.0 + 400, Total(t, "yfamt"));
                Assert.Equal(150.0, Total(t, "turnamt"));
                Assert.Equal(700.0, Total(t, "ysce"));
                Assert.Equal(400.0, Total(t, "yfce"));
            }
        }

        /// <summary>The 结算单位 box of FrmStatPayFee's own 查询 dialog: that unit's fees only, also on a shipment with another unit's fee.</summary>
        [Fact]
        public void PayFee_QueryBySettlementUnit_ListsThatUnitsFeesOnly()
        {
            using (new Rows())
            using (Form f = Open(UI, "FrmStatPayFee"))
            {
                // Fee 9106 puts a second payable unit on shipment 9101, which already has fee 9103
                // to another unit. The query must return 9106 (200) and 9105 (400), but not 9103.
                BaseOp.ExcStr("insert into rpt_fee (feeid, storeid, feetype, jsdw, feename, currency, amt, feerate, bsamt, feedate) values (9106, 9101, 'pay', '合计测试报关行', '报关费', 'CNY', 200, 1, 200, '2026-02-11')");
                Drive<GalteZo.Financia.UI.FrmStatRevFeeQry>(() => Click(f, "Btn_Qry_Click"), q =>
                {
                    Field<Control>(q, "jsdw").Text = "合计测试报关行";
                    Field<Control>(q, "declarationdate_bg").Text = "2026-02-01";
                    Field<Control>(q, "declarationdate_ed").Text = "2026-02-28";
                    Click(q, "Btn_Find_Click");
                    return true;
                });
                DataTable t = Shown(f);
                Assert.Equal(new[] { "合计测试报关行", "合计测试报关行" }, Col(t, "jsdw"));
                // Amounts come back as strings in this listing.
                Assert.Equal(new[] { "200", "400" }, Col(t, "amt"));
            }
        }

        [Fact]
        public void OpenReceipts_CounterFee_CountsEachReceiptOnce()
        {
            using (new Rows())
            using (Form f = Open(UI, "FrmStatInportStill_B"))
            {
                // SK9101 is listed on two lines, one per detail line, yet its CounterFee of 6 must
                // be totalled once rather than giving 12.
                DataTable t = Search(f, "SK9101");
                Assert.Equal(new[] { "SK9101", "SK9101" }, Col(t, "accbillno"));
                Assert.Equal(6.0, Total(t, "CounterFee"));
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CustomerReceipts_TotalEachShipmentOnce_TickedOrNot(bool ticked)
        {
            using (new Rows())
            using (Form f = Open(UI, "FrmStatArrivepay"))
            {
                // The results below must be the same whether Btn_Check is ticked or not.
                Field<CheckBox>(f, "Btn_Check").Checked = ticked;
                DataTable t = Search(f, "合计测试公司");
                // The two detail lines of SK9101, then the totals row.
                Assert.Equal(new[] { "SK9101", "SK9101", "" }, Col(t, "accbillno"));
                // Sumcost is 8000 even though shipment 9101 fills both listed lines, so each
                // shipment counts once. alpay is the 1500 receipt counted once, and thispay is the
                // two settled amounts, 1200 and 300.
                Assert.Equal(5000.0 + 3000, Total(t, "Sumcost"));
                Assert.Equal(1500.0, Total(t, "alpay"));
                Assert.Equal(1200.0 + 300, Total(t, "thispay"));
            }
        }

        /// <summary>
        /// Shipment 9101 is the only invoiced one and has both YF9101 and FK9101. Searching by its
        /// invoice number must find only payment FK9101.
        /// </summary>
        [Fact]
        public void SaleInportStill_FindsThePaymentByInvoiceNumber()
        {
            using (new Rows())
            using (Form f = Open(UI, "FrmStatSaleInportStill_B"))
                Assert.Equal(new[] { "FK9101" }, Col(Search(f, "VTI9101"), "accbillno"));
        }
    }
}
