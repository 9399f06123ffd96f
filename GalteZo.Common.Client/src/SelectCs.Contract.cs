using System.Data;

namespace GalteZo.Common.Client
{
	// The contract part's lookups: Contract.Logic GetDefaultData fills a new bill's
	// digest and assist fields from the handbook its hand number names; Contract.UI FrmInContract fills the
	// trading party and the consignee from the trade code typed.
	public static partial class SelectCs
	{
		/// <summary>手册号 → 手册的编码 (v_dcode) 与名称 (v_dname); null when the number is unknown.</summary>
		public static DataRow Returnhandno(string arg_handno)
		{
			DataTable t = new CallCommonService().ReturnDataTable(
				"select handno, dcode as v_dcode, dname as v_dname from handbook where handno = @h and orgid = @orgid",
				new[] { "@h", "@orgid" }, new object[] { (arg_handno ?? "").Trim(), BaseOp.Orgid });
			return t.Rows.Count == 0 ? null : t.Rows[0];
		}

		/// <summary>
		/// 贸易单位 by its trade code (the customers' Tradeno): TRADECODE, TRADENAME, LINKTEL; null when none.
		/// </summary>
		public static DataRow ReturnTrade(string arg_code)
		{
			DataTable t = new CallCommonService().ReturnDataTable(
				"select Tradeno as TRADECODE, csname as TRADENAME, tel as LINKTEL from client"
				+ " where Tradeno = @code and orgid = @orgid and isnull(isdel, 0) = 0 order by csid",
				new[] { "@code", "@orgid" }, new object[] { (arg_code ?? "").Trim(), BaseOp.Orgid });
			return t.Rows.Count == 0 ? null : t.Rows[0];
		}
	}
}
