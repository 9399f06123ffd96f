using System.Data;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	// The store parts' additions: the two pickers Receipts.UI's FrmTruck opens, and
	// the run environment Store.UI's FrmOutDifferent sets before it builds itself.
	public static partial class BaseOp
	{
		/// <summary>
		/// 选择客户 (查询窗体, 使用状态, 客户类型): the customer picker with all three of its filters.
		/// </summary>
		public static DataRow[] SelectCs(string arg_isMulSelect, string arg_isUse, string arg_iscs)
		{
			DataRow[] rows = null;
			using (FrmFindAllcs frm = new FrmFindAllcs(arg_isMulSelect, arg_isUse, arg_iscs))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					rows = frm.SelectRow;
				}
			}
			return rows;
		}

		/// <summary>
		/// 运行环境: the program's own folder is the working folder, so the relative paths of the
		/// screens (reports, exports) resolve beside GalteZo.exe.
		/// </summary>
		public static void RunEnvironment()
		{
			System.IO.Directory.SetCurrentDirectory(Application.StartupPath);
		}

		/// <summary>
		/// 选择车辆: the vehicle picker (FrmFindCarNo).
		/// </summary>
		public static DataRow[] SelectVoiture(string arg_isMulSelect)
		{
			DataRow[] rows = null;
			using (FrmFindCarNo frm = new FrmFindCarNo(arg_isMulSelect))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					rows = frm.SelectRow;
				}
			}
			return rows;
		}
	}
}
