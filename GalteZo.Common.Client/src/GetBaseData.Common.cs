using System.Data;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 基础数据(登录时加载):the loads are in GetBaseData.cs; these are the
	/// tables Common.Client's own files read.
	/// </summary>
	public static partial class GetBaseData
	{
		/// <summary>用户可用的业务类型(BaseOp.StoreType过滤)</summary>
		public static DataTable UserStoretype;
		/// <summary>用户可用的客户</summary>
		public static DataTable UserCs;
	}
}
