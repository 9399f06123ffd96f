/*
 * Contract operations that each build one SQL statement and run it through BaseOp: ExcStr for
 * updates, GetDt for tables and GetValue for single values. The operations cover bill approval,
 * seal numbers, pickup/delivery and external customer lookups, termination (解约) approval, status
 * changes and listing. Numeric string arguments go through SqlNumber, which gives a parsed long or
 * the literal null, and customer names go through SqlText, which doubles single quotes. The export
 * builds an export request, gets a template file from the file service, unpacks it to the target
 * path and fills it with two tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using GalteZo.Common.Client;

namespace GalteZo.Contract.Logic
{
    public partial class OparateContract
    {
        /// <summary>
        /// The approval value is written as a Unicode text literal, and the caller gets back
        /// whatever BaseOp.ExcStr returns.
        /// </summary>
        public int Submit(long arg_ContractID, string arg_approve)
        {
            string sql = "";
            // The approval state the lists show as 审核 (and isBillAudit reads), as the screen gives it.
            sql = "update biocontract set billaudit=N'" + EscapeSql(arg_approve) + "' where contractid=" + arg_ContractID.ToString();

            return BaseOp.ExcStr(sql);
        }

        //导出
        public void ExportStoredetail(DataSet arg_outset, string arg_filename)
        {
            int expid = 0;
            string filename = arg_filename;
            // Only the first matching rights row is used, and its 模块编号 picks both the export
            // request and the Excel layout.
            DataRow[] exportRights = GetBaseData.UserExport.Select("用户编号=" + BaseOp.Userid.ToString());
            if (exportRights.Length == 0)
            {
                BaseOp.Msg("您未被授于模块导出数据的权限.");
                return;
            }
            expid = int.Parse(exportRights[0]["模块编号"].ToString());
            //从服务器上取文件压缩包,并远程解压
            CallFileManageService fms = new CallFileManageService();
            // The service gets an insert that queues an ExportRequst row with Runstatus 0, plus a
            // pattern of the module number and a star, e.g. expid 7 gives "7*"; a null buffer
            // means the file is not ready yet.
            byte[] buffer = fms.Compress("insert into KF100.dbo.ExportRequst (UserID,OrgID,ExportID,Runstatus)" +
                " values(" + BaseOp.Userid.ToString() + "," + BaseOp.Orgid.ToString() + "," + expid.ToString() + ",0)", expid.ToString() + "*");
            if (buffer != null)
            {
                //返回路径
                int rint = fms.Decompress(buffer, filename);
                if (rint > 0)
                {
                    // The export runs only if Decompress returned a positive value, and it reads
                    // Tables[0] and Tables[1], so arg_outset must hold at least two tables.
                    rint = DataExPort.ExportExcel(expid, arg_outset.Tables[0], arg_outset.Tables[1], filename);
                    if (rint > 0 && BaseOp.Msg("导出已完成,是否现在打开.", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                    {
                        // Process.Start on a file path opens it with the program the shell
                        // associates with that file type.
                        Process.Start(filename);
                    }
                }
            }
            else
            {
                BaseOp.Msg("文件尚未准备好");
            }
        }
        /// <summary>
        /// 更新封条号
        /// </summary>
        /// <param name="arg_jobtype"></param>
        /// <param name="arg_ContractID"></param>
        /// <returns></returns>
        public string UpdateSealNo(string arg_jobtype, long arg_ContractID)
        {
            string resnum = "";
            // Only the exact text 进口 selects the FSIS series; any other value, null included,
            // selects FSOS.
            if (arg_jobtype == "进口")
            {
                resnum = BaseOp.GetBillNo("FSIS");
            }
            else
            {
                resnum = BaseOp.GetBillNo("FSOS");
            }

            string str = "Update Contract set SealNo='" + resnum + "' where ContractID=" + arg_ContractID.ToString() + "";
            int rtn = BaseOp.ExcStr(str);
            // The new number is returned only when the update touched a row; otherwise the caller
            // gets an empty string.
            if (rtn > 0)
            {
                return resnum;
            }
            else
                return "";
        }
        /// <summary>
        /// 获取催办单相关信息
        /// </summary>
        /// <param name="arg_pdid"></param>
        /// <returns></returns>
        public DataTable GetPdinfo(string arg_pdid)
        {
            // A non-numeric arg_pdid becomes pdid=null, which matches no row under standard SQL
            // null rules.
            string sql = "select pdid,BillNo,billdate,ptype,ttype,arr_date,isnull(ifsend,0) ifsend,sendmode,sendadd,shipcode,printtimes,OrgID,ordertimes,credentials,urgent,emerge,printtime,package,Volume," +
                        "crane,Grossweight,rackage,Net,overweight,machine,dgdecwaybill,deliverydate,deliverypoint,dispatchno,GdsMrkNo,containerno,fluctuateprice from PickDelivery where pdid=" + SqlNumber(arg_pdid) + "";
            return BaseOp.GetDt(sql);
        }

        public string GetTradeNo(string arg_csname)
        {
            string trdno = "";
            // Any exception from the lookup or its ToString gives an empty string instead.
            try
            {
                trdno = BaseOp.GetValue("select isnull(bascrmid,'')bascrmid from externalcustomer where scname='" + SqlText(arg_csname)
                    + "'").ToString();
            }
            catch (Exception)
            {
                trdno = "";
            }
            return trdno;
        }
        /// <summary>
        /// 外部供应商查询方法
        /// </summary>
        /// <param name="csid"></param>
        /// <returns></returns>
        public DataTable GetExternalsupplier(string csid)
        {
            // Rows with ifsend=1 all come back tagged 大连, and ifsend=0 rows only for this csid;
            // UNION also drops duplicate rows.
            string str = "select *,'大连' as regioncity from VW_ExternalCustomer where ifsend=1  union "
                    + "select *,'' as regioncity from VW_ExternalCustomer where ifsend=0 and csid={0}";
            str = string.Format(str, SqlNumber(csid));
            return BaseOp.GetDt(str);
        }
        /// <summary>
        /// 解约或请款
        /// </summary>
        /// <param name="arg_ContracDeid"></param>
        /// <returns></returns>
        public string DelisAuditing(long arg_ContracDeid)
        {
            // ErrID is always passed as -1, and the procedure's first value comes back as text.
            return BaseOp.GetValue("exec p_delauditing @ContracDelID=" + arg_ContracDeid.ToString() + ",@ErrID=-1").ToString();
        }

        /// <summary>
        /// 审核申请解约品种
        /// </summary>
        /// <param name="arg_ContracDelID"></param>
        /// <param name="arg_approve"></param>
        /// <returns></returns>
        public int DelApprove(long arg_ContracDelID, string arg_approve)
        {
            // The row must already carry an auditdate, otherwise 0 rows are affected.
            string sql = "update Contracdel set approve=" + SqlNumber(arg_approve) + " where (auditdate is not   null) "
                            + " and contracdelid=" + arg_ContracDelID.ToString();
            // approve goes through SqlNumber, so a non-numeric value sets approve to null on a row
            // that has an auditdate.
            return BaseOp.ExcStr(sql);
        }

        /// <summary>
        /// 修改状态
        /// </summary>
        /// <param name="arg_ContractID"></param>
        /// <param name="arg_audit"></param>
        /// <param name="arg_del"></param>
        public void UpdateStatus(string arg_ContractID, string arg_audit, string arg_del)
        {
            // {0} is used twice, so flag gets the same number as the contractid filter, e.g. "15"
            // gives flag=15 … where contractid=15.
            string sql = "update Contract set flag={0},approve={1} ,ifdel={2}";
            sql += " where contractid={0}";
            // The update runs first; the long.Parse below then throws on a non-numeric id, after
            // SqlNumber has already sent null.
            BaseOp.ExcStr(string.Format(sql, SqlNumber(arg_ContractID), SqlNumber(arg_audit), SqlNumber(arg_del)));

            //更新集中签约记录单状态
            PublicClass.ContractStatus(long.Parse(arg_ContractID), 0, "解约", "");
        }
          #region 解约审核查询
        /// <summary>
        /// 解约审核查询
        /// </summary>
        /// <param name="Arg_where">手动输入条件</param>
        /// <returns></returns>
        public DataTable ContractDelAuditList(string Arg_where)
        {
            // approve 0 or null with an auditdate gives 未审核, with neither gives 未提交, 2 gives
            // 审核不通过; the WHERE drops approve null and 1. User 2 sees only flag=1 rows, and every
            // other user sees flag 0 or 2.
            string str = "select case when isnull(approve,0)=0 and isnull(auditdate,0)<>0  then '未审核' when isnull(approve,0)=0 and isnull(auditdate,0)=0 then '未提交' when isnull(approve,0)=1 then '审核通过'  when isnull(approve,0)=2 then '审核不通过'end as 审核状态,"
                         + "release as 预制,* from  ContracDelmst where (approve is not   null) and approve<> 1 "
                         + " and 1 = case when " + BaseOp.Userid.ToString() + "=2 then case when flag=1 then 1 else 0 end when flag=0 or flag=2 then 1 else 0 end"
                         // the screen's condition on ContracDelmst (empty for the whole list)
                         + (Arg_where.Trim() == "" ? "" : " and (" + Arg_where + ")");
            return BaseOp.GetDt(str);
        }
        #endregion

        private static string SqlNumber(string value)
        {
            long number;
            // TryParse with default integer rules accepts surrounding spaces and a sign, so " 7"
            // gives "7", while "abc", "", null or a value beyond long's range give "null".
            if (long.TryParse(value, out number))
            {
                return number.ToString();
            }
            return "null";
        }

        private static string SqlText(string value)
        {
            if (value == null)
            {
                return "";
            }
            // Quotes are doubled for a quoted literal, e.g. O'Neil becomes O''Neil; null becomes
            // an empty string.
            return value.Replace("'", "''");
        }
    }
}
