/*
 * Shared message-box helpers for BaseOp: MsgType numbers the button sets, and both overloads end
 * in the integer overload of Msg.
 */
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	public static partial class BaseOp
	{
		/// <summary>
		/// 消息框类型
		/// </summary>
		public enum MsgType
		{
			OK = 1,
			YesNo = 2,
			YesNoCancel = 3
		}

		/// <summary>
		/// 数据修改后关闭时的保存提示
		/// </summary>
		public const string MES_SAVE = "数据已经修改,是否保存？";

		/// <summary>
		/// 期末结存单的操作状态:已汇总
		/// </summary>
		public static string Gather = "汇总";

		/// <summary>
		/// 期末结存单的运行状态:正常
		/// </summary>
		public static string Normal = "正常";

		/// <summary>
		/// 系统消息框(按消息框类型)
		/// </summary>
		public static DialogResult Msg(string arg_msg, MsgType arg_msgtype)
		{
			// Passes the enum's number, so OK goes as 1, YesNo as 2 and YesNoCancel as 3.
			return Msg(arg_msg, (int)arg_msgtype);
		}

		/// <summary>
		/// 系统消息框(按按钮组合:YesNo为询问,YesNoCancel带取消,其余为提示)
		/// </summary>
		public static DialogResult Msg(string arg_msg, MessageBoxButtons arg_buttons)
		{
			if (arg_buttons == MessageBoxButtons.YesNo)
			{
				return Msg(arg_msg, MsgType.YesNo);
			}
			if (arg_buttons == MessageBoxButtons.YesNoCancel)
			{
				return Msg(arg_msg, MsgType.YesNoCancel);
			}
			// Any other set, OKCancel included, is shown as a plain OK box.
			return Msg(arg_msg, MsgType.OK);
		}
	}
}
