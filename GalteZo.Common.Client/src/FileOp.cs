/*
 * Reports a file as in use when it exists but cannot be opened, while a missing file or a
 * successful open both give false.
 */
using System;
using System.IO;

namespace GalteZo.Common.Model.Callfunc
{
	/// <summary>
	/// 文件操作
	/// </summary>
	public static class FileOp
	{
		/// <summary>
		/// 文件是否被占用(不存在的文件视为未占用)
		/// </summary>
		public static bool IsFileInUse(string fileName)
		{
			bool inUse = true;
			if (File.Exists(fileName))
			{
				try
				{
					using (new FileStream(fileName, FileMode.Open))
					{
					}
					inUse = false;
				}
				catch (Exception)
				{
				}
				return inUse;
			}
			return false;
		}
	}
}
