// Part of the stand-in application server: the reports of the report part that the
// application server computes itself. Callers: Report.UI FrmStatCsFeeCheck, FrmStatInCheck, FrmStatOutCheck
// through CallReportService. Rows come from the report tables of db/schema/30_report.sql; the
// year and month pick the shipments by declaration date ("" = any), the names match by substring.
using System.Data;

namespace GalteZo.StandInServer.Services
{
	public partial class ReportWebService
	{
		// Shipments of the period with their customer, each with its receivable / payable fees and what
		// was settled of them (base currency). @p0 customer, @p1 year, @p2 month.
		const string Period =
			"from rpt_store s where s.csname like '%' || @p0 || '%' " +
			"and (@p1 = '' or strftime('%Y', s.declarationdate) = @p1) " +
			"and (@p2 = '' or strftime('%m', s.declarationdate) = substr('0' || @p2, -2)) ";

		const string FeeSettled =
			"(select f.*, coalesce((select sum(d.bsthispay) from rpt_accbill_d d where d.feeid = f.feeid), 0) as bspaid from rpt_fee f)";

		/// <summary>
		/// 客户费用核对: per customer, the receivable fees booked on its shipments (Feeaamt), what finance
		/// received against them (Financiaamt), the difference and the vouchers of those receipts.
		/// </summary>
		public byte[] StatCsFeeCheck(string csName, string year, string month)
		{
			string sql = "select s.csname, sum(f.bsamt) as Feeaamt, sum(f.bspaid) as Financiaamt, sum(f.bsamt) - sum(f.bspaid) as diffamt, " +
				"(select group_concat(distinct b.noteno) from rpt_accbill b join rpt_accbill_d d on d.accbill_Mid = b.accbill_Mid " +
				"join rpt_fee x on x.feeid = d.feeid join rpt_store y on y.storeid = x.storeid where y.csname = s.csname and x.feetype = 'rev' and y.storeid in (select s.storeid " + Period + ")) as noteno " +
				"from rpt_store s join " + FeeSettled + " f on f.storeid = s.storeid and f.feetype = 'rev' " +
				"where s.storeid in (select s.storeid " + Period + ") group by s.csname order by s.csname";
			return Pack(Set(Db.Select(sql, csName ?? "", year ?? "", month ?? "")));
		}

		/// <summary>
		/// 进口对账 (import shipments): one row per customer and supplier of the period. ysje/yfje the
		/// receivable / payable fees, yshkamt/yfhkamt what was settled, ysce/yfce what is still open,
		/// wkfpje the receivable fees not yet invoiced, kcamt the goods value, kcxj the shipments counted,
		/// wfgd the shipments not yet cleared, kcce goods value less receivable fees.
		/// </summary>
		public byte[] StatInCheck(string csName, string supplier, string year, string month)
		{
			string sql = "select p.jsdw as supper, s.csname, s.billcur as cur, " +
				"sum(case when s.declaredate is null then 1 else 0 end) as wfgd, " +
				"sum((select coalesce(sum(r.bsamt), 0) from rpt_fee r where r.storeid = s.storeid and r.feetype = 'rev' and r.invno is null)) as wkfpje, " +
				"count(*) as kcxj, sum(r.ys) as ysje, sum(p.bsamt) as yfje, sum(s.Sumcost) as kcamt, sum(r.yshk) as yshkamt, sum(p.bspaid) as yfhkamt, " +
				"sum(s.Sumcost) - sum(r.ys) as kcce, sum(r.ys) - sum(r.yshk) as ysce, sum(p.bsamt) - sum(p.bspaid) as yfce " +
				Joined + " group by p.jsdw, s.csname, s.billcur order by s.csname, p.jsdw";
			return Pack(Set(Db.Select(sql, csName ?? "", year ?? "", month ?? "", supplier ?? "", "in")));
		}

		/// <summary>
		/// 出口对账 (export shipments): one row per customer and supplier of the period. ckamt the goods
		/// shipped, fpamt the part invoiced, ysamt/yfamt receivable / payable fees, ysfyamt/yffyamt what
		/// was settled, ysce/yfce what is open, turnamt/ytsamt the tax to be refunded, wsfpamt the receivable
		/// fees not yet invoiced, ckzpamt the goods not yet invoiced.
		/// </summary>
		public byte[] StatOutCheck(string csName, string supplier, string year, string month)
		{
			string sql = "select p.jsdw as supper, s.csname, sum(s.Sumcost) as ckamt, " +
				"sum(case when s.invoiceno is null then 0 else s.Sumcost end) as fpamt, sum(r.ys) as ysamt, sum(p.bsamt) as yfamt, " +
				"sum(s.turntax) as turnamt, sum(r.yshk) as ysfyamt, sum(p.bspaid) as yffyamt, " +
				"sum(case when s.invoiceno is null then s.Sumcost else 0 end) as ckzpamt, sum(s.turntax) as ytsamt, " +
				"sum((select coalesce(sum(x.bsamt), 0) from rpt_fee x where x.storeid = s.storeid and x.feetype = 'rev' and x.invno is null)) as wsfpamt, " +
				"sum(r.ys) - sum(r.yshk) as ysce, sum(p.bsamt) - sum(p.bspaid) as yfce " +
				Joined + " group by p.jsdw, s.csname order by s.csname, p.jsdw";
			return Pack(Set(Db.Select(sql, csName ?? "", year ?? "", month ?? "", supplier ?? "", "out")));
		}

		// Shipments of the period and direction, one row per payable supplier (p, summed by supplier),
		// with the shipment's receivable totals (r). @p3 supplier, @p4 direction (in / out).
		const string Joined =
			"from rpt_store s " +
			"join (select storeid, jsdw, sum(bsamt) as bsamt, sum(bspaid) as bspaid from " + FeeSettled + " f where feetype = 'pay' " +
			"group by storeid, jsdw) p on p.storeid = s.storeid and p.jsdw like '%' || @p3 || '%' " +
			"left join (select storeid, sum(bsamt) as ys, sum(bspaid) as yshk from " + FeeSettled + " f where feetype = 'rev' " +
			"group by storeid) r on r.storeid = s.storeid " +
			"where s.iotype = @p4 and s.storeid in (select s.storeid " + Period + ")";

		static DataSet Set(DataTable t)
		{
			var ds = new DataSet("NewDataSet");
			t.TableName = "Table";
			ds.Tables.Add(t);
			return ds;
		}
	}
}
