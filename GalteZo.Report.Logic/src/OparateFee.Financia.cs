/*
 * Data access for fee documents: each method writes parameterized SQL and runs it through FeeSet,
 * which names the values @p0, @p1 and so on by position, so a query's placeholders must follow the
 * order of its arguments. Header and lines travel as a two-table DataSet, tb_Fi_FeeM first and
 * tb_Fi_FeeD second; saving recomputes the header total from the lines, and print and CSV export
 * read the same set. FeeCheck builds its SQL from the text the check screen shows, pulling dates
 * and filters out with regular expressions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using GalteZo.Common.Client;

namespace GalteZo.Report.Logic
{
    // The members the finance screens call: a bill's fee documents
    // (tb_Fi_FeeM / tb_Fi_FeeD, FrmShowTabFee and FrmBillEdit) and the fee check (FrmFeeCheck).
    public partial class OparateFee
    {
        static DataSet FeeSet(string arg_sql, params object[] arg_values)
        {
            // Names follow positions: three values become @p0, @p1 and @p2; a query may use one
            // name twice, as TabRetrieveRow does with @p0.
            string[] names = new string[arg_values.Length];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = "@p" + i;
            }
            return new CallCommonService().ReturnDataSet(arg_sql, names, arg_values);
        }

        /// <summary>一张单据的费用单 (Tables[0]) 与费用明细 (Tables[1])</summary>
        public DataSet TabRetrieveRow(string arg_ExpenseID)
        {
            long id;
            // An id that does not parse leaves 0, which gives empty tables rather than an
            // exception.
            long.TryParse(arg_ExpenseID, out id);
            return FeeSet("select * from tb_Fi_FeeM where expenseid = @p0 and isnull(isdel,'N') <> 'Y' order by fee_mid;"
                + " select d.* from tb_Fi_FeeD d join tb_Fi_FeeM m on m.fee_mid = d.fee_mid where m.expenseid = @p0 and isnull(m.isdel,'N') <> 'Y' order by d.fee_did", id);
        }

        /// <summary>一张费用单与明细</summary>
        public DataSet FeeRetrieveRow(long arg_fee_mid)
        {
            return FeeSet("select * from tb_Fi_FeeM where fee_mid = @p0; select * from tb_Fi_FeeD where fee_mid = @p0 order by fee_did", arg_fee_mid);
        }

        /// <summary>保存费用单; 表头金额取有效明细合计</summary>
        public int FeeSaveData(DataSet arg_set)
        {
            // Lines flagged isdel 'Y' are left out and a null flag counts as kept: lines of 100
            // and 50 plus a deleted one of 30 give sumamt 150; with no kept lines Compute returns
            // DBNull and the total becomes 0.
            object sum = arg_set.Tables[1].Compute("sum(amt)", "isnull(isdel,'N') <> 'Y'");
            arg_set.Tables[0].Rows[0]["sumamt"] = sum == DBNull.Value ? 0 : sum;
            try
            {
                int x = new CallCommonService().SaveTables(new[] { arg_set.Tables[0], arg_set.Tables[1] }, new[] { "tb_Fi_FeeM", "tb_Fi_FeeD" }, new[] { "fee_mid", "fee_did" });
                // AcceptChanges runs only after the save returns, so a failed save keeps the row
                // states for another try; any exception returns -1.
                arg_set.AcceptChanges();
                return x;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>"isGenFee" when the fee document has already produced a tax certificate</summary>
        public string CanIfDele(long arg_fee_mid)
        {
            DataTable t = FeeSet("select ifGen, GenFee_MID from tb_Fi_FeeM where fee_mid = @p0", arg_fee_mid).Tables[0];
            // Either ifGen 'Y' or a positive GenFee_MID counts as already generated.
            if (t.Rows.Count > 0 && (t.Rows[0]["ifGen"].ToString() == "Y" || (t.Rows[0]["GenFee_MID"] != DBNull.Value && Convert.ToInt64(t.Rows[0]["GenFee_MID"]) > 0)))
            {
                return "isGenFee";
            }
            return "";
        }

        /// <summary>删除费用单及明细</summary>
        public int DeleFeeRowList(long arg_fee_mid)
        {
            // Lines are deleted before their header in one batch; the method always returns 1.
            FeeSet("delete from tb_Fi_FeeD where fee_mid = @p0; delete from tb_Fi_FeeM where fee_mid = @p0", arg_fee_mid);
            return 1;
        }

        /// <summary>打印费用单</summary>
        public void FeePrint(string arg_fee_mid)
        {
            long id;
            long.TryParse(arg_fee_mid, out id);
            BaseOp.Print(FeeRetrieveRow(id), "FeeBill.frx", "", "");
        }

        /// <summary>
        /// 费用单导出成文件 (CSV, UTF-8) 供邮件附件; returns the file's path, "" when the document
        /// has no lines.
        /// </summary>
        public string FeeSendEmail(string arg_fee_mid)
        {
            long id;
            long.TryParse(arg_fee_mid, out id);
            DataSet ds = FeeRetrieveRow(id);
            if (ds.Tables[0].Rows.Count == 0 || ds.Tables[1].Rows.Count == 0)
            {
                return "";
            }
            DataRow head = ds.Tables[0].Rows[0];
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Csv("账单号", head["tabno"], "客户", head["csname"], "日期", head["feedate"], "币种", head["currency"], "金额", head["sumamt"]));
            sb.AppendLine(Csv("费用名称", "数量", "单位", "单价", "金额", "备注"));
            foreach (DataRow r in ds.Tables[1].Rows)
            {
                // Deleted lines are left out, matching how FeeSaveData totals them.
                if (r["isdel"].ToString() == "Y") continue;
                sb.AppendLine(Csv(r["feename"], r["qty"], r["unit"], r["prc"], r["amt"], r["remark"]));
            }
            // Without a tabno the id names the file, so id 42 gives Fee_42.csv; characters not
            // allowed in file names become underscores.
            string name = "Fee_" + (head["tabno"] == DBNull.Value || head["tabno"].ToString() == "" ? id.ToString() : head["tabno"].ToString()) + ".csv";
            string path = Path.Combine(Path.GetTempPath(), string.Join("_", name.Split(Path.GetInvalidFileNameChars())));
            // UTF8Encoding(true) writes a byte order mark at the start of the file.
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
            return path;
        }

        static string Csv(params object[] arg_cells)
        {
            List<string> cells = new List<string>();
            foreach (object c in arg_cells)
            {
                string s = Convert.ToString(c, CultureInfo.InvariantCulture) ?? "";
                // A cell holding a comma, quote or newline is quoted with inner quotes doubled, so
                // a"b becomes "a""b"; null becomes an empty cell.
                cells.Add(s.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s);
            }
            return string.Join(",", cells.ToArray());
        }

        /// <summary>
        /// 费用核对: the shipments entered in the date range of DateList (" 创建日期从 A 到 B'...")
        /// that have none of the fees in FeeList ('A','B') yet, with the optional 操作模式 /
        /// 监管场所 / 监管方式 clauses of DateList as filters.
        /// </summary>
        public DataTable FeeCheck(string FeeList, string DateList)
        {
            List<object> values = new List<object>();
            // The first group takes the start after 创建日期从, the second the end text up to the
            // closing single quote.
            Match m = Regex.Match(DateList ?? "", @"创建日期从\s*(\S*)\s*到\s*([^']*)'");
            values.Add(m.Success ? m.Groups[1].Value.Trim() : "");
            // The end gets 23:59:59 so the whole last day is included; without a match the range
            // runs from "" to a fixed far upper bound.
            values.Add(m.Success ? m.Groups[2].Value.Trim() + " 23:59:59" : "9999-12-31");
            string sql = "select s.csname, s.sealno, s.storetype, s.port, s.indate, '' as conveyancetype, s.supervisetype,"
                + " s.salesman as creater, s.iotype as jobtype, s.storeid as storeID, null as csid, 'N' as isdel"
                + " from rpt_store s where s.indate >= @p0 and s.indate <= @p1";
            string[][] filters = { new[] { "操作模式", "storetype" }, new[] { "监管场所", "port" }, new[] { "监管方式", "supervisetype" } };
            foreach (string[] f in filters)
            {
                // Each label's value runs up to the next single quote; an empty value adds no
                // clause.
                Match fm = Regex.Match(DateList ?? "", f[0] + @"\s*([^']*)'");
                if (fm.Success && fm.Groups[1].Value.Trim() != "")
                {
                    // The placeholder number is the current count of values, so it names the value
                    // added on the next line.
                    sql += " and s." + f[1] + " = @p" + values.Count;
                    values.Add(fm.Groups[1].Value.Trim());
                }
            }
            List<string> names = new List<string>();
            foreach (string n in (FeeList ?? "").Split(','))
            {
                string name = n.Trim();
                // Names may be written quoted, as 'A', or bare; the quotes are stripped and blank
                // entries dropped.
                if (name.Length >= 2 && name.StartsWith("'") && name.EndsWith("'"))
                {
                    name = name.Substring(1, name.Length - 2);
                }
                if (name != "")
                {
                    names.Add("@p" + values.Count);
                    values.Add(name);
                }
            }
            if (names.Count > 0)
            {
                // With no fee names the not-exists test is skipped and every shipment in the range
                // is returned.
                sql += " and not exists (select 1 from rpt_fee f where f.storeid = s.storeid and f.feename in (" + string.Join(",", names.ToArray()) + "))";
            }
            return FeeSet(sql + " order by s.indate, s.storeid", values.ToArray()).Tables[0];
        }
    }
}
