/*
 * Handles employee rows in Employee_T through BaseOp. InsertEmpRow builds a new row with a
 * generated key and zeroed rates, SaveEmpData writes edited rows back, and the other methods check
 * for duplicates, fetch, list or delete rows. Two reminder queries list active employees whose
 * birthdays or contract end dates fall near the database's current time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GalteZo.Common.Client;

namespace GalteZo.Setting.Logic
{
	public class OparateEmp
	{
		#region 检测字段是否重复

		public int IsExist(string Arg_No)
		{
			return int.Parse(BaseOp.GetValue("select count(*) from Employee_T where No='" + (Arg_No ?? "").Replace("'", "''") + "' "));
		}

		#endregion

        #region 返回赋值后的DataSet
        
        public DataSet InsertEmpRow()
        {
            // 1=2 is never true, so only the column layout comes back and the table starts empty.
            string Vsql = "select * from Employee_T where 1=2";
            DataSet Var_Set = BaseOp.GetDs(Vsql);
            DataRow VR1 = Var_Set.Tables[0].NewRow();
            VR1["Employee_ID"] = BaseOp.GetTableId("Employee_T");
            VR1["Remark"] = "";
            VR1["FreeSI"]= "0.000000";
            VR1["CNTotalRate"]= "0.000000";
            VR1["TotalRate"] = "0.000000";
            VR1["AdminID"]= BaseOp.Username;
            VR1["Status"]= "0.000000";
            VR1["INTimeStamp"]= DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Var_Set.Tables[0].Rows.Add(VR1);                       
          
            return Var_Set;
        }

		#endregion

		#region 检索不分页（根据传入的where来组装sql语句

		// 按条件传入where
		public DataTable RetrieveEmpList(string arg_where)
		{
            // arg_where is placed straight after the table name, so it must carry its own WHERE
            // keyword.
            string Vsql = "select * from Employee_T " + arg_where;
            return BaseOp.GetDt(Vsql);
			
		}
		#endregion
        // 生日提醒功能
        public DataTable BirthdayRemind(string arg_where)
        {
             // Each birthday is moved into the current year by adding the year difference. For
             // example, a birthday nine days from now lands inside [now, now+20) and is listed,
             // while one already passed this year falls before now and is not.
             string Vsql = "select  Name as 姓名,No as 工号,BIRTHDAY as 生日,CustomerName as 单位名称 from Employee_T where 1=1 and ( dateadd(yyyy,datediff(yyyy,BIRTHDAY,getdate()),BIRTHDAY)>=getdate() and  dateadd(yyyy,datediff(yyyy,BIRTHDAY,getdate()),BIRTHDAY)<getdate()+20)  and Status=1 ";
            return BaseOp.GetDt(Vsql);
        }
        // 合同到期提醒功能
        public DataTable EmpContRemind(string arg_where)
        {
             // Future end dates within 15 days show the truncated day gap plus one; past ones
             // within 30 days show the gap without it. For example, 3.4 days ahead reads 4天 and
             // 2.6 days ago reads -2天. Status must be 1 and PactType must not be 2.
             string Vsql = @"select  Name as 姓名,No as 工号,EndContDate as 合同到期日期,CustomerName as 单位名称,( -- 未到期
ltrim(str(cast((convert(float,CONVERT(datetime,EndContDate)) - convert(float,CONVERT(datetime,getdate())))  as int))+1)+'天') as '到合同到期日相差的天数' from Employee_T where  Status=1 and PactType<>2  and (CONVERT(datetime,EndContDate)>getdate()  and (CONVERT(datetime,EndContDate) < (getdate()+15)))
union select  Name as 姓名,No as 工号,EndContDate as 合同到期日期,CustomerName as 单位名称,(
ltrim(str(cast((convert(float,CONVERT(datetime,EndContDate)) - convert(float,CONVERT(datetime,getdate())))  as int)))+'天' )as '到合同到期日相差的天数' from Employee_T where  Status=1 and PactType<>2   and (CONVERT(datetime,EndContDate)<getdate()  and (   CONVERT(datetime,EndContDate) > (getdate()-30)))";
            return BaseOp.GetDt(Vsql);
        }
		#region 根据员工ID检索出一条员工记录

		public DataSet RetrieveEmpRow(long Arg_TableId)
		{
			string vstr = "select * from Employee_T where Employee_ID = " + Arg_TableId.ToString();
            return BaseOp.GetDs(vstr);
		}

		#endregion
        #region 删除用户
        public void DelUser(long arg_Userid)
        {
            string vsql="delete from Employee_T where Employee_ID="+arg_Userid.ToString();
            //执行SQL语句
            BaseOp.ExcStr(vsql);
        }
        #endregion
		#region 根据可识别的数据集返回保存是否成功

		public int SaveEmpData(DataSet Arg_Set)
		{
			string Vsql = "";
			int Vresult = 0;
            Vsql = BaseOp.SaveSql(Arg_Set.Tables[0], "Employee_T", "Employee_ID");
			if(Vsql.Length > 0)
			{
				try
				{
					Vresult = BaseOp.ExcStr(Vsql);

					if(Vresult > 0)
					{
						// This runs only when ExcStr reported affected rows. Any exception turns
						// the result into -1 and leaves the row states as they were.
						Arg_Set.AcceptChanges();

						BaseOp.OpenSaved();

						
					}
				}
				catch(Exception)
				{
					Vresult = -1;
				}
			}
			return Vresult;
		}

		#endregion
	}
}
