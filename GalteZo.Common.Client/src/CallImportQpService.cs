/*
 * Wraps the ImportQpService proxy. The constructor fixes the URL and timeout and records the URL
 * in BaseOp.UrlFullName, and each method forwards one call, turning byte results into DataTables.
 */
using System;
using System.Data;
using GalteZo.SharpZipLib;
using GalteZo.Common.Client.ImportQpService;

namespace GalteZo.Common.Client
{
    public class CallImportQpService
    {
        private ImportQpService.ImportQpService Service = null;
        public CallImportQpService()
        {           
            Service = new GalteZo.Common.Client.ImportQpService.ImportQpService();

            if (BaseOp.UrlPath == "")
            {
                Service.Url = "http://localhost";
            }
            else
            {
                Service.Url = "http://" + BaseOp.WebAddress + "/Wmsservice/ImportQpService.asmx";
            }

            Service.Timeout = 1200000;
            BaseOp.UrlFullName = Service.Url;
        }
        public int ReadXmlFromStr(string str, string filename)
        {
            return Service.ReadXmlFromStr(str, filename, BaseOp.EnterpriseCode, BaseOp.CopCode);
        }
        public DataTable ReturnFile()
        {
            return ByteToDataSet.ByteToDs(Service.ReturnFile(BaseOp.EnterpriseCode)).Tables[0];
        }
        public DataTable LookReturnFile(string arg_onlybillno)
        {
            // Single quotes are doubled and null becomes empty, so O'K ends up as 'O''K' in the
            // query text; rows come back ordered by tallybills.
            string sql = " Select * from Warehousereceipt_Doc where onlybillno='" + (arg_onlybillno ?? "").Replace("'", "''") + "' order by tallybills";
            // The query text goes to ReturnDataSet, and its byte result is converted by ByteToDs;
            // only the first table is kept.
            DataTable lv_dt = ByteToDataSet.ByteToDs(Service.ReturnDataSet(sql)).Tables[0];
            return lv_dt;
        }
    
    }
}
