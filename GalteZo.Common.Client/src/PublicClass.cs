/*
 * Encrypts text with DES into an uppercase hex string that can be stored in an ini file, and
 * reverses it. Both directions build their key through DesKey from the same key string. Also
 * offers a folder picker that starts in the personal work directory, and writes login and logout
 * entries through BaseOp.InsertLog.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// 公共方法
	/// </summary>
	public static partial class PublicClass
	{
		/// <summary>
		/// DES加密(密钥和向量取密钥串前8个字节),结果为十六进制串,可写入ini
		/// </summary>
		public static string Encrypt(string arg_text, string arg_key)
		{
			using (DES des = DES.Create())
			using (MemoryStream ms = new MemoryStream())
			{
				// The same 8 bytes serve as both key and IV, so Decrypt must be given the
				// identical key string.
				byte[] key = DesKey(arg_key);
				using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, key), CryptoStreamMode.Write))
				{
					byte[] input = Encoding.UTF8.GetBytes(arg_text);
					cs.Write(input, 0, input.Length);
				}
				StringBuilder ret = new StringBuilder();
				foreach (byte b in ms.ToArray())
				{
					// Each byte becomes two hex digits, so the text is twice the ciphertext
					// length, always a multiple of 16 characters.
					ret.Append(b.ToString("X2"));
				}
				return ret.ToString();
			}
		}

		/// <summary>
		/// DES解密Encrypt的结果;空串(ini中无此值)解得空串
		/// </summary>
		public static string Decrypt(string arg_text, string arg_key)
		{
			if (string.IsNullOrEmpty(arg_text))
			{
				return "";
			}
			// An odd trailing character is ignored, and non-hex pairs make Convert.ToByte throw
			// FormatException.
			byte[] input = new byte[arg_text.Length / 2];
			for (int i = 0; i < input.Length; i++)
			{
				input[i] = Convert.ToByte(arg_text.Substring(i * 2, 2), 16);
			}
			using (DES des = DES.Create())
			using (MemoryStream ms = new MemoryStream())
			{
				byte[] key = DesKey(arg_key);
				using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, key), CryptoStreamMode.Write))
				{
					cs.Write(input, 0, input.Length);
				}
				return Encoding.UTF8.GetString(ms.ToArray());
			}
		}

		private static byte[] DesKey(string arg_key)
		{
			byte[] key = new byte[8];
			byte[] src = Encoding.UTF8.GetBytes(arg_key);
			// Keys shorter than 8 bytes are zero-padded and longer ones are cut. For example,
			// "abc" gives 61 62 63 followed by five zero bytes.
			Array.Copy(src, key, Math.Min(8, src.Length));
			return key;
		}

		/// <summary>
		/// 选择存放文件的目录(默认为个人工作目录),取消时返回空串
		/// </summary>
		public static string GetDefaultDir()
		{
			using (System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog())
			{
				// The dialog opens at FrmSetMyWork.WorkDir. Any result other than OK returns an
				// empty string.
				dlg.SelectedPath = FrmSetMyWork.WorkDir;
				if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					return dlg.SelectedPath;
				}
			}
			return "";
		}

		/// <summary>
		/// 记录用户登录
		/// </summary>
		public static void SetLogIn()
		{
			BaseOp.InsertLog("登录系统");
		}

		/// <summary>
		/// 记录用户退出
		/// </summary>
		public static void SetLogOut()
		{
			BaseOp.InsertLog("退出系统");
		}
	}
}
