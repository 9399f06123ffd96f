namespace GalteZo.Common.Client
{
	// The contract part's additions: Contract.UI FrmInContractQry closes a date it
	// puts in a where clause with these, the start or the end of that day.
	public static partial class AppSet
	{
		/// <summary>日期条件的开始: 当天 0 点 (with the closing quote).</summary>
		public const string sDateBg = " 00:00:00'";
		/// <summary>日期条件的结束: 当天最后一秒 (with the closing quote).</summary>
		public const string sDateEd = " 23:59:59'";
	}
}
