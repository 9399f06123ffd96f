/*
 * Wraps the ProceWebService proxy so that client code can call its server-side procedures through
 * one shared instance. The constructor fixes the endpoint and timeout once. Each later call then
 * goes through that proxy. The two update-style methods reduce the outcome to a status code, while
 * DayMoneyPrint returns the server's bytes as a DataSet.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Data;
using DevComponents.DotNetBar;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;
using GalteZo.SharpZipLib;

namespace GalteZo.Common.Client
{
    public class CallProceService
    {
        GalteZo.Common.Client.ProceWebService.ProceWebService Service;
        public CallProceService()
        {
            Service = new GalteZo.Common.Client.ProceWebService.ProceWebService();
            // An empty UrlPath selects a fixed default endpoint. Otherwise the page name is
            // appended to UrlPath, so a trailing slash in UrlPath would give a double slash.
            if (BaseOp.UrlPath == "")
            {
                Service.Url = "http://203.0.113.10:7114/ProceWebService.asmx";
            }
            else 
            {
                Service.Url = BaseOp.UrlPath + "/ProceWebService.asmx";
            }

            // Timeout is in milliseconds, so 1200000 ms is 20 minutes.
            Service.Timeout = 1200000;
            // The chosen address is published to BaseOp.UrlFullName, so the most recently
            // constructed instance decides its value.
            BaseOp.UrlFullName = Service.Url;
        }

        /// <summary>
        /// 设置配送单明细主键ID
        /// </summary>
        /// <param name="arg_storedetailid">配送确认单据ID</param>
        /// <param name="arg_pdid">配送单对应配送明细表主键ID</param>
        /// <param name="arg_pre_id">配送出车确认表的中对应配送明细主键ID</param>
        /// <returns></returns>
        public int UpdateStoreToPd(long arg_storedetailid, long arg_pdid, long arg_pre_id)
        {
            int ret = 0;
            // Returns 1 when the remote call completes and -1 on any exception; the exception
            // itself is discarded.
            try
            {
                Service.UpdateStoreToPd(arg_storedetailid, arg_pdid, arg_pre_id);
                ret = 1;
            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// 手工备份数据库
        /// </summary>
        /// <param name="arg_dir">备份目录</param>
        /// <returns></returns>
        public int HandBackupDataBase(string arg_dir)
        {
            int ret = 0;
            try
            {
                Service.HandBackupDataBase(arg_dir);
                ret = 1;
            }
            catch (Exception)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// 日票组合打印
        /// </summary>
        /// <param name="arg_DayMoney_MID">日票主ID</param>
        /// <returns></returns>
        public DataSet DayMoneyPrint(Int64 arg_DayMoney_MID)
        {
             // Unlike the other methods, exceptions from the service call or the byte conversion
             // reach the caller here.
             return ByteToDataSet.ByteToDs(Service.DayMoneyPrint(arg_DayMoney_MID));
        }

    }
}
