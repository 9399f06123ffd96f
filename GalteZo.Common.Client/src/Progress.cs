/*
 * Lets the main window register two delegates that show or hide its progress bar and move it;
 * other code calls Progressbar and Position, which forward to them and do nothing harmful while
 * none is registered.
 */
namespace GalteZo.Common.Client
{
	/// <summary>
	/// 主窗体进度条:主窗体登记显示和定位的方法,各业务调用Progressbar/Position
	/// </summary>
	public static class Progress
	{
		public delegate void delerateShow(int arg_maxnum, bool arg_bool);
		public delegate int deleratePosition(int arg_Position);

		public static delerateShow MyShowProgress;
		public static deleratePosition MyPosition;

		/// <summary>
		/// 显示(arg_bool为true,最大值arg_maxnum)或隐藏进度条
		/// </summary>
		public static void Progressbar(int arg_maxnum, bool arg_bool)
		{
			if (MyShowProgress != null)
			{
				MyShowProgress(arg_maxnum, arg_bool);
			}
		}

		/// <summary>
		/// 设置进度条位置
		/// </summary>
		public static int Position(int arg_Position)
		{
			if (MyPosition != null)
			{
				return MyPosition(arg_Position);
			}
			// With no handler registered, the requested position is returned unchanged.
			return arg_Position;
		}
	}
}
