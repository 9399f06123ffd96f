/*
 * Checks the figures each report screen computes from the seeded report data. Most tests let a
 * query dialog write the condition through Screen.Ask and pass it to the report form through
 * Screen.Query. A few write the condition by hand or pass null, and two read OparateFee's results
 * directly instead of a screen's table. Data drops the totals row so assertions see only data
 * rows, and Single fails whenever a filter matches more or fewer than one row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Report.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Report.Tests
{
    /// <summary>
    /// Each report screen opened as the main window opens it, given the condition its query dialog
    /// writes, showing the rows the stand-in computes from db/seed/30_report.sql.
    /// </summary>
    [Collection("server")]
    public class ReportScreenTests
    {
        const string UI = "GalteZo.Report.UI", Dialogs = "GalteZo.Financia.UI";

        static DataRow[] Data(DataTable t)
        {
            // The last row is the total row ShowSum adds.
            return t.Rows.Cast<DataRow>().Take(t.Rows.Count - 1).ToArray();
        }

        [Fact]
        public void FeeProfit_ShowsReceivableAgainstPayablePerFee()
        {
            using (Form qry = Screen.Create(Dialogs, "FrmStatFeeProfitQry"))
            using (Form f = Open(UI, "FrmStatFeeProfit"))
            {
                // Two filters together, a customer name and a fee name, narrow the report to one
                // fee row.
                string where = Screen.Ask(qry, "Btn_Find_Click", "csname", "华东", "feename", "海运费");
                DataTable t = Screen.Query(f, where);
                DataRow row = Data(t).Single();
                Assert.Equal("BL2024001", row["billno"]);
                Assert.Equal(7100.0, Convert.ToDouble(row["Srmbamt"]));
                Assert.Equal(5680.0, Convert.ToDouble(row["Frmbamt"]));
                // Receivable 7100 less payable 5680 gives the profit 1420. With one data row, the
                // totals row's LR is the same 1420.
                Assert.Equal(1420.0, Convert.ToDouble(row["LR"]));
                Assert.Equal(1420.0, Convert.ToDouble(t.Rows[t.Rows.Count - 1]["LR"]));
            }
        }

        [Fact]
        public void RevFee_And_PayFee_ListTheirSideWithWhatIsStillOpen()
        {
            using (Form qry = Screen.Create(Dialogs, "FrmStatRevFeeQry"))
            using (Form rev = Open(UI, "FrmStatRevFee"))
            {
                string where = Screen.Ask(qry, "Btn_Find_Click", "cname", "南方电子有限公司");
                DataRow row = Data(Screen.Query(rev, where)).Single();
                Assert.Equal("空运费", row["feename"]);
                Assert.Equal(2130.0, Convert.ToDouble(row["bsalpay"]));
                Assert.Equal(2130.0, Convert.ToDouble(row["bsstillamt"]));
                Assert.Equal(300.0, Convert.ToDouble(row["stillamt"]));
            }
            // FrmStatPayFee's total row names csname (a text column), so its rows are read from the logic it calls.
            DataTable pay = new OparateFee().StatRevFee("", " csname like '%南方%' or tradename like '%南方%' ");
            Assert.Equal("国航货运有限公司", pay.Rows.Cast<DataRow>().Single()["jsdw"]);
        }

        [Fact]
        public void Arrive_ListsSettlementsOfEachShipment()
        {
            using (Form qry = Screen.Create(Dialogs, "FrmStatArriveQry", "客户结算统计查询"))
            using (Form f = Open(UI, "FrmStatArrivepay"))
            {
                // A customer-name filter combined with currency USD leaves one settlement, with
                // 2900 still open.
                string where = Screen.Ask(qry, "Btn_Qry_Click", "csname", "华东", "billcur", "USD");
                DataRow row = Data(Screen.Query(f, where)).Single();
                Assert.Equal("SK2024001", row["accbillno"]);
                Assert.Equal(2900.0, Convert.ToDouble(row["stillamt"]));
            }
            using (Form f = Open(UI, "FrmStatArriverev"))
            {
                // This condition is written by hand in the dialog's form and matches FK in the
                // bill number or two other columns.
                DataRow[] rows = Data(Screen.Query(f, " AND (ACCBILLNO LIKE '%FK%' OR scottare LIKE '%FK%' OR consignee LIKE '%FK%')"));
                Assert.Equal("远洋船务有限公司", rows.Single()["agentcsno"]);
            }
        }

        [Fact]
        public void Still_ListsReceiptsAgainstTheirFees()
        {
            using (Form qry = Screen.Create(Dialogs, "FrmStatInportStillQry"))
            using (Form f = Open(UI, "FrmStatInportStill"))
            {
                DataRow row = Data(Screen.Query(f, Screen.Ask(qry, "Btn_Qry_Click", "csname", "南方"))).Single();
                Assert.Equal("SK2024002", row["billno"]);
                Assert.Equal(0.0, Convert.ToDouble(row["still"]));
            }
            using (Form f = Open(UI, "FrmStatInportStill_B"))
            {
                // The condition filters fee.declaredate to May 2024, which holds both seeded
                // receipts, listed in this order.
                DataRow[] rows = Data(Screen.Query(f, " and fee.declaredate>='2024-05-01'  and fee.declaredate<='2024-05-31'"));
                Assert.Equal(new[] { "SK2024001", "SK2024002" }, rows.Select(r => (string)r["accbillno"]));
            }
            using (Form f = Open(UI, "FrmStatSaleInportStill_B"))
                Assert.Equal(2, Data(Screen.Query(f, "")).Length);
            using (Form f = Open(UI, "FrmStatInSaleStill"))
                Assert.Equal("YF2024001", Data(Screen.Query(f, "(billno like '%YF%')")).Single()["billno"]);
        }

        [Fact]
        public void OutSaleStill_ShowsWhatEachShipmentStillOwes()
        {
            using (Form qry = Screen.Create(Dialogs, "FrmStatOutStillQry"))
            using (Form f = Open(UI, "FrmStatOutSaleStill"))
            {
                string where = Screen.Ask(qry, "Btn_Qry_Click", "csname", "南方电子有限公司");
                DataRow row = Data(Screen.Query(f, where)).Single();
                Assert.Equal(2870.0, Convert.ToDouble(row["still"]));
            }
        }

        [Fact]
        public void Prepayments_ShowWhatIsOffsetAndWhatIsLeft()
        {
            using (Form qry = Screen.Create(Dialogs, "FrmStatPrerevQry"))
            using (Form f = Open(UI, "FrmStatPrerev"))
            {
                string where = Screen.Ask(qry, "Btn_Qry_Click", "csname", "华东");
                DataRow row = Data(Screen.Query(f, where)).Single();
                Assert.Equal(400.0, Convert.ToDouble(row["selectamt"]));
                Assert.Equal(600.0, Convert.ToDouble(row["stillamt"]));
            }
            // StatPrepay is called directly with a condition starting with AND, and one row must
            // match.
            DataRow pay = new OparateFee().StatPrepay(" and owname like '%南方%'").Rows.Cast<DataRow>().Single();
            Assert.Equal(355.0, Convert.ToDouble(pay["NotOffamt"]));
        }

        [Fact]
        public void PreFee_ListsAdvanceReceiptsWithTheirRunningBalance()
        {
            // OparateFee.CsDebt is passed to the dialog's constructor for the receipt-side list
            // FrmStatPreFeerev.
            using (Form qry = Screen.Create(Dialogs, "FrmStatPreFeeQry", OparateFee.CsDebt))
            using (Form f = Open(UI, "FrmStatPreFeerev"))
            {
                string where = Screen.Ask(qry, "Btn_Qry_Click", "csname", "华东");
                DataRow row = Data(Screen.Query(f, where)).Single();
                Assert.Equal("YS2024001", row["accbillno"]);
                Assert.Equal(600.0, Convert.ToDouble(row["bsstill"]));
            }
        }

        [Fact]
        public void ServerReports_CheckFeesAgainstFinance()
        {
            using (Form f = Open(UI, "FrmStatCsFeeCheck"))
            {
                // A null condition gets the whole report, and Single with a predicate picks one
                // customer's row out of several.
                DataRow row = Data(Screen.Query(f, null)).Single(r => (string)r["csname"] == "南方电子有限公司");
                Assert.Equal(2130.0, Convert.ToDouble(row["diffamt"]));
            }
            using (Form f = Open(UI, "FrmStatInCheck"))
            {
                // FrmStatInCheck must give exactly one row for the seeded data.
                DataRow row = Data(Screen.Query(f, null)).Single();
                Assert.Equal("上海报关行", row["supper"]);
                Assert.Equal(250.0, Convert.ToDouble(row["yfce"]));
            }
        }
    }
}
