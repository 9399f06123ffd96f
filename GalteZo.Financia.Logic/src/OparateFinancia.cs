using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Financia.Logic
{
    /// <summary>
    /// 财务单据 of tb_Fi_AccBill (lines in tb_Fi_AccbillItem): new bills of any bill type
    /// (OparateExchange's write-offs, FrmFeeAdjust, FrmFeeStrike), and the lists, approval and
    /// deletion of 费用调整单 (billtype FEEADJUST, FrmFeeAdjustList) and 厂家返费记录
    /// (billtype 3010, FrmFeeStrikeList), which read the bills through the view vi_Fi_Financia.
    /// </summary>
    public class OparateFinancia
    {
        /// <summary>单据列表; Arg_values are the values of @p1, @p2 ... in Arg_where</summary>
        public DataTable RetrieveList(string Arg_billtype, string Arg_where, params object[] Arg_values)
        {
            string sql = "select x1.* from vi_Fi_Financia x1"
                + " left join (select accbill_MID as x8id, csname from vi_Fi_Financia) x8 on x8.x8id = x1.accbill_MID"
                + " where x1.billtype = @p0 and isnull(x1.isdel,'N') <> 'Y'"
                + FinSql.AndWhere(Arg_where)
                + " order by x1.accbill_MID desc";
            object[] values = new object[Arg_values.Length + 1];
            values[0] = Arg_billtype;
            Arg_values.CopyTo(values, 1);
            return FinSql.Table(sql, values);
        }

        /// <summary>
        /// 新单据: 表头一行(未审核) 与空明细. arg_kind is the caller's kind of bill (the lists pass
        /// 2 or 3, the write-offs 0); it is kept on the bill as its AccType when not 0. The bill gets
        /// the item (19357), this year's period (w_date code) and grant property ('F') that
        /// FrmFeeAdjustList's lists ask for.
        /// </summary>
        public DataSet InsertRow(string Arg_billtype, int arg_kind)
        {
            DataSet ds = FinSql.Set("select * from tb_Fi_AccBill where 1=2; select * from tb_Fi_AccbillItem where 1=2");
            string date = BaseOp.GetServerDate();
            DataRow row = ds.Tables[0].NewRow();
            row["Accbill_MID"] = BaseOp.GetTableId("tb_Fi_AccBill");
            row["Accbill_BillType"] = Arg_billtype;
            row["Accbill_Billno"] = BaseOp.GetBillNo(Arg_billtype);
            row["Accbill_BillState"] = "未审核";
            row["Accbill_Billdate"] = date;
            row["Accbill_Storedate"] = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd HH:mm:ss");
            row["Accbill_Currency"] = BaseOp.Orgcurrency;
            row["Accbill_Exrate"] = 1;
            row["Accbill_Fcost"] = 0;
            row["Accbill_Orgid"] = BaseOp.Orgid;
            row["Accbill_Userid"] = BaseOp.Userid;
            row["Accbill_Posteder"] = BaseOp.Username;
            row["Accbill_Dept"] = BaseOp.Dept;
            row["Accbill_Deptid"] = BaseOp.Deptid;
            row["Accbill_Writeoff"] = 0;
            row["Accbill_Isdel"] = "N";
            row["Accbill_Filecount"] = 0;
            row["Accbill_Itemid"] = 19357;
            row["Accbill_Maincode"] = FinSql.Value("select code from w_date where date_year = year(getdate())");
            row["Accbill_Grantpropertycode"] = "F";
            if (arg_kind != 0)
            {
                row["Accbill_AccType"] = arg_kind.ToString();
            }
            ds.Tables[0].Rows.Add(row);
            return ds;
        }

        /// <summary>单据表头与明细</summary>
        public DataSet RetrieveRow(long Arg_accbill_MID)
        {
            return FinSql.Set("select * from tb_Fi_AccBill where Accbill_MID = @p0;"
                + " select * from tb_Fi_AccbillItem where Accbill_MID = @p0 order by Accbill_MItemID", Arg_accbill_MID);
        }

        /// <summary>明细新行: 挂到表头单据</summary>
        public void NewItem(DataSet Arg_Set, DataRow Arg_Row)
        {
            Arg_Row["Accbill_MID"] = Arg_Set.Tables[0].Rows[0]["Accbill_MID"];
            Arg_Row["Accbill_MItemID"] = BaseOp.GetTableId("tb_Fi_AccbillItem");
            Arg_Row["Accbill_BillState"] = "未审核";
        }

        /// <summary>保存单据; 表头金额取明细合计</summary>
        public int SaveData(DataSet Arg_Set)
        {
            object sum = Arg_Set.Tables[1].Compute("sum(Accbill_Fcost)", "");
            if (sum != DBNull.Value)
            {
                Arg_Set.Tables[0].Rows[0]["Accbill_Fcost"] = sum;
            }
            return FinSql.Save(Arg_Set, new[] { "tb_Fi_AccBill", "tb_Fi_AccbillItem" }, new[] { "Accbill_MID", "Accbill_MItemID" });
        }

        /// <summary>审核状态 (费用调整: "是"; 返费: "480" 批准 / "481" 反批准)</summary>
        public string isAuditing(long Arg_accbill_MID)
        {
            return FinSql.Value("select Accbill_Audit from tb_Fi_AccBill where Accbill_MID = @p0", Arg_accbill_MID);
        }

        /// <summary>审核/批准: 记下状态、审核人和时间</summary>
        public int Approve(long Arg_accbill_MID, string arg_approve)
        {
            int code;
            object codeValue = int.TryParse(arg_approve, out code) ? (object)code : DBNull.Value;
            return FinSql.Exec("update tb_Fi_AccBill set Accbill_Audit = @p1, Accbill_AuditingID = @p2, Accbill_Auditor = @p3, Accbill_Audittime = @p4 where Accbill_MID = @p0",
                Arg_accbill_MID, arg_approve, codeValue, BaseOp.Username, BaseOp.GetServerDateTime());
        }

        /// <summary>删除返费记录: arg_isdel 为 "1" 时只作删除标记, 否则连同明细删去</summary>
        public int StrikeDelBill(long Arg_accbill_MID, string arg_isdel)
        {
            if (arg_isdel == "1")
            {
                return FinSql.Exec("update tb_Fi_AccBill set Accbill_Isdel = 'Y' where Accbill_MID = @p0", Arg_accbill_MID);
            }
            return DelBill(Arg_accbill_MID);
        }

        /// <summary>删除费用调整单及明细 (arg_acctype: the bill's AccType as the list shows it)</summary>
        public int DelAdjustBill(long Arg_accbill_MID, string arg_acctype)
        {
            return DelBill(Arg_accbill_MID);
        }

        int DelBill(long Arg_accbill_MID)
        {
            return FinSql.Exec("delete from tb_Fi_AccbillItem where Accbill_MID = @p0; delete from tb_Fi_AccBill where Accbill_MID = @p0", Arg_accbill_MID);
        }

        /// <summary>打印数据: 单据表头与明细 (the chosen report file lays them out)</summary>
        public DataSet BillPrint(long Arg_accbill_MID, int arg_billreportid)
        {
            return RetrieveRow(Arg_accbill_MID);
        }
    }
}
