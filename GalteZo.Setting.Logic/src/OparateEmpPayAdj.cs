/*
 * Reads and writes PaySalChgMaster records through BaseOp. InsertRow gives the caller a one-row
 * template with a new PaySalChgID, status N and today's AdjDate. SaveData sends the DataSet's
 * changes as SQL built by BaseOp.SaveSql, and Audit sets RecStatus to C. RetrieveList returns
 * records with old and new pay scale, department and position names, and RetrieveRow loads one
 * record by its id.
 */
using System;
using System.Linq;
using GalteZo.Common.Client;
using System.Data;
using System.Data.SqlClient;

namespace GalteZo.Setting.Logic
{
    public class OparateEmpPayAdj
    {
        public DataSet InsertRow()
        {
            // The condition 1<>1 is never true, so only the schema is read and the table starts
            // empty.
            string SqlStr = "Select * from PaySalChgMaster where 1<>1";
            DataSet CommDs = BaseOp.GetDs(SqlStr);
            DataRow CommRow = CommDs.Tables[0].NewRow();

            // The id is taken up front so the new row has its key before it is saved.
            CommRow["PaySalChgID"] = BaseOp.GetTableId("PaySalChgMaster");
            CommRow["RecStatus"] = "N";
            CommRow["Constant32"] = "0";
            CommRow["AdjDate"] = DateTime.Now.ToString("yyyy/MM/dd");

            CommDs.Tables[0].Rows.Add(CommRow);
            return CommDs;
        }

        public int Audit(string EmpPayAdjID)
        {
            String SqlStr = "";

            SqlStr = "Update PaySalChgMaster set RecStatus='C' ";

            SqlStr += "where PaySalChgID='{0}' ";
            // The id is filled into the quoted Where literal after its single quotes are doubled,
            // and a null id becomes an empty string.
            SqlStr = string.Format(SqlStr, (EmpPayAdjID ?? "").Replace("'", "''"));
            return BaseOp.ExcStr(SqlStr);
        }

        public DataTable RetrieveList(string arg_where)
        {
            // Names are looked up through correlated subqueries rather than joins. Each one yields
            // null when no row matches, and the old and new scale, department and position come
            // out as separate columns, such as PayScaleName for NewPayScaleID and OldPayScaleName
            // for OldPayScaleID. isAuditing holds one literal for status C and another for any
            // other status, and arg_where must be a complete condition.
            String SqlList = " Select *, PaySalChgID EmpPayAdjID, case RecStatus when 'C' then N'是' else N'否' end isAuditing,(select PayScaleName from PayScale  where PayScale.PayScaleID=PaySalChgMaster.NewPayScaleID) PayScaleName,(select PayScaleName from PayScale  where PayScale.PayScaleID=PaySalChgMaster.OldPayScaleID) OldPayScaleName,(select DepName from calDepartment  where calDepartment.DepID=PaySalChgMaster.OldDepID) OldDepName,(select PosName from calPosition  where calPosition.PosID=PaySalChgMaster.OldPosID) OldPosName,(select DepName from calDepartment  where calDepartment.DepID=PaySalChgMaster.NewDepID) NewDepName,(select PosName from calPosition  where calPosition.PosID=PaySalChgMaster.NewPosID) NewPosName, Employee.EmpCode,Employee.Title from PaySalChgMaster Left JOIN Employee On PaySalChgMaster.EmpID=Employee.EmpID where " + arg_where + " ";

            return BaseOp.GetDt(SqlList);

        }

        public DataSet RetrieveRow(Int64 Arg_TableId)
        {
            String SqlRetrieveRow = " Select * from PaySalChgMaster Where PaySalChgID=" + Arg_TableId.ToString();

            return BaseOp.GetDs(SqlRetrieveRow);
        }

        public int SaveData(DataSet Arg_Set)
        {
            string commenSQL = "";
            int RetValue = 0;

            // An empty result from SaveSql skips the write and makes the method return 0.
            commenSQL = BaseOp.SaveSql(Arg_Set.Tables[0], "PaySalChgMaster", "PaySalChgID");
            if (commenSQL.Length > 0)
            {
                try
                {
                    RetValue = BaseOp.ExcStr(commenSQL);
                    // A positive count marks the DataSet's rows as unchanged and then calls
                    // BaseOp.OpenSaved; any other count leaves both untouched.
                    if (RetValue>0)
                    {
                        Arg_Set.AcceptChanges();
                        BaseOp.OpenSaved();
                    }
                }
                catch (Exception)
                {
                    // -1 stands for any exception from executing the statement.
                    RetValue = -1;
                }
            }
            return RetValue;
        }
    }
}
