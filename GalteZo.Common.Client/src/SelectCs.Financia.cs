using System.Data;

namespace GalteZo.Common.Client
{
	// The finance screens' lookups: the partners of tb_Fi_Partner (a view of client, db/schema/20_financia.sql).
	public static partial class SelectCs
	{
		/// <summary>往来单位 by its code or name; null when none.</summary>
		static DataRow Partner(string arg_text)
		{
			DataTable t = new CallCommonService().ReturnDataTable(
				"select p.*, p.shortname as 中文简称 from tb_Fi_Partner p where p.cscode = @t or p.csname = @t or p.shortname = @t order by p.partnerid",
				new[] { "@t" }, new object[] { (arg_text ?? "").Trim() });
			return t.Rows.Count == 0 ? null : t.Rows[0];
		}

		/// <summary>收款单的客户 (FrmBackMoney): partnerid, csname, cslinker, bankname, accountno, currency.</summary>
		public static DataRow ReturnUseCs(string arg_csname)
		{
			return Partner(arg_csname);
		}

		/// <summary>查询条件的客户 (FrmStatFeeProfitQry, FrmStatRevFeeQry): the row's 中文简称 (NAME_C) replaces the typed text.</summary>
		public static DataRow ReturnCs(string arg_text)
		{
			return Partner(arg_text);
		}
	}
}
