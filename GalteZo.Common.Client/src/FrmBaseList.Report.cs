namespace GalteZo.Common.Client
{
	public partial class FrmBaseList
	{
		/// <summary>
		/// 窗体载入标志(Report.UI FrmStatArrivepay 在构造函数中设定)
		/// </summary>
		public bool B_FrmLoad;
	}
}
