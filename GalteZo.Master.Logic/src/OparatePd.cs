/*
 * Lists, checks, audits and saves product rows in pdinfo for the current organisation. List
 * queries append the caller's condition after the organisation filter through Where. The audit
 * list adds two working columns for the audit form. Checks and status changes are single counts or
 * updates by pdid or by organisation, and SaveData writes one table through MasterSql.Save keyed
 * by pdid.
 */
using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Master.Logic
{
    /// <summary>
    /// 商品资料 pdinfo: 列表、审核、导入后的保存。
    /// 审核状态 Auditing (FrmPdAuditList 所存): 0 草稿, 1 审核通过 (终审), 2 审核中, 3 退审。
    /// </summary>
    public class OparatePd
    {
        /// <summary>
        /// Example: "where pdno = 'A' or pdname = 'A'" becomes " and (pdno = 'A' or pdname = 'A')";
        /// "and x" and a bare "x" both become " and x", and an empty condition adds nothing.
        /// </summary>
        private static string Where(string arg_where)
        {
            string w = (arg_where ?? "").Trim();
            if (w == "")
            {
                return "";
            }
            if (w.StartsWith("where ", StringComparison.OrdinalIgnoreCase))
            {
                // 列表的搜索框送来 "where a or b ...": 括起来, 不越过机构与删除条件
                return " and (" + w.Substring(6) + ")";
            }
            return w.StartsWith("and ", StringComparison.OrdinalIgnoreCase) ? " " + w : " and " + w;
        }

        /// <summary>商品审核列表: 未删除的商品, 加上勾选列 selec 与结果列 Result</summary>
        public DataTable PdAuditList(string arg_where)
        {
            DataTable dt = MasterSql.Table("select * from pdinfo where orgid = @orgid and ifnull(isdel, 0) = 0" + Where(arg_where) + " order by pdid",
                "@orgid", BaseOp.Orgid);
            // The default covers rows added later; the loop below sets the rows already loaded.
            dt.Columns.Add("selec", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("Result", typeof(string));
            foreach (DataRow row in dt.Rows)
            {
                row["selec"] = 0;
            }
            // Accepting the change keeps selec at 0 without leaving every row marked Modified.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>商品的审核状态 (无此商品时为空串)</summary>
        public string isAuditing(long arg_pdid)
        {
            object v = MasterSql.Value("select Auditing from pdinfo where pdid = @pdid", "@pdid", arg_pdid);
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }

        /// <summary>
        /// 审核前提示: 已有审核通过的同名商品时提示并返回 true (停止审核)。
        /// </summary>
        public bool PdTisp(string arg_pdname)
        {
            // Only approved (Auditing '1'), undeleted products of the same name in this
            // organisation count.
            int n = MasterSql.Count("select count(*) from pdinfo where orgid = @orgid and pdname = @name and Auditing = '1' and ifnull(isdel, 0) = 0",
                "@orgid", BaseOp.Orgid, "@name", arg_pdname);
            if (n > 0)
            {
                // The message is shown here, so callers only need to stop when the result is true.
                BaseOp.Msg("商品[" + arg_pdname + "]已有审核通过的资料!");
                return true;
            }
            return false;
        }

        /// <summary>改商品的审核状态, 返回改动行数</summary>
        public int Auditing(long arg_pdid, string arg_auditing)
        {
            // The status is written as given, with no check of the current state.
            return MasterSql.Execute("update pdinfo set Auditing = @a where pdid = @pdid", "@a", arg_auditing, "@pdid", arg_pdid);
        }

        /// <summary>商品列表</summary>
        public DataTable RetrievePdList(string arg_where)
        {
            // Unlike PdAuditList, this list includes deleted products.
            return MasterSql.Table("select * from pdinfo where orgid = @orgid" + Where(arg_where) + " order by pdid", "@orgid", BaseOp.Orgid);
        }

        /// <summary>给空列表表加上商品表的列</summary>
        public void Inipd(DataTable arg_table)
        {
            // 1 = 0 returns only pdinfo's columns; columns already in arg_table keep their type.
            foreach (DataColumn col in MasterSql.Table("select * from pdinfo where 1 = 0").Columns)
            {
                if (!arg_table.Columns.Contains(col.ColumnName))
                {
                    arg_table.Columns.Add(col.ColumnName, col.DataType);
                }
            }
        }

        /// <summary>本机构中同商品编号的商品数</summary>
        public int IsExistpdno(string arg_pdno)
        {
            // Deleted products are not counted.
            return MasterSql.Count("select count(*) from pdinfo where orgid = @orgid and pdno = @pdno and ifnull(isdel, 0) = 0",
                "@orgid", BaseOp.Orgid, "@pdno", arg_pdno);
        }

        /// <summary>读取一个商品 (pdid 为 0 时得到空表, 供导入填写)</summary>
        public DataSet RetrievePd(long arg_pdid)
        {
            DataSet ds = MasterSql.Set("select * from pdinfo where pdid = @pdid", "@pdid", arg_pdid);
            ds.Tables[0].TableName = "pdinfo";
            return ds;
        }

        /// <summary>保存商品表 (Tables[0]); 失败返回 -1</summary>
        public int SaveData(DataSet arg_set)
        {
            // Only Tables[0] is saved, under pdinfo keyed by pdid.
            return MasterSql.Save(arg_set, new string[] { "pdinfo" }, new string[] { "pdid" });
        }
    }
}
