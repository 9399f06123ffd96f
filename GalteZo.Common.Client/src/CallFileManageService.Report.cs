namespace GalteZo.Common.Client
{
	/// <summary>
	/// 文件服务调用：文件管理（FileManage FrmFileList）的重命名
	/// </summary>
	public partial class CallFileManageService
	{
		/// <summary>
		/// 把服务器目录中的文件改名
		/// </summary>
		/// <returns>改名成功返回1,无此文件返回0</returns>
		public int RenameFile(string arg_dir, string arg_oldname, string arg_newname)
		{
			return Service.RenameFile(arg_dir, arg_oldname, arg_newname);
		}
	}
}
