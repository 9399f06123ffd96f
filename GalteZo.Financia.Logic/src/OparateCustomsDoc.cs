/*
 * Maintains customs declaration document definitions: a header row in ssm_customs_declaration_doc
 * plus detail rows in ssm_customs_declaration_doc_detail, all read and written as SQL strings
 * through BaseOp. InsertRow builds a new header in memory, and RetrieveRow loads a header with its
 * details as two tables. SaveData writes both back, so the DataSet it receives must keep the
 * header in table 0 and the details in table 1. RetrieveList flattens headers and details into one
 * grid, and isExist checks for a duplicate name before saving.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Financia.Logic
{
    public class OparateCustomsDoc
    {
        public Int32 isExist(Int64 arg_orgid, String Arg_CustomsDoc)
        {
            // Single quotes in the name are doubled so the value stays one SQL literal, and a null
            // name is compared as an empty string. The count is read with Int32.Parse, which
            // throws if the scalar is not numeric; any result above 0 means the name is already
            // taken.
            return Int32.Parse(BaseOp.GetValue("select count(*) as cnt from ssm_customs_declaration_doc WHERE customs_declaration_doc_name=" + "'" + (Arg_CustomsDoc ?? "").Replace("'", "''") + "'" + "and orgid=" + arg_orgid + " and sub_type_flag = 0"));
        }
        public DataSet InsertRow()
        {
            Int64 _CustomsDocid = 0;
            // The filter on id -1 is used to get the table's columns, which NewRow needs, rather
            // than any existing rows.
            string str = "select * from ssm_customs_declaration_doc "
                     + " where customs_declaration_doc_id=-1 ";

            DataSet Set1 = BaseOp.GetDs(str);

            DataRow rw = Set1.Tables[0].NewRow();

            // The key is taken from BaseOp.GetTableId before saving, so the new row already
            // carries its id when SaveData inserts it.
            _CustomsDocid = BaseOp.GetTableId("ssm_customs_declaration_doc");
            rw["customs_declaration_doc_id"] = _CustomsDocid;
            // New definitions start enabled but with isused set to N. The audit columns take the
            // signed-in user, organisation and department from BaseOp.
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
            // Every arm of the union returns seven columns, matched by position, so the aliases
            // here name the columns for all of them. Headers and details share the same columns:
            // for a detail row, the first column holds its own detail id and the second holds its
            // parent document id.
            string _sql = "select a.customs_declaration_doc_id as 海关申报单证编码"
                        + ",a.customs_declaration_doc_name as 海关申报单证名称"
                        + ",a.isneedsendemail as 是否需要作用EMAIL"
                        + ",a.validemailflag as EMAIL是否改动"
                        + ",a.pagesnumber as 内容数量"
                        + ",c.DESCRIPTION As 海关单证类型 "
                        + ",a.isused as 启用标志 "
                        + "from ssm_customs_declaration_doc a "
                        + "left join sys_customs_doc_type c on a.doctype = c.TYPEFLAG "
                        + "where a.enabledflag = 1 "
                        + arg_where;
            // Detail rows are limited to the current organisation through their parent header.
            // arg_where is appended here as well, so it must be a fragment starting with "and"
            // that is valid against alias a in every arm that uses it.
            _sql = _sql + " union select a.customs_declaration_doc_detail_id"
                        + ",a.customs_declaration_doc_id"
                        + ",a.customs_doc_field"
                        + ",a.isfix"
                        + ",a.fixvalu"
                        + ",d.DESCRIPTION"
                        + ",a.isused"
                        + " from ssm_customs_declaration_doc_detail a"
                        + " left join ssm_customs_declaration_doc b on a.customs_declaration_doc_id = b.customs_declaration_doc_id"
                        + " left join sys_customs_doc_type d on b.doctype = d.TYPEFLAG"
                        + " where b.orgid=" + BaseOp.Orgid.ToString() + arg_where;
            // Disabled headers (enabledflag 0) come next, followed by the details of disabled
            // headers; this last arm takes only the organisation filter, not arg_where. UNION
            // drops rows that match in all seven columns.
            _sql = _sql + " union select a.customs_declaration_doc_id"
                        + ",a.customs_declaration_doc_name"
                        + ",a.isneedsendemail"
                        + ",a.validemailflag"
                        + ",a.pagesnumber"
                        + ",c.DESCRIPTION"
                        + ",a.isused"
                        + " from ssm_customs_declaration_doc a"
                        + " left join sys_customs_doc_type c on a.doctype = c.TYPEFLAG"
                        + " where a.enabledflag = 0 "
                        + arg_where
                        + " union select a.customs_declaration_doc_detail_id"
                        + ",a.customs_declaration_doc_id"
                        + ",a.customs_doc_field"
                        + ",a.isfix"
                        + ",a.fixvalu"
                        + ",d.DESCRIPTION"
                        + ",a.isused"
                        + " from ssm_customs_declaration_doc_detail a"
                        + " left join ssm_customs_declaration_doc b on a.customs_declaration_doc_id = b.customs_declaration_doc_id"
                        + " left join sys_customs_doc_type d on b.doctype = d.TYPEFLAG"
                        + " where b.orgid=" + BaseOp.Orgid.ToString()
                        + " and b.enabledflag = 0 ";
            return BaseOp.GetDt(_sql);
        }

        public DataSet RetrieveRow(Int64 Arg_TableId)
        {

            string sql = "select * from ssm_customs_declaration_doc a where a.customs_declaration_doc_id = " + Arg_TableId.ToString();
            // Both selects run in one batch. The header is expected in table 0 and its details,
            // ordered by item_no, in table 1, which is the layout SaveData indexes.
            sql = sql + " select * from ssm_customs_declaration_doc_detail a where a.customs_declaration_doc_id = " + Arg_TableId.ToString() + " order by item_no ";

            return BaseOp.GetDs(sql);
        }

        public Int32 SaveData(DataSet Arg_Set)
        {
            string sql = "";

            Int32 i = 0;

            // The header SQL is built before the detail SQL, so in the combined batch the header
            // is written before the rows that refer to its id.
            sql = BaseOp.SaveSql(Arg_Set.Tables[0], "ssm_customs_declaration_doc"
                                                       , "customs_declaration_doc_id");

            sql = sql + BaseOp.SaveSql(Arg_Set.Tables[1], "ssm_customs_declaration_doc_detail"
                                                       , "customs_declaration_doc_detail_id");

            // An empty string means neither table had changes, and the method then returns 0
            // without calling the database.
            if (sql.Length > 0)
            {
                try
                {
                    i = BaseOp.ExcStr(sql);
                    if (i > 0)
                    {
                        // Changes are accepted only after a positive count, so on 0 or on failure
                        // the rows stay pending and the same DataSet can be saved again.
                        Arg_Set.AcceptChanges();
                    }
                }
                catch (Exception)
                {
                    // Any exception is reported as -1. Callers therefore see 0 for nothing saved,
                    // -1 for an error and a positive count for success.
                    i = -1;
                }
            }
            return i;
        }

        public DataTable ReturnOrgName()
        {
            // Returns every organisation's name and id, with no organisation filter.
            return BaseOp.GetDt("select name, orgid from sys_ou ");
        }
    }
}
