namespace GalteZo.Common.Client
{
	/// <summary>
	/// 界面设定
	/// </summary>
	public static partial class AppSet
	{
		/// <summary>日期显示格式</summary>
		public const string sDateFormat = "yyyy-MM-dd";
	}
}
