/*
 * Reads, checks and changes client records for the current organisation through MasterSql. Lists
 * run ListSql plus a condition normalised by Where. A single client loads as six tables, one per
 * entry in CsTables, all selected by csid, and saves back through MasterSql.Save with the matching
 * keys. The remaining methods are single-statement counts and updates on client, keyed by csid or
 * by the organisation.
 */
using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Master.Logic
{
    /// <summary>
    /// 往来客户/国外供应商资料: 客户表 client 与其联系人 cslink、银行 csbank、币种 cscur、
    /// 供应商 cssupply、代理人 csagent (客户窗体 FrmCs/FrmExternalsupplier 按位置使用这六张表)。
    /// </summary>
    public class OparateClient
    {
        // 客户资料数据集的六张表 (依次为 MySet.Tables[0..5]) 与各自的主键
        private static readonly string[] CsTables = { "client", "cslink", "csbank", "cscur", "cssupply", "csagent" };
        /// <summary>
        /// Same order as CsTables; Load orders each table by its key, and Save uses it to match
        /// rows.
        /// </summary>
        private static readonly string[] CsKeys = { "csid", "LinkmasterID", "csbankid", "cscurid", "cssupplyid", "csagentid" };

        // 列表: 客户表加上列表窗体按其筛选的别名列 (scscode/scsname/cscountryid)
        private const string ListSql = "select * from (select c.*, c.csno as scscode, c.csname as scsname, c.fullname as cscountryid, "
            + "'' as Result from client c) t where orgid = @orgid";

        /// <summary>
        /// 客户列表; arg_where 为列表窗体拼好的条件 (" and (...)"、"NotValid" 或不带 and 的条件)。
        /// arg_cstype 为调用窗体的单据类型, 列表不按它筛选。
        /// </summary>
        public DataTable RetrieveCsList(string arg_cstype, string arg_where)
        {
            // @today is passed on every call so that a NotValid condition from Where has its
            // value; other conditions leave it unused.
            return MasterSql.Table(ListSql + Where(arg_where) + " order by csid", "@orgid", BaseOp.Orgid,
                "@today", DateTime.Today.ToString("yyyy-MM-dd"));
        }

        private static string Where(string arg_where)
        {
            string w = (arg_where ?? "").Trim();
            if (w == "")
            {
                return "";
            }
            if (w == "NotValid")
            {
                // 失效客户: 有效期已过
                return " and ValidDate < @today";
            }
            return w.StartsWith("and ", StringComparison.OrdinalIgnoreCase) ? " " + w : " and " + w;
        }

        /// <summary>客户审核列表 (未删除的客户)</summary>
        public DataTable CsAuditList(string arg_where)
        {
            // Clients with isdel set are left out; a null isdel counts as not deleted.
            return MasterSql.Table(ListSql + " and ifnull(isdel, 0) = 0" + Where(arg_where) + " order by csid", "@orgid", BaseOp.Orgid,
                "@today", DateTime.Today.ToString("yyyy-MM-dd"));
        }

        /// <summary>给空列表表加上客户列表的列</summary>
        public void IniCs(DataTable arg_table)
        {
            // 1 = 0 returns only the column layout; columns already in arg_table are left as they
            // are, even if their types differ.
            DataTable dt = MasterSql.Table(ListSql + " and 1 = 0", "@orgid", BaseOp.Orgid);
            foreach (DataColumn col in dt.Columns)
            {
                if (!arg_table.Columns.Contains(col.ColumnName))
                {
                    arg_table.Columns.Add(col.ColumnName, col.DataType);
                }
            }
        }

        private static DataSet Load(long arg_csid)
        {
            string sql = "";
            for (int i = 0; i < CsTables.Length; i++)
            {
                // Every statement uses the same @csid, so one parameter serves all six selects.
                sql += "select * from " + CsTables[i] + " where csid = @csid order by " + CsKeys[i] + ";\n";
            }
            DataSet ds = MasterSql.Set(sql, "@csid", arg_csid);
            for (int i = 0; i < CsTables.Length; i++)
            {
                // Names are set by position, so the statement order must match CsTables for
                // SaveData to map each table correctly.
                ds.Tables[i].TableName = CsTables[i];
            }
            return ds;
        }

        /// <summary>新客户: 六张空表, 表头一行 (新 csid, 草稿状态)</summary>
        public DataSet InsertCs(string arg_cstype)
        {
            // Loading csid -1 gives the six tables with their columns; the header row added next
            // is in the Added state, so SaveData inserts it.
            DataSet ds = Load(-1);
            DataRow row = ds.Tables[0].NewRow();
            row["csid"] = BaseOp.GetTableId("client");
            row["orgid"] = BaseOp.Orgid;
            row["cstype"] = arg_cstype;
            row["Auditing"] = "草";
            row["isdel"] = 0;
            row["creater"] = BaseOp.Username;
            row["createtime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            ds.Tables[0].Rows.Add(row);
            return ds;
        }

        /// <summary>读取一个客户的资料 (六张表)</summary>
        public DataSet RetrieveCs(long arg_csid)
        {
            return Load(arg_csid);
        }

        /// <summary>保存客户资料数据集; 失败返回 -1</summary>
        public int SaveData(DataSet arg_set)
        {
            return MasterSql.Save(arg_set, CsTables, CsKeys);
        }

        /// <summary>本机构中同简称的客户数</summary>
        public int IsExistcsname(string arg_csname, string arg_cstype)
        {
            // arg_cstype is not part of the query, so the check spans every client type in the
            // organisation; deleted clients are not counted.
            return MasterSql.Count("select count(*) from client where orgid = @orgid and csname = @name and ifnull(isdel, 0) = 0",
                "@orgid", BaseOp.Orgid, "@name", arg_csname);
        }

        /// <summary>本机构中同全称的客户数</summary>
        public int IsExistfullname(string arg_fullname, string arg_cstype)
        {
            return MasterSql.Count("select count(*) from client where orgid = @orgid and fullname = @name and ifnull(isdel, 0) = 0",
                "@orgid", BaseOp.Orgid, "@name", arg_fullname);
        }

        /// <summary>本机构中同编号的客户数</summary>
        public int IsExistcsno(string arg_csno)
        {
            return MasterSql.Count("select count(*) from client where orgid = @orgid and csno = @no and ifnull(isdel, 0) = 0",
                "@orgid", BaseOp.Orgid, "@no", arg_csno);
        }

        /// <summary>客户的审核状态 (无此客户时为空串)</summary>
        public string isAuditing(long arg_csid)
        {
            object v = MasterSql.Value("select Auditing from client where csid = @csid", "@csid", arg_csid);
            // A missing client and a null Auditing both give an empty string.
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }

        /// <summary>改客户的审核状态, 返回改动行数</summary>
        public int OpAuditing(long arg_csid, string arg_flag)
        {
            // The return is the changes() count, which is 0 when no client has this csid.
            return MasterSql.Execute("update client set Auditing = @flag, updater = @user, updatetime = @now where csid = @csid",
                "@flag", arg_flag, "@user", BaseOp.Username, "@now", DateTime.Now, "@csid", arg_csid);
        }

        /// <summary>停用/启用客户 (isUse 记为 arg_flag), 有改动时为 true</summary>
        public bool StopCs(long arg_csid, string arg_flag)
        {
            return MasterSql.Execute("update client set isUse = @flag, updater = @user, updatetime = @now where csid = @csid",
                "@flag", arg_flag, "@user", BaseOp.Username, "@now", DateTime.Now, "@csid", arg_csid) > 0;
        }

        /// <summary>该供应商是否已被客户资料引用 (供应商页或代理人页)</summary>
        public bool iSUseExternalsupplier(long arg_csid)
        {
            // Adds the reference counts from both tables in one row; any reference makes the
            // result true.
            return MasterSql.Count("select (select count(*) from cssupply where Supplyid = @csid) + (select count(*) from csagent where cs_id = @csid)",
                "@csid", arg_csid) > 0;
        }

        /// <summary>删除客户及其明细, 返回删除的客户行数</summary>
        public int DelCs(long arg_csid)
        {
            string sql = "";
            // Child tables are deleted first and client last, so the count Execute returns is the
            // number of client rows deleted.
            for (int i = CsTables.Length - 1; i >= 0; i--)
            {
                sql += "delete from " + CsTables[i] + " where csid = @csid;\n";
            }
            // Trimming the final separator lets Execute append its own select changes() after the
            // last delete.
            return MasterSql.Execute(sql.TrimEnd(';', '\n'), "@csid", arg_csid);
        }
    }
}
