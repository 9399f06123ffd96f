// Stand-in for the order service OrderService.asmx (proxy: Common.Client OrderService/OrderService.cs), which
// Order.Logic OparateOrder reads orders through: the client's T-SQL runs on the stand-in's database and the
// result travels as ASMX serializes a DataTable / DataSet.
using System.Data;

namespace GalteZo.StandInServer.Services
{
	public partial class OrderService : ServiceBase
	{
		public DataTable ReturnDataTable(string strSql)
		{
			DataSet ds = Db.Query(strSql);
			return ds.Tables.Count > 0 ? ds.Tables[0].Copy() : new DataTable("Table");
		}

		public DataSet ReturnDataSet(string strSql)
		{
			DataSet ds = Db.Query(strSql);
			if (ds.Tables.Count == 0) ds.Tables.Add(new DataTable("Table"));
			return ds;
		}
	}
}
