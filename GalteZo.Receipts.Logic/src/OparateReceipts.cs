using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Receipts.Logic
{
    /// <summary>
    /// 车队回单 (Receipts.UI FrmTruck): one truck order a row of receipts_truck; the factories a company
    /// ships from are rows of receipts_factory.
    /// </summary>
    public class OparateReceipts
    {
        /// <summary>新增: an empty order of the bill type, its dates set to the server's today.</summary>
        public DataSet AddRow(string arg_billtype)
        {
            DataSet set = BaseOp.GetDs("select * from receipts_truck where 1=0");
            DataRow row = set.Tables[0].NewRow();
            DateTime now = BaseOp.GetServerDateTime();
            row["truckopid"] = BaseOp.GetTableId("receipts_truck");
            row["billtype"] = arg_billtype;
            foreach (string col in new string[] { "connectdate", "tankdate", "returetankdate", "harbordate", "factorydate", "leavedate", "createdate", "surdate" })
            {
                row[col] = now;
            }
            row["operatorname"] = BaseOp.Username;
            row["orgid"] = BaseOp.Orgid;
            set.Tables[0].Rows.Add(row);
            return set;
        }

        /// <summary>读取</summary>
        public DataSet RetrieveRow(long arg_truckopid)
        {
            DataSet set = new CallCommonService().ReturnDataSet("select * from receipts_truck where truckopid=@id",
                new string[] { "@id" }, new object[] { arg_truckopid });
            return set;
        }

        /// <summary>发货工厂: the factories of the company (diff = 1 marks the usual one).</summary>
        public DataTable Factoryinfo(long arg_companyid)
        {
            return new CallCommonService().ReturnDataTable("select f.*, f.factory as companyname from receipts_factory f where f.companyid=@id order by f.diff desc, f.factory",
                new string[] { "@id" }, new object[] { arg_companyid });
        }

        /// <summary>委托书号是否已用 (count of orders with the number)</summary>
        public int IfExist(string arg_consigno)
        {
            DataTable t = new CallCommonService().ReturnDataTable("select count(*) from receipts_truck where consigno=@no",
                new string[] { "@no" }, new object[] { arg_consigno ?? "" });
            return Convert.ToInt32(t.Rows[0][0]);
        }

        /// <summary>保存: the number of statements run, -1 when the server refused them.</summary>
        public int SaveData(DataSet arg_set)
        {
            try
            {
                int result = new CallCommonService().SaveTables(new DataTable[] { arg_set.Tables[0] },
                    new string[] { "receipts_truck" }, new string[] { "truckopid" });
                arg_set.AcceptChanges();
                return result;
            }
            catch (Exception ex)
            {
                LogTool.WriteEduAppLog(ex.Message, ex.StackTrace);
                return -1;
            }
        }
    }
}
