/*
 * Reads and writes RandpChg records through BaseOp. InsertRow makes a template row keyed by a new
 * RadpID, with IsAdd set to Y and today's ADate, and SaveData writes the caller's changes. Audit
 * sets RecStatus to C. RetrieveList joins Employee and PayItem to show the employee code and the
 * pay item name next to each amount, and RetrieveList with RetrieveRow is how stored records are
 * read back.
 */
using System;
using System.Linq;
using GalteZo.Common.Client;
using System.Data;
using System.Data.SqlClient;

namespace GalteZo.Setting.Logic
{
    public class OparateEmpRandp
    {
        public DataSet InsertRow()
        {
            // The false filter 1<>1 brings back only the column layout of RandpChg.
            string SqlStr = "Select * from RandpChg where 1<>1";
            DataSet CommDs = BaseOp.GetDs(SqlStr);
            DataRow CommRow = CommDs.Tables[0].NewRow();

            CommRow["RadpID"] = BaseOp.GetTableId("RandpChg");
            CommRow["RecStatus"] = "N";
            // IsAdd starts as Y on every new row, and the caller can change it before saving.
            CommRow["IsAdd"] = "Y";
            CommRow["Constant32"] = "0";
            CommRow["ADate"] = DateTime.Now.ToString("yyyy/MM/dd");

            CommDs.Tables[0].Rows.Add(CommRow);
            return CommDs;
        }

        public int Audit(string EmpRandpID)
        {
            String SqlStr = "";

            SqlStr = "Update RandpChg set RecStatus='C' Where RadpID='{0}'";
            // Any single quote in the id is doubled before it is placed in the literal, and a null
            // id becomes empty.
            SqlStr = string.Format(SqlStr, (EmpRandpID ?? "").Replace("'", "''"));
            return BaseOp.ExcStr(SqlStr);
        }

        public DataTable RetrieveList(string arg_where)
        {
            // arg_where becomes the whole Where clause. isAuditing holds one literal when
            // RecStatus is C and another otherwise. Both joins are left joins, so a record whose
            // EmpID or PayItemID has no match still appears, with null names.
            String SqlList = "Select RandpChg.*, RandpChg.RadpID EmpRandpID, case RandpChg.RecStatus when 'C' then N'审核通过' else N'未审核' end isAuditing, RandpChg.RadpID,  RandpChg.RecStatus,  RandpChg.Constant32, RandpChg.ADate , RandpChg.MonID , RandpChg.EmpID , Employee.EmpCode ,  Employee.Title , RandpChg.IsAdd , RandpChg.Reason ,  RandpChg.PayItemID , PayItem.PayItemName ,  RandpChg.Amount,Employee.Title  From RandpChg Left JOIN Employee On RandpChg.EmpID=Employee.EmpID Left Join PayItem on RandpChg.PayItemID = PayItem.PayItemID Where  " + arg_where + "";

            return BaseOp.GetDt(SqlList);

        }

        public DataSet RetrieveRow(Int64 Arg_TableId)
        {
            String SqlRetrieveRow = " Select * from RandpChg Where RadpID=" + Arg_TableId.ToString();

            return BaseOp.GetDs(SqlRetrieveRow);
        }

        public Int32 SaveData(DataSet Arg_Set)
        {
            string commenSQL = "";
            int RetValue = 0;

            // SaveSql builds the write from the first table, keyed on RadpID.
            commenSQL = BaseOp.SaveSql(Arg_Set.Tables[0], "RandpChg", "RadpID");
            if (commenSQL.Length > 0)
            {
                try
                {
                    RetValue = BaseOp.ExcStr(commenSQL);
                    // The DataSet is committed only when ExcStr reports a positive count.
                    if (RetValue>0)
                    {
                        Arg_Set.AcceptChanges();
                        BaseOp.OpenSaved();
                    }
                }
                catch (Exception)
                {
                    // Execution errors are returned as -1 instead of being thrown.
                    RetValue = -1;
                }
            }
            return RetValue;
        }
    }
}
