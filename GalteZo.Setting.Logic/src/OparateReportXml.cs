/*
 * Manages three tables of named XML entries, SysReportXml, ImportXml and EditXml, through BaseOp,
 * with one matching set of methods for each table under the prefixes InXml, ImXml and EdiXml. In
 * each set, isExist counts the rows that hold a given XmlName, InsertRow builds a template row
 * keyed by OprID, List and RetrieveRow read rows back, and Save writes the DataSet's changes. The
 * sets share no state, and all of them return 0 from Save when there is nothing to write and -1
 * when execution throws.
 */
using System;
using System.Linq;
using GalteZo.Common.Client;
using System.Data;
using System.Data.SqlClient;

namespace GalteZo.Setting.Logic
{
    public class OparateReportXml
    {
        public int InXmlisExist(string arg_CopCode)
        {
            // Returns how many rows hold the XmlName, so 0 means the name is free. The name's
            // single quotes are doubled, a null name is searched as empty, and int.Parse throws if
            // GetValue returns text that is not an integer.
            return
            int.Parse(BaseOp.GetValue("Select Count(1) as Total From SysReportXml where XmlName='"
                + (arg_CopCode ?? "").Replace("'", "''") + "'"));
        }

        public DataSet InXmlInsertRow()
        {
            // 1<>1 matches nothing, so the DataSet holds an empty SysReportXml table to add the
            // new row to.
            string SqlInsertStr = "Select * From SysReportXml where 1<>1";

            DataSet CommonDs = BaseOp.GetDs(SqlInsertStr);

            DataRow CommonRow = CommonDs.Tables[0].NewRow();

            CommonRow["OprID"] = BaseOp.GetTableId("SysReportXml");
            CommonRow["Constant32"] = "0";
            CommonDs.Tables[0].Rows.Add(CommonRow);
            return CommonDs;
        }

        public DataTable InXmlList(string arg_where)
        {
            // arg_where is used verbatim as the whole Where condition.
            String SqlList = " Select * from SysReportXml Where " + arg_where + "";

            return BaseOp.GetDt(SqlList);
        }

        public DataSet InXmlRetrieveRow(Int64 Arg_TableId)
        {
            String SqlRetrieveRow = " Select * from SysReportXml Where OprID=" + Arg_TableId.ToString();

            return BaseOp.GetDs(SqlRetrieveRow);
        }

        public int InXmlSave(DataSet Arg_Set)
        {
            string commenSQL = "";
            int RetValue = 0;

            // SaveSql uses OprID as the key column of SysReportXml.
            commenSQL = BaseOp.SaveSql(Arg_Set.Tables[0], "SysReportXml", "OprID");
            if (commenSQL.Length > 0)
            {
                try
                {
                    RetValue = BaseOp.ExcStr(commenSQL);
                    // Row states are accepted and BaseOp.OpenSaved runs only after a positive
                    // count; a count of 0 leaves the DataSet unchanged.
                    if (RetValue>0)
                    {
                        Arg_Set.AcceptChanges();
                        BaseOp.OpenSaved();
                    }
                }
                catch (Exception)
                {
                    RetValue = -1;
                }
            }
            return RetValue;
        }

        public int ImXmlisExist(string arg_CopCode)
        {
            // Counts the ImportXml rows with this XmlName after doubling its single quotes, and a
            // null name is searched as empty.
            return
            int.Parse(BaseOp.GetValue("Select Count(1) as Total From ImportXml where XmlName='"
                + (arg_CopCode ?? "").Replace("'", "''") + "'"));
        }

        public DataSet ImXmlInsertRow()
        {
            // Reads ImportXml's columns without any rows, to build the new row.
            string SqlInsertStr = "Select * From ImportXml where 1<>1";

            DataSet CommonDs = BaseOp.GetDs(SqlInsertStr);

            DataRow CommonRow = CommonDs.Tables[0].NewRow();

            CommonRow["OprID"] = BaseOp.GetTableId("SysReportXml");
            CommonRow["Constant32"] = "0";
            CommonDs.Tables[0].Rows.Add(CommonRow);
            return CommonDs;
        }

        public DataTable ImXmlList(string arg_where)
        {
            // The caller supplies the full Where condition for ImportXml.
            String SqlList = " Select * from ImportXml Where " + arg_where + "";

            return BaseOp.GetDt(SqlList);
        }

        public DataSet ImXmlRetrieveRow(Int64 Arg_TableId)
        {
            // OprID is numeric, so the id is appended without quotes.
            String SqlRetrieveRow = " Select * from ImportXml Where OprID=" + Arg_TableId.ToString();

            return BaseOp.GetDs(SqlRetrieveRow);
        }

        public int ImXmlSave(DataSet Arg_Set)
        {
            string commenSQL = "";
            int RetValue = 0;

            // The ImportXml changes are written by OprID, on the same 0, -1 and positive return
            // rule as InXmlSave.
            commenSQL = BaseOp.SaveSql(Arg_Set.Tables[0], "ImportXml", "OprID");
            if (commenSQL.Length > 0)
            {
                try
                {
                    RetValue = BaseOp.ExcStr(commenSQL);
                    if (RetValue>0)
                    {
                        Arg_Set.AcceptChanges();
                        BaseOp.OpenSaved();
                    }
                }
                catch (Exception)
                {
                    RetValue = -1;
                }
            }
            return RetValue;
        }

        public int EdiXmlisExist(string arg_CopCode)
        {
            // Counts the EditXml rows with this XmlName, quoting it the same way as the other two
            // checks.
            return
            int.Parse(BaseOp.GetValue("Select Count(1) as Total From EditXml where XmlName='"
                + (arg_CopCode ?? "").Replace("'", "''") + "'"));
        }

        public DataSet EdiXmlInsertRow()
        {
            // Loads only EditXml's schema, since 1<>1 returns no rows.
            string SqlInsertStr = "Select * From EditXml where 1<>1";

            DataSet CommonDs = BaseOp.GetDs(SqlInsertStr);

            DataRow CommonRow = CommonDs.Tables[0].NewRow();

            CommonRow["OprID"] = BaseOp.GetTableId("SysReportXml");
            CommonRow["Constant32"] = "0";
            CommonDs.Tables[0].Rows.Add(CommonRow);
            return CommonDs;
        }

        public DataTable EdiXmlList(string arg_where)
        {
            // The caller's condition is appended as the whole Where clause for EditXml.
            String SqlList = " Select * from EditXml Where " + arg_where + "";

            return BaseOp.GetDt(SqlList);
        }

        public DataSet EdiXmlRetrieveRow(Int64 Arg_TableId)
        {
            // Loads the EditXml row whose OprID equals the given id.
            String SqlRetrieveRow = " Select * from EditXml Where OprID=" + Arg_TableId.ToString();

            return BaseOp.GetDs(SqlRetrieveRow);
        }

        public int EdiXmlSave(DataSet Arg_Set)
        {
            string commenSQL = "";
            int RetValue = 0;

            // The EditXml changes are written with OprID as the key.
            commenSQL = BaseOp.SaveSql(Arg_Set.Tables[0], "EditXml", "OprID");
            if (commenSQL.Length > 0)
            {
                try
                {
                    RetValue = BaseOp.ExcStr(commenSQL);
                    // Only a positive count accepts the DataSet's changes, so after a failure the
                    // rows stay marked as changed and can be saved again.
                    if (RetValue > 0)
                    {
                        Arg_Set.AcceptChanges();
                        BaseOp.OpenSaved();
                    }
                }
                catch (Exception)
                {
                    RetValue = -1;
                }
            }
            return RetValue;
        }
    }
}
