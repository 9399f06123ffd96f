using System.Data;

namespace GalteZo.Common.Client
{
	// The store screens' lookup: the customers of BASE_CS.
	public static partial class SelectCs
	{
		/// <summary>
		/// 客户 by its code or name and kind ("0" 客户): Id, Name, Number, Linker, CurName; null when none
		/// (Store.UI FrmImportFile).
		/// </summary>
		public static DataRow ReturnUseCs(string arg_text, string arg_type)
		{
			DataTable t = new CallCommonService().ReturnDataTable(
				"select CSID as Id, CSNAME as Name, CSCODE as Number, LINKER as Linker, CURNAME as CurName from BASE_CS " +
				"where (CSCODE = @t or CSNAME = @t) and (@type = '' or ifnull(CSTYPE, '0') = @type) order by CSID",
				new[] { "@t", "@type" }, new object[] { (arg_text ?? "").Trim(), arg_type ?? "" });
			return t.Rows.Count == 0 ? null : t.Rows[0];
		}
	}
}
