namespace GalteZo.Common.Client
{
	/// <summary>
	/// 系统代码表(SysCodeTable)中的代码类型
	/// </summary>
	public static class class_code
	{
		/// <summary>费用项目</summary>
		public const string CODE_TYPE_COST_ITEM = "COST_ITEM";
	}
}
