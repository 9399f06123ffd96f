/*
 * Appends a timestamped message and stack trace to a file under a Log folder beside the
 * executable, one file per day, named yyyyMMdd.log from the current date.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 客户端异常日志:写入程序目录下Log文件夹中当天的日志文件
	/// </summary>
	public static class LogTool
	{
		public static void WriteEduAppLog(string arg_message, string arg_stacktrace)
		{
			// Failures while logging are swallowed, so writing a log never raises a new exception.
			try
			{
				string dir = Path.Combine(Application.StartupPath, "Log");
				// CreateDirectory does nothing when the folder already exists, so every call can
				// make it safely.
				Directory.CreateDirectory(dir);
				File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
					DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + arg_message + Environment.NewLine + arg_stacktrace + Environment.NewLine);
			}
			catch (Exception)
			{
			}
		}
	}
}
