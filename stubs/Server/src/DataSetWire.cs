// Part of the stand-in application server (see stubs/Server/README.md).
// The compressed DataSet form of the client (Common.Client SharpZipLib/ByteToDataSet.cs):
// DataSet.WriteXml(stream, XmlWriteMode.WriteSchema) in UTF-8, then GZip. Files travel as GZip too.
using System.Data;
using System.IO;
using System.IO.Compression;

namespace GalteZo.StandInServer
{
	public static class DataSetWire
	{
		public static byte[] ToBytes(DataSet ds)
		{
			using (var ms = new MemoryStream())
			{
				ds.WriteXml(ms, XmlWriteMode.WriteSchema);
				return Zip(ms.ToArray());
			}
		}

		public static byte[] Zip(byte[] data)
		{
			using (var ms = new MemoryStream())
			{
				using (var gz = new GZipStream(ms, CompressionMode.Compress)) gz.Write(data, 0, data.Length);
				return ms.ToArray();
			}
		}

		public static byte[] Unzip(byte[] data)
		{
			using (var gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
			using (var ms = new MemoryStream())
			{
				gz.CopyTo(ms);
				return ms.ToArray();
			}
		}
	}
}
