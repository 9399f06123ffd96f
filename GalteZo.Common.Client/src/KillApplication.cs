/*
 * Forcibly ends the process that owns an interop Excel instance's main window, finding the process
 * id from the window handle.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 结束Excel进程(按其主窗口找进程)
	/// </summary>
	public static class KillApplication
	{
		[DllImport("user32.dll")]
		private static extern int GetWindowThreadProcessId(IntPtr hwnd, out int processId);

		public static void Kill(Microsoft.Office.Interop.Excel.Application arg_excel)
		{
			// Any failure, such as a null argument or a process that has already exited, is
			// swallowed so this cleanup never throws.
			try
			{
				int pid;
				GetWindowThreadProcessId(new IntPtr(arg_excel.Hwnd), out pid);
				Process.GetProcessById(pid).Kill();
			}
			catch (Exception)
			{
			}
		}
	}
}
