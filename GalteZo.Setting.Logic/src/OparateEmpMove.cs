/*
 * Reads and writes MovMaster records through BaseOp, following the same steps as the other record
 * classes in this namespace. InsertRow returns a one-row template keyed by a fresh MovID, SavData
 * writes the DataSet's changes, and Audit sets RecStatus to C. RetrieveList adds employee,
 * department and position names to each record for display, and RetrieveRow fetches one record by
 * MovID.
 */
using System;
using System.Linq;
using GalteZo.Common.Client;
using System.Data;
using System.Data.SqlClient;

namespace GalteZo.Setting.Logic
{
    public class OparateEmpMove
    {
        public DataSet InsertRow()
        {
            // No row satisfies 1<>1, so this returns an empty table that has MovMaster's columns.
            string SqlStr = "Select * from MovMaster where 1<>1";
            DataSet CommDs = BaseOp.GetDs(SqlStr);
            DataRow CommRow = CommDs.Tables[0].NewRow();

            CommRow["MovID"] = BaseOp.GetTableId("MovMaster");
            CommRow["RecStatus"] = "N";
            // AdjDate is written as a yyyy/MM/dd string, while Moveday gets the full current
            // DateTime value, time of day included.
            CommRow["Constant32"] = "0";
            CommRow["AdjDate"] = DateTime.Now.ToString("yyyy/MM/dd");
            CommRow["Moveday"] = DateTime.Now;

            CommDs.Tables[0].Rows.Add(CommRow);
            return CommDs;
        }

        public int Audit(string EmpMoveID)
        {
            String SqlStr = "";

            SqlStr = "Update MovMaster set RecStatus='C' ";
            SqlStr += "Where MovID='{0}' ";

            // The id is placed in a quoted literal with its single quotes doubled, and null is
            // treated as an empty id.
            SqlStr = string.Format(SqlStr, (EmpMoveID ?? "").Replace("'", "''"));
            return BaseOp.ExcStr(SqlStr);
        }

        public DataTable RetrieveList(string arg_where)
        {
            // Whatever the caller passes in arg_where becomes the entire Where clause. isAuditing
            // is 1 when RecStatus is C and 0 otherwise. The old and new department and position
            // are resolved by joining calDepartment and calPosition twice, the second copies
            // aliased calDepartmentt and calPositiont.
            String SqlList = "Select MovMaster.*, MovMaster.MovID EmpMoveID, case MovMaster.RecStatus when 'C' then '1' else '0' end isAuditing, MovMaster.MovID,  MovMaster.RecStatus,  MovMaster.Constant32,  MovMaster.AdjDate ,  MovMaster.MonID ,  MovMaster.EmpID, Employee.EmpCode , Employee.Title , MovMaster.OldDep , MovMaster.OldPosition , MovMaster.NewDep , MovMaster.NewPositions ,  MovMaster.Reason, calDepartment.DepName,calDepartmentt.DepName,calPosition.PosName,calPositiont.PosName  ,Employee.Title  From MovMaster Left Join calDepartment on MovMaster.OldDep = calDepartment.DepID Left Join calPosition on MovMaster.OldPosition = calPosition.PosID Left Join calDepartment as calDepartmentt on MovMaster.NewDep =calDepartmentt.DepID Left Join calPosition as calPositiont on MovMaster.NewPositions =calPositiont.PosID Left Join Employee on MovMaster.EmpID=Employee.EmpID Where  " + arg_where + "";

            return BaseOp.GetDt(SqlList);

        }

        public DataSet RetrieveRow(Int64 Arg_TableId)
        {
            // The id is numeric, so it goes into the SQL without quotes.
            String SqlRetrieveRow = " Select * from MovMaster Where MovID=" + Arg_TableId.ToString();

            return BaseOp.GetDs(SqlRetrieveRow);
        }

        public int SavData(DataSet Arg_Set)
        {
            string commenSQL = "";
            int RetValue = 0;

            // SaveSql is given the first table of the DataSet, and MovID as its key column.
            commenSQL = BaseOp.SaveSql(Arg_Set.Tables[0], "MovMaster", "MovID");
            if (commenSQL.Length > 0)
            {
                try
                {
                    RetValue = BaseOp.ExcStr(commenSQL);
                    // The row states are committed and BaseOp.OpenSaved is called only when ExcStr
                    // reports a count above zero.
                    if (RetValue > 0)
                    {
                        Arg_Set.AcceptChanges();
                        BaseOp.OpenSaved();
                    }
                }
                catch (Exception)
                {
                    // A thrown exception is turned into -1, so the caller has to check the return
                    // value instead of catching.
                    RetValue = -1;
                }
            }
            return RetValue;
        }
    }
}
