using System.Data;

namespace GalteZo.Common.Client
{
	// The job part's addition: Job.Logic OparateCustoms.RecomputeFee prices a
	// customer's fee for a job.
	public partial class CallCommonService
	{
		/// <summary>
		/// 费用金额: the customer's price for a fee (csfeeprice, by job type and unit; the row without a
		/// unit when none matches) times the quantity; one table with feenameid, currency, prc, qty, amt
		/// (no rows when the customer has no price for the fee).
		/// </summary>
		public DataSet GetFeeAmt(long arg_csid, long arg_feeid, string arg_jobtype, string arg_unit, string arg_qty, long arg_storeid)
		{
			decimal qty;
			decimal.TryParse(arg_qty, out qty);
			DataTable t = ReturnDataTable(
				"select top 1 feenameid, currency, prc, @qty as qty, prc * @qty as amt from csfeeprice"
				+ " where csid = @csid and feenameid = @feeid and jobtype = @jobtype and (unit = @unit or isnull(unit, '') = '')"
				+ " order by case when unit = @unit then 0 else 1 end",
				new[] { "@csid", "@feeid", "@jobtype", "@unit", "@qty" },
				new object[] { arg_csid, arg_feeid, arg_jobtype, arg_unit, qty });
			DataSet ds = new DataSet();
			ds.Tables.Add(t.Copy());
			return ds;
		}
	}
}
