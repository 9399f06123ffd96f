/*
 * Reads, creates, deletes and saves vouchers, each made of a header row plus entry lines keyed by
 * CredenceID. InsertRow builds new vouchers in memory, as does BillCredence when a source bill has
 * none. Lines are added through NewItem, and nothing reaches the database until SaveData, which
 * refuses an unbalanced voucher. The DataSets handled here always hold the header in table 0 and
 * the lines in table 1, an order that SaveData and NewItem depend on.
 */
using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Financia.Logic
{
    /// <summary>
    /// 凭证: voucher headers in tb_Fi_CredenceM, their entry lines in tb_Fi_CredenceD; the view
    /// vi_Fi_Credence lists one row per line, pre_credence_detail adds the organisation/resource
    /// columns that the pre-voucher summary (FrmPreCredenceList) groups on.
    /// </summary>
    public class OparateCredence
    {
        /// <summary>
        /// 凭证明细. The detail list passes a filter (" where ..."), the pre-voucher list a whole
        /// "SELECT * FROM dbo.pre_credence_detail ..." statement, which runs as given.
        /// </summary>
        public DataTable SubjectDetail(string Arg_where)
        {
            // Example: "CredenceID=5" becomes "where CredenceID=5", and an empty filter lists
            // every line. Text starting with select bypasses both the view and the ordering.
            string w = (Arg_where ?? "").Trim();
            if (w.StartsWith("select", StringComparison.OrdinalIgnoreCase))
            {
                return BaseOp.GetDt(w);
            }
            if (w != "" && !w.StartsWith("where", StringComparison.OrdinalIgnoreCase))
            {
                w = "where " + w;
            }
            return BaseOp.GetDt("select * from vi_Fi_Credence " + w + " order by Credence_Date desc, CredenceID, Credence_DID");
        }

        /// <summary>预凭证汇总: 按组织/部门/科目合计借方, 只含已设置显示的科目 (subject_col, typename '381')</summary>
        public DataTable PreCredenceList(string Arg_where)
        {
            string w = (Arg_where ?? "").Trim();
            // Unlike SubjectDetail, the caller's filter is joined with "and", so it must be bare
            // conditions such as "org_id=3", not a where clause. max() supplies one value per
            // group for the columns that are not grouped.
            string sql = "select org_id as orgid, max(orgname) as orgname, org_name as dept, res_code as rescode, max(leadprojtext) as leadprojtext,"
                + " sum(debitamt) as debitamt, max(pre_ID) as recid, max(Credencetype) as objsn from pre_credence_detail"
                + " where res_code in (select subjectcode from subject_col where typename = '381')"
                + (w == "" ? "" : " and " + w)
                + " group by org_id, org_name, res_code order by org_id, org_name, res_code";
            return BaseOp.GetDt(sql);
        }

        /// <summary>删除一张凭证 (全部分录), 并从列表表中去掉它的行</summary>
        public int DelBill(long Arg_CredenceID, DataTable Arg_Table)
        {
            // Lines are deleted before the header in one batch. The list table is trimmed only
            // when the statement reports affected rows.
            int x = FinSql.Exec("delete from tb_Fi_CredenceD where CredenceID = @p0; delete from tb_Fi_CredenceM where CredenceID = @p0", Arg_CredenceID);
            if (x > 0 && Arg_Table != null)
            {
                foreach (DataRow r in Arg_Table.Select("CredenceID = " + Arg_CredenceID))
                {
                    Arg_Table.Rows.Remove(r);
                }
                // Removed rows leave the table entirely, and AcceptChanges also commits any other
                // pending edits in the list table.
                Arg_Table.AcceptChanges();
            }
            return x;
        }

        /// <summary>新凭证: 表头一行与空分录</summary>
        public DataSet InsertRow(long Arg_pre_ID, string Arg_sstype)
        {
            // The 1=2 queries return no rows but give both tables their schema. The new header
            // exists only in memory until SaveData runs.
            DataSet ds = FinSql.Set("select * from tb_Fi_CredenceM where 1=2; select * from tb_Fi_CredenceD where 1=2");
            DataRow row = ds.Tables[0].NewRow();
            row["CredenceID"] = BaseOp.GetTableId("tb_Fi_CredenceM");
            row["Credence_Date"] = BaseOp.GetServerDate();
            row["Credence_billno"] = BaseOp.GetBillNo("Credence");
            row["Credencetype"] = "现金";
            row["pre_ID"] = Arg_pre_ID;
            row["sstype"] = Arg_sstype ?? "";
            row["dept"] = BaseOp.Dept;
            row["orgid"] = BaseOp.Orgid;
            row["creater"] = BaseOp.Username;
            row["isdel"] = "N";
            ds.Tables[0].Rows.Add(row);
            return ds;
        }

        /// <summary>一张凭证: 表头与分录</summary>
        public DataSet RetrieveRow(long Arg_CredenceID)
        {
            return FinSql.Set("select * from tb_Fi_CredenceM where CredenceID = @p0; select * from tb_Fi_CredenceD where CredenceID = @p0 order by Credence_DID", Arg_CredenceID);
        }

        /// <summary>单据的凭证: 已生成的那张, 没有则新建一张挂在该单据上</summary>
        public DataSet BillCredence(long Arg_pre_ID, string Arg_sstype)
        {
            string id = FinSql.Value("select max(CredenceID) from tb_Fi_CredenceM where pre_ID = @p0 and sstype = @p1", Arg_pre_ID, Arg_sstype);
            long credenceId;
            // Only a positive parsed id reuses the newest voucher for that bill and type;
            // otherwise a new unsaved voucher is built.
            if (long.TryParse(id, out credenceId) && credenceId > 0)
            {
                return RetrieveRow(credenceId);
            }
            return InsertRow(Arg_pre_ID, Arg_sstype);
        }

        /// <summary>来源单据的全部凭证分录</summary>
        public DataTable BillCredenceList(long Arg_pre_ID)
        {
            return FinSql.Table("select * from vi_Fi_Credence where pre_ID = @p0 order by CredenceID, Credence_DID", Arg_pre_ID);
        }

        /// <summary>分录新行</summary>
        public void NewItem(DataSet Arg_Set, DataRow Arg_Row)
        {
            // Requires the header in table 0, row 0, so call it on a set from InsertRow,
            // RetrieveRow or BillCredence.
            Arg_Row["CredenceID"] = Arg_Set.Tables[0].Rows[0]["CredenceID"];
            Arg_Row["Credence_DID"] = BaseOp.GetTableId("tb_Fi_CredenceD");
            Arg_Row["debitamt"] = 0;
            Arg_Row["creditamt"] = 0;
        }

        /// <summary>保存凭证; 借贷不平返回 -2, 不保存</summary>
        public int SaveData(DataSet Arg_Set)
        {
            DataTable lines = Arg_Set.Tables[1];
            object debit = lines.Compute("sum(debitamt)", "");
            object credit = lines.Compute("sum(creditamt)", "");
            // Compute over no lines returns DBNull, which is read as zero, so a voucher with no
            // lines balances. Example: debits of 100 and 50 against a credit of 150 pass; 100
            // against 90 returns -2 without touching the database.
            decimal d = debit == DBNull.Value ? 0 : Convert.ToDecimal(debit);
            decimal c = credit == DBNull.Value ? 0 : Convert.ToDecimal(credit);
            if (d != c)
            {
                return -2;
            }
            return FinSql.Save(Arg_Set, new[] { "tb_Fi_CredenceM", "tb_Fi_CredenceD" }, new[] { "CredenceID", "Credence_DID" });
        }
    }
}
