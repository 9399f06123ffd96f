/*
 * Reads and writes JcJudge records through the shared BaseOp helper. InsertRow builds an unsaved
 * template row, the caller fills it in, and SaveData has BaseOp.SaveSql turn the DataSet's changes
 * into SQL keyed on JudgID, then runs it. Audit sets a saved record's RecStatus to C. RetrieveList
 * joins records to employee, department and position names for display, and RetrieveRow reloads
 * one record by its id.
 */
using System;
using System.Linq;
using GalteZo.Common.Client;
using System.Data;
using System.Data.SqlClient;

namespace GalteZo.Setting.Logic
{
    public class OparateEmpCheck
    {
        public DataSet InsertRow()
        {
            // The 1<>1 filter matches no row, so the query only supplies JcJudge's column layout
            // for the new row.
            string SqlStr = "Select * from JcJudge where 1<>1";
            DataSet CommDs = BaseOp.GetDs(SqlStr);
            DataRow CommRow = CommDs.Tables[0].NewRow();

            // The key comes from BaseOp.GetTableId before any save, so the caller knows the id of
            // the unsaved row.
            CommRow["JudgID"] = BaseOp.GetTableId("JcJudge");
            CommRow["RecStatus"] = "N";
            CommRow["Constant32"] = "0";
            CommRow["AdjDate"] = DateTime.Now.ToString("yyyy/MM/dd");

            CommDs.Tables[0].Rows.Add(CommRow);
            return CommDs;
        }

        public int Audit(string EmpCheckID)
        {
            String SqlStr = "";

            SqlStr = "Update JcJudge set RecStatus='C' Where JudgID='{0}' ";
            // Single quotes are doubled so the id stays inside its SQL literal, and a null id
            // becomes an empty literal instead of throwing.
            SqlStr = string.Format(SqlStr, (EmpCheckID ?? "").Replace("'", "''"));
            return BaseOp.ExcStr(SqlStr);
        }

        public DataTable RetrieveList(string arg_where)
        {
            // arg_where follows Where verbatim, so the caller must pass a whole condition, such as
            // 1=1 for every row. calDepartment and calPosition are each joined twice, plainly for
            // the old columns and as calDepartmentt and calPositiont for the new ones. isAuditing
            // is empty for status C and a check mark for any other status.
            String SqlList = "Select JcJudge.*, JcJudge.JudgID EmpCheckID, case JcJudge.RecStatus when 'C' then '' else N'√' end isAuditing, JcJudge.JudgID,  JcJudge.RecStatus,  JcJudge.Constant32,  JcJudge.AdjDate ,  JcJudge.MonID ,  JcJudge.EmpID ,  employee.EmpCode ,  employee.Title , JcJudge.OldDep ,  JcJudge.OldPosition , JcJudge.NewDep , JcJudge.NewPositions , JcJudge.Reason, calDepartment.DepName,calDepartmentt.DepName,calPosition.PosName,calPositiont.PosName  ,Employee.Title FRom JcJudge Left Join calDepartment on JcJudge.OldDep = calDepartment.DepID Left Join calPosition on JcJudge.OldPosition = calPosition.PosID Left Join calDepartment as calDepartmentt on JcJudge.NewDep =calDepartmentt.DepID Left Join calPosition as calPositiont on JcJudge.NewPositions =calPositiont.PosID Left JOIN Employee On JcJudge.EmpID=employee.empID Where " + arg_where + "";

            return BaseOp.GetDt(SqlList);

        }

        public DataSet RetrieveRow(Int64 Arg_TableId)
        {
            String SqlRetrieveRow = " Select * from JcJudge Where JudgID=" + Arg_TableId.ToString();

            return BaseOp.GetDs(SqlRetrieveRow);
        }

        public int SaveData(DataSet Arg_Set)
        {
            string commenSQL = "";
            int RetValue = 0;

            // An empty string from SaveSql means there is nothing to write, and the method then
            // returns 0 without running any SQL.
            commenSQL = BaseOp.SaveSql(Arg_Set.Tables[0], "JcJudge", "JudgID");
            if (commenSQL.Length > 0)
            {
                try
                {
                    RetValue = BaseOp.ExcStr(commenSQL);
                    // AcceptChanges runs only on a positive count, so a failed save leaves the
                    // rows marked as changed for another try.
                    if (RetValue>0)
                    {
                        Arg_Set.AcceptChanges();
                        BaseOp.OpenSaved();
                    }
                }
                catch (Exception)
                {
                    // Any exception from running the SQL becomes -1, so callers get 0 for nothing
                    // written, -1 for a failure and a positive count for success.
                    RetValue = -1;
                }
            }
            return RetValue;
        }
    }
}
