/*
 * Wraps the ImPortEDIService proxy. The constructor points it at a URL built from BaseOp, sets the
 * timeout and copies the final URL into BaseOp.UrlFullName. Each method then forwards one call,
 * adding BaseOp.EnterpriseCode and CopCode where the service takes them.
 */
using System.Data;
using GalteZo.Common.Client.ImPortEDIService;
using GalteZo.SharpZipLib;

namespace GalteZo.Common.Client
{
    //EDI数据上传转换
    public class CallImportEdiService
    {
        private ImPortEDIService.ImportQpService  Service = null;
        public CallImportEdiService()
        {           
            Service = new GalteZo.Common.Client.ImPortEDIService.ImportQpService();

            if (BaseOp.UrlPath == "")
            {
                Service.Url = "http://localhost";
            }
            else
            {
                Service.Url = "http://" + BaseOp.WebAddress + "/Wmsservice/ImportEdiQpService.asmx";
            }

            // Timeout is in milliseconds, so 1200000 allows each call 20 minutes.
            Service.Timeout = 1200000;
            BaseOp.UrlFullName = Service.Url;
        }
        public int ReadXmlFromStr(string str, string filename)
        {
            return Service.ReadXmlFromStr(str, filename, BaseOp.EnterpriseCode, BaseOp.CopCode);
        }
        #region 读取表头
        public System.Data.DataTable ReturnFile()
        {
            // The service returns bytes, which ByteToDs turns into a DataSet; only its first table
            // is returned.
            return ByteToDataSet.ByteToDs(Service.ReturnFile(BaseOp.EnterpriseCode)).Tables[0];
        }
        #endregion
        #region 读取温度记录
        public System.Data.DataTable GetResult()
        {
            return ByteToDataSet.ByteToDs(Service.GetResult(BaseOp.EnterpriseCode)).Tables[0];
        }
        #endregion
        #region 读取箱型箱量等信息
        public System.Data.DataTable LookReturnFile(string arg_onlybillno)
        {
            // This call returns a DataSet directly, so no byte conversion is needed here.
            System.Data.DataSet lv_ds = Service.LookReturnFile(arg_onlybillno);
            return lv_ds.Tables[0];
        }
        #endregion

    }
}
