// Stand-in for the customs-declaration import service ImportQpService.asmx (proxy: Common.Client ImportQpService/,
// wrapper: CallImportQpService). The customs system is outside this project: ReadXmlFromStr only
// keeps the message in standin_edi, and ReturnFile answers the receipts held there for the
// enterprise (kind 'return'; none arrive here, so the table is empty unless a test puts rows in).
using System;
using System.Data;
using System.Globalization;

namespace GalteZo.StandInServer.Services
{
	public partial class ImportQpService : ServiceBase
	{
		public int ReadXmlFromStr(string str, string fileName, string enterpriseCode, string copCode)
		{
			return Edi.Keep(Db, "ImportQpService", str, fileName, enterpriseCode, copCode);
		}

		public byte[] ReturnFile(string enterpriseCode)
		{
			return Pack(Edi.Held(Db, "ImportQpService", "return", enterpriseCode));
		}

		public byte[] ReturnDataSet(string strSql)
		{
			return Pack(Db.Query(strSql));
		}
	}

	/// <summary>The messages the import stand-ins keep (table standin_edi).</summary>
	static class Edi
	{
		internal static int Keep(Database db, string service, string content, string fileName, string enterpriseCode, string copCode)
		{
			return db.Run("insert into standin_edi (service, kind, filename, enterprisecode, copcode, content, receivetime) values (@p0, 'send', @p1, @p2, @p3, @p4, @p5)",
				service, fileName, enterpriseCode, copCode, content, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
		}

		internal static DataTable Held(Database db, string service, string kind, string enterpriseCode)
		{
			return db.Select("select filename, content, receivetime from standin_edi where service = @p0 and kind = @p1 and enterprisecode = @p2 order by ediid",
				service, kind, enterpriseCode ?? "");
		}
	}
}
