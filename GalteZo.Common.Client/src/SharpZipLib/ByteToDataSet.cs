// Compressed DataSet form shared by the client and the server stand-in:
//   DataSet.WriteXml(stream, XmlWriteMode.WriteSchema) in UTF-8, then GZip (ICSharpCode.SharpZipLib.GZip).
//   The server answers every DataSet method with these bytes (base64 in the SOAP body);
//   ByteToDs turns them back (the rows as stored: unchanged). Files sent through FileManageWebService use the same GZip.
using System.Data;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;

namespace GalteZo.SharpZipLib
{
	/// <summary>
	/// 压缩字节与DataSet互转
	/// </summary>
	public static class ByteToDataSet
	{
		/// <summary>
		/// 解压字节并还原为DataSet
		/// </summary>
		public static DataSet ByteToDs(byte[] arg_bytes)
		{
			DataSet ds = new DataSet();
			using (MemoryStream ms = new MemoryStream(ZipHelper.Decompress(arg_bytes)))
			{
				ds.ReadXml(ms, XmlReadMode.ReadSchema);
			}
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// DataSet序列化后压缩为字节
		/// </summary>
		public static byte[] DsToByte(DataSet arg_ds)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				arg_ds.WriteXml(ms, XmlWriteMode.WriteSchema);
				return ZipHelper.Compress(ms.ToArray());
			}
		}
	}

	/// <summary>
	/// GZip压缩/解压字节
	/// </summary>
	public static class ZipHelper
	{
		public static byte[] Compress(byte[] arg_bytes)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				using (GZipOutputStream zip = new GZipOutputStream(ms))
				{
					zip.Write(arg_bytes, 0, arg_bytes.Length);
				}
				return ms.ToArray();
			}
		}

		public static byte[] Decompress(byte[] arg_bytes)
		{
			using (GZipInputStream zip = new GZipInputStream(new MemoryStream(arg_bytes)))
			using (MemoryStream ms = new MemoryStream())
			{
				zip.CopyTo(ms);
				return ms.ToArray();
			}
		}
	}
}
