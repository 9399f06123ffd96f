/*
 * Runs a bill approval workflow over the platform approval tables. AuditBill either closes
 * approval or forwards the bill to the next approver. BackBill sends a bill back to the agent on
 * its latest active approval row. isSetApp tells whether the current user's roles make a bill type
 * need approval. AuditBill and BackBill both read the current row of platform.gs_approved_bills,
 * ask the user to confirm in a FrmMsgBox, then run one SQL batch: an UPDATE of that row followed
 * by insert text from AddRow. The current user id, name and org id come from BaseOp, which also
 * runs every query; SqlText doubles quotes in text placed inside quoted SQL literals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows;
using System.Windows.Forms;
using MyControls;
using System.Runtime.CompilerServices;

namespace GalteZo.Common.Client
{
    /// <summary>
    /// Holds no state of its own; every call reads the current user and org from BaseOp at the
    /// moment it runs.
    /// </summary>
    public static class Approval
    {
        /// <summary>
        /// 功能描述：执行单据审核操作
        /// </summary>
        /// <param name="arg_Billtype">单据类别</param>
        /// <param name="arg_TableID">单据ID</param>
        /// <param name="arg_amt">单据金额</param>
        /// <param name="arg_Auditing">审批方式</param>
        /// <returns>审核成功后的单据审批状态</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
public static string AuditBill(string arg_Billtype, long arg_TableID, string arg_amt,string arg_Auditing)
        {
            // The result is "state;name". An empty state means approval finished, "1" means it was
            // forwarded, and text starting with 错误 means failure.
            string ret ="";
            string USERNAME = "";
            string remark = "";
            string AuditID = "";
            string sql = "";
            string ResultName = "";
            // Looks for an open row (status 1) for this bill; its AUDITID and AUDITNAME name the
            // person the bill is waiting on, and these drive the next-step query.
            sql = string.Format("select * from platform.gs_approved_bills where MASTERID={0} and BILLTYPE='{1}' and status=1 "
                , arg_TableID
                , SqlText(arg_Billtype));
            DataTable tmp_dt = BaseOp.GetDt(sql);
            if (tmp_dt.Rows.Count > 0)
            {
                AuditID = tmp_dt.Rows[0]["AUDITID"].ToString();
                USERNAME = tmp_dt.Rows[0]["AUDITNAME"].ToString();
            }
            else
            {
                // With no open row, the current user is taken as the auditor, so the next step is
                // looked up from the current user's own roles.
                AuditID =BaseOp .Userid .ToString ();
                USERNAME = BaseOp.Username;

            }
            // The next step is any audit-info row whose role the auditor holds in the current org
            // and whose AMOUNT is below the bill amount; only the first returned row is used.
            sql = "select [platform].[gs_audit_rel].ROLEID ,[platform].[gs_audit_info].ID_gs_audit_info,[platform].[gs_audit_info].AUDITCODE as AuditNext,"
+ "[platform].[gs_audit_info].NAME,[platform].gs_audit_info.AMOUNT,[platform].[gs_audit_info].AgentID,[platform].[gs_audit_info].Agenter "
+ "from [platform].[gs_audit_rel] left join [platform].[gs_audit_info] on [platform].[gs_audit_rel].ID_gs_audit_rel"
+ "=[platform].[gs_audit_info].ParentID left join [platform].[gs_audit_user]"
+ "on [platform].[gs_audit_rel].ROLEID=[platform].[gs_audit_user].ROLEID "
+ "where [platform].[gs_audit_rel].BILLTYPE='{0}' and [platform].[gs_audit_user].USERID='{1}' and [platform].[gs_audit_user].ORGID='{2}' and  [platform].[gs_audit_info].AMOUNT>{3} ";
            decimal amount;
            // The amount is parsed in the invariant culture, so "1234.5" is accepted but "1234,5"
            // is not; null or unparsable input returns the error text with an empty name.
            if (arg_amt == null || !decimal.TryParse(arg_amt.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out amount))
            {
                return "错误：单据审批未成功" + ";" + ResultName;
            }
            // The amount is written back in the invariant culture so the SQL keeps a dot decimal
            // point on any locale, e.g. 1234.5 stays "1234.5".
            sql = string.Format(sql, SqlText(arg_Billtype), SqlText(AuditID), BaseOp.Orgid ,amount.ToString(CultureInfo.InvariantCulture));
            DataTable dt =BaseOp.GetDt(sql);

            //如果下级审核人没有数据，则结束审核，单据审核成功
            if (dt.Rows.Count == 0)
            {
                // No further step exists, so approval ends: the empty state signals completion and
                // the current user becomes the reported name.
                ret = "";
                ResultName = BaseOp.Username;
                // Closes the auditor's row with status 9; the placeholders are out of order ({3}
                // is BILLTYPE, {2} is MASTERID) and match the argument order on the next line.
                // AuditID goes in unquoted, so it has to be numeric text.
                sql = "Update [platform].[gs_approved_bills] Set STATUS=9,USERID={0},USERNAME='{1}',UPDATEDATE=getdate() where BILLTYPE='{3}' and MASTERID={2} and AUDITID={4}";
                sql = string.Format(sql, BaseOp.Userid, SqlText(BaseOp.Username), arg_TableID, SqlText(arg_Billtype), AuditID);
                BaseOp.ExcStr(sql); 
            }
            else//存在下级审核人
            {
                // "1" marks the bill as forwarded; the first row's code, name and agent describe
                // the next approver.
                ret = "1";
                string AuditNext = dt.Rows[0]["AuditNext"].ToString();
                string NextName = dt.Rows[0]["Name"].ToString();
                string AgentID = dt.Rows[0]["AgentID"].ToString();
                string Agenter = dt.Rows[0]["Agenter"].ToString();
                //判断单据是否已提交申请
                sql = "select count(1) from [platform].[gs_approved_bills] where BILLTYPE='{1}' and  MASTERID={0} and AUDITID={2} and STATUS=0 ";
                // Counts status-0 rows already waiting on the next auditor for this bill; if any
                // exist, the method stops with an error so the same step is not added twice.
                sql = string.Format(sql, arg_TableID, SqlText(arg_Billtype), AuditNext);
                int IsExistInfo = int.Parse(BaseOp.GetValue(sql));
                if (IsExistInfo > 0)
                {
                    ret = "错误：单据审批未成功";
                    return ret + ";" + ResultName;
                }

                //审批界面
                FrmMsgBox frmMsgBox = new FrmMsgBox("审批结果",arg_TableID.ToString() , arg_Billtype, "是否将该单据审批给:" + NextName + "？", arg_Auditing);
                try
                {

                    // Only a Yes result writes anything; any other result returns the error text
                    // with an empty name.
                    if (frmMsgBox.ShowDialog() == DialogResult.Yes)
                    {
                        remark = frmMsgBox.strRemark;
                        // The written status is 1 when arg_Auditing is "1", with the default
                        // remark 审核通过; for any other value it is 2, with the default remark 退回单据.
                        string auditsult = "2";
                        if (arg_Auditing == "1")//审核
                        {
                            auditsult = "1";
                            if (remark.Trim() == "")
                            {
                                remark = "审核通过";
                            }
                        }
                        else
                        {
                            if (remark.Trim() == "")
                            {
                                remark = "退回单据";
                            }
                        }


                        //修改审核表
                        sql = "Update [platform].[gs_approved_bills] Set STATUS={0},USERID={1},USERNAME='{2}',REMARK='{3}',UPDATEDATE=getdate() where MASTERID={4} and BILLTYPE='{5}' and AUDITID={6}";
                        sql = string.Format(sql, auditsult, BaseOp.Userid, SqlText(BaseOp.Username), SqlText(remark), arg_TableID, SqlText(arg_Billtype), AuditID);
                        // Appends a new row for the next auditor with status "2" and ISCHECK 0.
                        // The sender is the current auditor's name, and the agent comes from the
                        // audit-info row.
                        sql += AddRow(arg_TableID.ToString(), arg_Billtype, AuditID, AuditNext, USERNAME, NextName, "2", 0,AgentID ,Agenter );
                        if (arg_Auditing == "3" || arg_Auditing == "1")//审核通过 需添加审核自己的信息
                        {
                            // For modes "1" and "3", a second row has the current user as both
                            // sender and auditor, with status "6" and ISCHECK 1, so the user's own
                            // action is recorded.
                            sql += AddRow(arg_TableID.ToString(), arg_Billtype, BaseOp.Userid.ToString(), BaseOp.Userid.ToString(), BaseOp.Username, BaseOp.Username, "6", 1,"","");
                        }
                        // The UPDATE and the inserts run in one ExcStr call; a negative result
                        // counts as failure. On success the caller gets "1;" followed by the next
                        // approver's name.
                        int b_result = BaseOp.ExcStr(sql);
                        if (b_result >= 0)
                        {
                            ResultName = NextName;
                        }
                        else
                        {
                            ret = "错误：单据审批未成功";
                            BaseOp.Msg("单据执行审核失败");
                        }
                    }
                    else
                    {
                        ret = "错误：单据审批未成功";
                    }
                }
                finally
                {
                    // Disposes the dialog even when the SQL or the dialog throws.
                    if (frmMsgBox != null)
                    {
                        frmMsgBox.Dispose();
                    }
                }
            }

            return ret + ";" + ResultName;
        }

        /// <summary>
        /// 功能描述：执行单据反审核操作
        /// </summary>
        /// <param name="arg_Billtype">单据类别</param>
        /// <param name="arg_TableID">单据ID</param>
        /// <returns>反审核成功后的单据审批状态</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
public static string BackBill(string arg_Billtype, long arg_TableID)
        {
            // The return value has the same "state;name" form as in AuditBill. If no row is found,
            // the result is an error; if the dialog step is skipped, it is ";".
            string ret = "";
            string USERNAME = "";
            string remark = "";
            string AuditID = "";
            // Takes the latest row, by UPDATEDATE, whose status is not 0, 9, 2, 3 or 6. If there
            // is none, the user may not reverse the bill and the error returns at once.
            string sql = "select * from [platform].[gs_approved_bills] where MASTERID=" + arg_TableID + " and BILLTYPE='" + SqlText(arg_Billtype) + "' and STATUS<>0 and STATUS<>9 and STATUS<>2 and STATUS<>3 and STATUS<>6 order by UPDATEDATE desc";
            DataTable tmp_dt2 = BaseOp.GetDt(sql);
            if (tmp_dt2.Rows.Count > 0)
            {
                AuditID = tmp_dt2.Rows[0]["AUDITID"].ToString();
            }
            else
            {
                return "错误：您不能反审核该单据;";

            }
            sql = "select * from [platform].[gs_approved_bills] where MASTERID={0} and BILLTYPE='{1}' and STATUS<>0 and STATUS<>9 and STATUS<>2 and STATUS<>3 and STATUS<>6 order by UPDATEDATE desc";
            // Runs the same query again; its first row supplies the agent that the bill is sent
            // back to.
            sql = string.Format(sql, arg_TableID, SqlText(arg_Billtype));


            DataTable dt = BaseOp.GetDt(sql);
            if (dt.Rows.Count > 0)
            {
                ret = "1";
                string AgentID = dt.Rows[0]["AgentID"].ToString();
                string Agenter = dt.Rows[0]["Agenter"].ToString();
                //上级审批人
                string nextApproverID = AgentID;
                string nextApprover = Agenter;
                //审批界面
                FrmMsgBox frmMsgBox = new FrmMsgBox("2",arg_TableID.ToString() ,arg_Billtype, "是否将单据驳回给:" + Agenter + "？", "2");
                try
                {

                    if (frmMsgBox.ShowDialog() == DialogResult.Yes)
                    {
                        USERNAME = Agenter;
                        remark = frmMsgBox.strRemark;
                        //修改表头的状态 和 添加一行新数据
                        sql = "Update [platform].[gs_approved_bills] Set STATUS=2,USERID={0},REMARK='{1}',UPDATEDATE=getdate() where MASTERID={2} and BILLTYPE='{3}' and AUDITID={4}";
                        // Sets the active row to status 2 with the user's remark. Unlike
                        // AuditBill, this UPDATE does not write USERNAME.
                        sql = string.Format(sql, BaseOp.Userid, SqlText(remark), arg_TableID, SqlText(arg_Billtype), AuditID);
                        // The new row uses AgentID as both SENDID and AUDITID and Agenter as both
                        // names, with status "2", ISCHECK 0 and no agent of its own.
                        sql += AddRow(arg_TableID.ToString(), arg_Billtype, nextApproverID, AgentID, nextApprover, USERNAME, "2", 0,"" ,"");
                        int b_result = BaseOp.ExcStr(sql);
                        if (b_result >= 0)
                        {
                            // On success the state is empty and the name is the agent, giving ";"
                            // plus the agent's name.
                            ret = "";
                            USERNAME = Agenter;
                        }
                        else
                        {
                            ret = "错误：单据审批未成功";
                            BaseOp.Msg("单据驳回失败");
                        }
                    }
                    else
                    {
                        ret = "错误：单据审批未成功";
                    }
                }
                finally
                {
                    if (frmMsgBox != null)
                    {
                        frmMsgBox.Dispose();
                    }
                }
            }

            return ret + ";" + USERNAME;
        }

        /// <summary>
        /// 判断部门该单据是否需要审批
        /// </summary>
        /// <param name="arg_billtype">单据类别</param>
        /// <returns>true 需要审批；false 不需要审批</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
public static bool isSetApp(string arg_billtype)
        {
            bool ret = false;
            // Counts approval rules for this bill type with USEORG=1 whose role the current user
            // holds in the current org; one or more means approval is required.
            string sql = "select count(1) from [platform].[gs_audit_rel] a where a.USEORG=1 and a.BILLTYPE='{0}' and a.ROLEID in (select ROLEID from [platform].[gs_audit_user] where USERID={1} and ORGID={2}) ";
            sql = string.Format(sql, SqlText(arg_billtype), BaseOp.Userid, BaseOp.Orgid);
            int cnt = int.Parse(BaseOp.GetValue(sql));
            if (cnt > 0)
            {
                ret = true;//获得审核权限
            }
            else
            {
                ret = false;
            }
            // User id 0 returns true whatever the count is.
            if (BaseOp.Userid == 0)//如果是开发人员 都有审核权限
            {
                ret = true;
            }
            return ret;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
private static  string AddRow(string arg_parentID, string arg_Billtype, string arg_SendID, string arg_AuditID, string arg_Sender, string arg_Auditer, string arg_auditsult, int arg_isAudit, string arg_AgentID, string arg_Agenter)
        {
            // Server time is taken once and stored as text in both CREDATE and UPDATEDATE, so the
            // two always match.
            string nediDate = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd HH:mm:ss");
            // Builds a one-row table shaped like gs_approved_bills; SaveSql turns it into SQL
            // text, keyed on MASTERID, which callers append to their UPDATE batch.
            DataTable auditData = new DataTable();
            auditData.Columns.Add("MASTERID", Type.GetType("System.Int64"));//表头ID
            auditData.Columns.Add("BILLTYPE", Type.GetType("System.String"));//单据类型
            auditData.Columns.Add("SENDID", Type.GetType("System.Int64"));//提交人ID
            auditData.Columns.Add("AUDITID", Type.GetType("System.Int64"));//审核人ID
            auditData.Columns.Add("SENDER", Type.GetType("System.String"));//提交人姓名
            auditData.Columns.Add("AUDITER", Type.GetType("System.String"));//审核人姓名
            auditData.Columns.Add("STATUS", Type.GetType("System.String"));//单据状态
            auditData.Columns.Add("ISCHECK", Type.GetType("System.Int64"));//是否已审阅
            auditData.Columns.Add("CREDATE", Type.GetType("System.String"));//创建时间
            auditData.Columns.Add("UPDATEDATE", Type.GetType("System.String"));//修改日期
            auditData.Columns.Add("SUPFLAG", Type.GetType("System.String"));
            auditData.Columns.Add("AGENTID", Type.GetType("System.Int64"));
            auditData.Columns.Add("AGENTER", Type.GetType("System.String"));
            auditData.Columns.Add("REMARK", Type.GetType("System.String"));
            auditData.Columns.Add("ORGID", Type.GetType("System.Int64"));

            DataRow auditDR = auditData.NewRow();
            // The row is added first and filled afterwards. The Int64 columns convert the string
            // ids on assignment, so MASTERID, SENDID and AUDITID must be numeric text or the
            // assignment throws.
            auditData.Rows.Add(auditDR);
            auditDR["MASTERID"] = arg_parentID;
            auditDR["BILLTYPE"] = arg_Billtype;
            auditDR["SENDID"] = arg_SendID;
            auditDR["AUDITID"] = arg_AuditID;
            auditDR["SENDER"] = arg_Sender;
            auditDR["AUDITER"] = arg_Auditer;
            auditDR["STATUS"] = arg_auditsult;
            auditDR["ISCHECK"] = arg_isAudit;
            auditDR["CREDATE"] = nediDate;
            auditDR["UPDATEDATE"] = nediDate;
            auditDR ["ORGID"]= BaseOp .Orgid;
            auditDR ["REMARK"]="";
            auditDR["SUPFLAG"] = 0;
            // An empty or null agent id is stored as DBNull rather than converted; a non-empty one
            // must be numeric.
            auditDR["AGENTID"] = string.IsNullOrEmpty(arg_AgentID) ? (object)DBNull.Value : arg_AgentID;
            auditDR["AGENTER"] = arg_Agenter; 
            return BaseOp.SaveSql(auditData, "platform.gs_approved_bills", "MASTERID");
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote, e.g. O'Neil becomes O''Neil, so the value stays inside
            // its quoted literal; null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
