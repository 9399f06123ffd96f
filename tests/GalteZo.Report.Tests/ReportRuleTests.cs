using System;
using System.Data;
using System.Linq;
using GalteZo.Common.Client;
using GalteZo.Common.Data;
using GalteZo.Report.Logic;
using Xunit;

namespace GalteZo.Report.Tests
{
    /// <summary>The rules the report jobs rest on: the forms the screens write their conditions in,
    /// the dialects inside them, which side a report shows, the period and name filters of the
    /// server's reports, and a bad condition.</summary>
    [Collection("server")]
    public class ReportRuleTests
    {
        static string[] Col(DataTable t, string name)
        {
            return t.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[name])).ToArray();
        }

        [Fact]
        public void Conditions_AreTakenInEveryFormTheScreensWrite()
        {
            var logic = new OparateFee();
            // FrmStatRevFee's search: "where ... or ...".
            Assert.Equal(new[] { "海运费", "报关费" }, Col(logic.StatRevFee(OparateFee.Rev, " where billno='BL2024001' or contractno='BL2024001'"), "feename"));
            // FrmStatPrerev's month buttons leave a trailing "and ".
            Assert.Single(logic.StatPrerev("bgdate='2024-06-01' and eddate='2024-06-01' and ").Rows);
            // FrmStatFeeProfit's search: bare "a or b or c" after the screen's own restriction.
            Assert.Equal(new[] { "3" }, Col(logic.StatFeeProfit("sheetno like '%BL2024003%' OR consignee like '%BL2024003%' OR salesman like '%BL2024003%'"), "storeid"));
            // An empty condition restricts nothing.
            Assert.Equal(4, logic.StatRevFee(OparateFee.Rev, "").Rows.Count);
        }

        [Fact]
        public void Conditions_InOracleAndTSqlForms_RunOnTheServer()
        {
            var logic = new OparateFee();
            // FrmStatArriveQry's declaration-date range (to_date).
            string oracle = " and declarationdate >= to_date('2024-05-10 00:00:00','yyyy-mm-dd hh24:mi:ss') and declarationdate <= to_date('2024-05-31 23:59:59','yyyy-mm-dd hh24:mi:ss')";
            Assert.Equal(new[] { "BL2024002" }, Col(logic.StatArrivepay(oracle), "billno"));
            // FrmStatPreFeerev's month buttons (convert style 111).
            string tsql = " convert(varchar(10),feedate,111) >= '2024/06/01'  and convert(varchar(10),feedate,111) <= '2024/06/30' ";
            Assert.Equal(new[] { "YS2024001" }, Col(logic.StatPreFee(OparateFee.CsDebt, tsql), "accbillno"));
            // FrmStatPrerevQry's amount (nvl).
            Assert.Single(logic.StatPrerev(" and nvl(pre.amt,0)=1000").Rows);
        }

        [Fact]
        public void Reports_ShowTheSideTheirScreenAsksFor()
        {
            var logic = new OparateFee();
            Assert.Equal(new[] { "YS2024001" }, Col(logic.StatPreFee(OparateFee.CsDebt, ""), "accbillno"));
            Assert.Equal(new[] { "YF2024001" }, Col(logic.StatPreFee(XTGY.sys_code, ""), "accbillno"));
            Assert.All(Col(logic.StatRevFee("", ""), "jsdw"), j => Assert.DoesNotContain("贸易", j));
        }

        [Fact]
        public void ServerReports_FilterByPeriodAndNames()
        {
            var op = new CallReportService();
            DataTable june = op.StatCsFeeCheck("", "2024", "6").Tables[0];
            Assert.Equal(400.0, Convert.ToDouble(june.Rows.Cast<DataRow>().Single()["Feeaamt"]));
            Assert.Empty(op.StatCsFeeCheck("", "2023", "").Tables[0].Rows);
            DataTable outCheck = op.StatOutCheck("", "远洋", "", "").Tables[0];
            Assert.Equal(new[] { "远洋船务有限公司" }, Col(outCheck, "supper"));
            Assert.Equal(0.0, Convert.ToDouble(outCheck.Rows[0]["yfce"]));
        }

        [Fact]
        public void BadCondition_ReachesTheScreenAsAnError()
        {
            Assert.ThrowsAny<Exception>(() => new OparateFee().StatFeeProfit(" and nosuchcolumn = 1"));
        }
    }
}
