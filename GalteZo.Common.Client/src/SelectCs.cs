namespace GalteZo.Common.Client
{
	/// <summary>
	/// 按编号或名称取客户/贸易单位等资料行(找不到时为null)。各业务读取的列来自各自的表,
	/// 成员写在各自的分部文件 SelectCs.&lt;业务&gt;.cs 中。
	/// </summary>
	public static partial class SelectCs
	{
	}
}
