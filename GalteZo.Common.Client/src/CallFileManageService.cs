using System.Data;
using System.IO;
using GalteZo.Common.Client.FileManageWebSerice;
using GalteZo.SharpZipLib;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 文件服务调用(FileManageWebService.asmx):文件以GZip压缩字节上传和下载
	/// </summary>
	public partial class CallFileManageService
	{
		private FileManageWebService Service;

		public CallFileManageService()
		{
			Service = new FileManageWebService();
			Service.Url = BaseOp.UrlPath + "/FileManageWebService.asmx";
			Service.Timeout = 1200000;
			BaseOp.UrlFullName = Service.Url;
		}

		/// <summary>
		/// 服务器目录中是否已有该文件
		/// </summary>
		public bool FileExists(string arg_dir, string arg_filename)
		{
			return Service.FileExists(arg_dir, arg_filename);
		}

		/// <summary>
		/// 读取本地文件并压缩
		/// </summary>
		public byte[] Compress(string arg_localfile)
		{
			return ZipHelper.Compress(File.ReadAllBytes(arg_localfile));
		}

		/// <summary>
		/// 取服务器目录中的文件(压缩字节),无此文件时为null
		/// </summary>
		public byte[] Compress(string arg_dir, string arg_filename)
		{
			return Service.Compress(arg_dir, arg_filename);
		}

		/// <summary>
		/// 解压并写入本地文件
		/// </summary>
		/// <returns>写入成功返回1,无内容返回0</returns>
		public int Decompress(byte[] arg_bytes, string arg_localfile)
		{
			if (arg_bytes == null)
			{
				return 0;
			}
			// The folder as the write resolves it (under MONO_IOMAP a relative C:\x\y folder made by the caller is one literal name).
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(arg_localfile)));
			File.WriteAllBytes(arg_localfile, ZipHelper.Decompress(arg_bytes));
			return 1;
		}

		/// <summary>
		/// 上传压缩字节,由服务端解压写入其目录
		/// </summary>
		public int Decompress(byte[] arg_bytes, string arg_dir, string arg_filename)
		{
			return Service.Decompress(arg_bytes, arg_dir, arg_filename);
		}

		/// <summary>
		/// 服务器目录中的文件列表
		/// </summary>
		public DataTable GetFiles(string arg_dir)
		{
			return ByteToDataSet.ByteToDs(Service.GetFiles(arg_dir)).Tables[0];
		}

		public int DelFile(string arg_dir, string arg_filename)
		{
			return Service.DelFile(arg_dir, arg_filename);
		}

		public int DelFolder(string arg_dir)
		{
			return Service.DelFolder(arg_dir);
		}
	}
}
