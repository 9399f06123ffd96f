/*
 * Maintains enterprise financial document definitions: a header in sys_financial_document and
 * field-mapping rows in sys_financial_document_sub_level, each mapping a document field to a
 * customs field or a fixed value. isExist guards names, InsertRow prepares a new header, and
 * RetrieveRow loads the header and its details as tables 0 and 1. SaveData writes those two tables
 * back in that order. A document can also be switched on or off through its isused flag, or
 * re-synchronised by a stored procedure.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Financia.Logic
{
    public class OparateFinancialDoc
    {
        public Int32 isExist(Int64 arg_orgid, String Arg_FinancialDoc)
        {
            // The name is quoted with single quotes doubled, and null is treated as empty. Only
            // rows with sub_type_flag 0 are counted, and Int32.Parse throws if the scalar is not
            // numeric.
            return Int32.Parse(BaseOp.GetValue("select count(*) as cnt from sys_financial_document WHERE financial_doc_name=" + "'" + (Arg_FinancialDoc ?? "").Replace("'", "''") + "'" + "and orgid=" + arg_orgid + " and sub_type_flag = 0"));
        }
        public DataSet InsertRow()
        {
            Int64 _FinancialDocid = 0;
            // The filter on id -1 supplies the table's columns for NewRow rather than existing
            // rows.
            string str = "select * from sys_financial_document "
                     + " where financial_doc_id=-1 ";

            DataSet Set1 = BaseOp.GetDs(str);

            DataRow rw = Set1.Tables[0].NewRow();

            // The id is taken from BaseOp.GetTableId up front, so it is already set on the row
            // before SaveData inserts it.
            _FinancialDocid = BaseOp.GetTableId("sys_financial_document");
            rw["financial_doc_id"] = _FinancialDocid;
            // New documents start enabled with isused N, and the audit fields come from the
            // signed-in user held by BaseOp.
            rw["enabledflag"] = 1;
            rw["isused"] = "N";
            rw["orgid"] = BaseOp.Orgid;
            rw["userid"] = BaseOp.Userid;
            rw["username"] = BaseOp.Username;
            rw["deptid"] = BaseOp.Deptid;
            rw["createby"] = BaseOp.Userid;
            rw["created"] = BaseOp.Username;
            Set1.Tables[0].Rows.Add(rw);

            return Set1;
        }

        public DataTable RetrieveList(String arg_where)
        {
            // The grid has nine positional columns. Header rows fill them with name, code, receipt
            // flag, page count, packing-list flag and two type descriptions. Detail rows put their
            // sub id first, the parent document id second, and field mappings after that.
            string _sql = "select a.financial_doc_id as 企业单证编码"
                        + ",a.financial_doc_name as 企业单证名称"
                        + ",a.financial_doc_code as 海关单证编码"
                        + ",a.is_pass_answer as 是否需要海关回执"
                        + ",a.pagesnumber as 内容数量"
                        + ",a.packingpaperflag as 装箱单打印标识"
                        + ",c.DESCRIPTION As 企业单证类型 "
                        + ",d.DESCRIPTION As 海关单证类型 "
                        + ",a.isused as 启用标志 "
                        + "from sys_financial_document a "
                        + "left join sys_customs_doc_type c on a.financial_type_flag = c.TYPEFLAG "
                        + "left join sys_customs_doc_type d on a.customs_type_flag = d.TYPEFLAG "
                        + "where a.sub_type_flag = 0 "
                        + arg_where;
                string _sql1 = "";
            // Detail rows are limited to the current organisation through their parent header.
            // Their customs type description comes from the detail's own customs_type_flag, not
            // from the header's.
            _sql1 = _sql1 + "select financial_doc_sub_id as 企业单证明细编码"
                + ",a.financial_doc_id as 企业单证编码"
                + ",a.financial_doc_field as 企业单证明细"
                + ",a.customs_doc_field as 海关单证明细"
                + ",a.isfix as 是否固定值"
                + ",a.fixvalu as 固定值"
                + ",a.column_desc as 单证明细描述"
                + ",d.DESCRIPTION As 海关单证类型 "
                + ",a.isused as 启用标志 "
                + " from sys_financial_document_sub_level a"
                + " left join sys_financial_document b on a.financial_doc_id = b.financial_doc_id"
                + " left join sys_customs_doc_type d on a.customs_type_flag = d.TYPEFLAG "
                + " where b.orgid=" + BaseOp.Orgid.ToString() + arg_where;
            _sql = _sql + " union " + _sql1;
            // Headers with sub_type_flag 1 follow with arg_where, then their details with only the
            // organisation filter. UNION removes rows that are identical in all nine columns.
            // Header rows in the first and third arms are limited to the current organisation only
            // if arg_where adds that condition.
            _sql = _sql + " union select a.financial_doc_id"
                + ",a.financial_doc_name"
                + ",a.financial_doc_code"
                + ",a.is_pass_answer"
                + ",a.pagesnumber"
                + ",a.packingpaperflag"
                + ",c.DESCRIPTION"
                + ",d.DESCRIPTION"
                + ",a.isused"
                + " from sys_financial_document a"
                + " left join sys_customs_doc_type c on a.financial_type_flag = c.TYPEFLAG"
                + " left join sys_customs_doc_type d on a.customs_type_flag = d.TYPEFLAG"
                + " where a.sub_type_flag = 1 "
                + arg_where
                + " union select a.financial_doc_sub_id"
                + ",a.financial_doc_id"
                + ",a.financial_doc_field"
                + ",a.customs_doc_field"
                + ",a.isfix"
                + ",a.fixvalu"
                + ",a.column_desc"
                + ",d.DESCRIPTION"
                + ",a.isused"
                + " from sys_financial_document_sub_level a"
                + " left join sys_financial_document b on a.financial_doc_id = b.financial_doc_id"
                + " left join sys_customs_doc_type d on a.customs_type_flag = d.TYPEFLAG"
                + " where b.orgid=" + BaseOp.Orgid.ToString()
                + " and b.sub_type_flag = 1 ";
            return BaseOp.GetDt(_sql);
        }

        public DataSet RetrieveRow(Int64 Arg_TableId)
        {

            string sql = "select * from sys_financial_document a where a.financial_doc_id = " + Arg_TableId.ToString();
            // Header and details come back in one batch, with the details ordered by item_no in
            // the second table.
            sql = sql + " select * from sys_financial_document_sub_level a where a.financial_doc_id = " + Arg_TableId.ToString() + " order by item_no ";

            return BaseOp.GetDs(sql);
        }

        public Int32 SaveData(DataSet Arg_Set)
        {
            string sql = "";

            Int32 i = 0;

            // The header is saved before its details, so detail rows follow the header that they
            // reference.
            sql = BaseOp.SaveSql(Arg_Set.Tables[0], "sys_financial_document"
                                                       , "financial_doc_id");

            sql = sql + BaseOp.SaveSql(Arg_Set.Tables[1], "sys_financial_document_sub_level"
                                                       , "financial_doc_sub_id");

            // No pending changes in either table gives an empty string and a return value of 0.
            if (sql.Length > 0)
            {
                try
                {
                    i = BaseOp.ExcStr(sql);
                    if (i > 0)
                    {
                        // Changes are accepted only on a positive count, which keeps failed edits
                        // pending for another attempt.
                        Arg_Set.AcceptChanges();
                    }
                }
                catch (Exception)
                {
                    // A failure is reported as -1 instead of being thrown to the caller.
                    i = -1;
                }
            }
            return i;
        }

        public DataTable ReturnOrgName()
        {
            // Lists all organisations regardless of the current one.
            return BaseOp.GetDt("select name, orgid from sys_ou ");
        }
        public void SysnFinancialDocName(Int32 arg_FinancialDocID)
        {
            // Runs SSM_FINANCIAL_SYSN_DOC for the given id and ignores its affected-row count.
            // This id is an Int32, while the other methods take Int64 ids.
            BaseOp.ExcStr("exec SSM_FINANCIAL_SYSN_DOC " + arg_FinancialDocID);
        }

        public bool StopFinancialDoc(Int64 arg_FinancialDocID, string arg_isUse)
        {
            string Str;
            int i;
            // The flag is written as given, with quotes doubled and null stored as an empty
            // string. For example, id 42 with "Y" sets isused='Y' on that one document.
            Str = "update sys_financial_document set isused='" + (arg_isUse ?? "").Replace("'", "''") + "' "
                + " where  financial_doc_id=" + arg_FinancialDocID;
            i = BaseOp.ExcStr(Str);
            // Returns true only when at least one row changed, so an id that matches nothing
            // returns false.
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
