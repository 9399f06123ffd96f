// Stand-in for the EDI import service ImportEdiQpService.asmx (proxy: Common.Client ImPortEDIService/, class
// ImportQpService; wrapper: CallImportEdiService). The EDI partner is outside this project: messages
// are kept in standin_edi and the answers are what is held there (kinds 'return' and 'result').
using System.Data;

namespace GalteZo.StandInServer.Services
{
	public partial class ImportEdiQpService : ServiceBase
	{
		public int ReadXmlFromStr(string str, string fileName, string enterpriseCode, string copCode)
		{
			return Edi.Keep(Db, "ImportEdiQpService", str, fileName, enterpriseCode, copCode);
		}

		public byte[] ReturnFile(string enterpriseCode)
		{
			return Pack(Edi.Held(Db, "ImportEdiQpService", "return", enterpriseCode));
		}

		public byte[] GetResult(string enterpriseCode)
		{
			return Pack(Edi.Held(Db, "ImportEdiQpService", "result", enterpriseCode));
		}

		/// <summary>The receipts held for one bill (filename = the bill's onlybillno).</summary>
		public DataSet LookReturnFile(string onlyBillNo)
		{
			var ds = new DataSet("NewDataSet");
			ds.Tables.Add(Db.Select("select filename, content, receivetime from standin_edi where service = 'ImportEdiQpService' and kind = 'return' and filename = @p0 order by ediid", onlyBillNo ?? ""));
			return ds;
		}
	}
}
