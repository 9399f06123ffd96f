using System;
using System.Data;
using System.Globalization;

namespace GalteZo.Common.Client
{
	// The contract and job parts' additions: exchange rates and base
	// currencies for the contract screen (Contract.UI FrmInContract) and the customs tax (Job.Logic OparateJob.ComputeTax).
	public static partial class BaseOp
	{
		/// <summary>
		/// 报关汇率: the organisation's rate of a currency (by code or name) from the currency table;
		/// 1 when the currency isn't there, as ReturnExchangerate does.
		/// </summary>
		public static double QpExchangerate(string arg_cur)
		{
			DataTable t = new CallCommonService().ReturnDataTable(
				"select exchangerate from currency where orgid = @orgid and (currency = @c or currencyname = @c or billtype = @c) order by id",
				new[] { "@orgid", "@c" }, new object[] { Orgid, (arg_cur ?? "").Trim() });
			if (t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value)
			{
				return 1;
			}
			return Convert.ToDouble(t.Rows[0][0], CultureInfo.InvariantCulture);
		}

		/// <summary>报关汇率 as text (the same rate as QpExchangerate).</summary>
		public static string QpZwExchangerate(string arg_cur)
		{
			return QpExchangerate(arg_cur).ToString();
		}

		/// <summary>
		/// 本位币 of a company (organisation id): its orgcurrency; this organisation's own currency
		/// when the company has none.
		/// </summary>
		public static string ReturnChineseCur(string arg_comid)
		{
			long comid;
			if (long.TryParse((arg_comid ?? "").Trim(), out comid))
			{
				DataTable t = new CallCommonService().ReturnDataTable(
					"select orgcurrency from orgss where orgid = @id", new[] { "@id" }, new object[] { comid });
				if (t.Rows.Count > 0 && t.Rows[0][0].ToString() != "")
				{
					return t.Rows[0][0].ToString();
				}
			}
			return Orgcurrency;
		}
	}
}
