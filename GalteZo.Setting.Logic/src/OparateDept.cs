/*
 * Reads and writes department rows in Dept_T through BaseOp's SQL helpers. InsertRow prepares a
 * blank row for the caller to fill, and SaveData writes it back, running proce_Sys_DeptName when
 * an existing row changed. The other methods check for duplicate names per organisation, list or
 * fetch rows, switch IsUse, and read customer and subject data.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GalteZo.Common.Client;

namespace GalteZo.Setting.Logic
{
	public class OparateDept
	{
		#region 检测部门是否重复

		public int isExist(long arg_orgid,string Arg_dept)
		{
			// A count above zero means the name already exists in that organisation. Quotes in the
			// name are doubled, and a null name counts as empty.
			return int.Parse(BaseOp.GetValue("select count(*) from Dept_T where name='" + (Arg_dept ?? "").Replace("'", "''")  
				+ "' and orgid='" + arg_orgid + "' " ));
		}

		#endregion

		#region 返回空的表
		public DataSet InsertRow()
		{
			string Vsql = "select * from Dept_T where DEPT_ID=0";
			DataSet Var_Set = BaseOp.GetDs(Vsql);
			DataRow VR1 = Var_Set.Tables[0].NewRow();
			VR1["DEPT_ID"] = BaseOp.GetTableId("Dept_T");
			VR1["IsUse"] = "Y";
			VR1["Remark"] = "";
			if (BaseOp.Userid!=0)
			{
				VR1["PARENT_ID"] = BaseOp.Orgid;
			}
			Var_Set.Tables[0].Rows.Add(VR1);                       
			return Var_Set;
		}
		#endregion

		#region 检索不分页

		// 按条件传入where
		public DataTable RetrieveList(string arg_where)
		{
			// arg_where follows the organisation filter directly, so it needs its own leading
			// connector; for example " and IsUse='Y'" gives "... orgid=7 and IsUse='Y';".
			string vstr = "select * from Dept_T where 1=1 and orgid=" + BaseOp.Orgid.ToString() + arg_where + ";";
			return BaseOp.GetDt(vstr);
			
		}
		#endregion

		#region 根据ID检索出对应的一条记录

		public DataSet RetrieveRow(long Arg_TableId)
		{
			string vstr = "select * from Dept_T where Dept_Id = " + Arg_TableId.ToString();

			return BaseOp.GetDs(vstr);
		}
		#endregion
		#region 根据可识别的数据集返回保存是否成功

		public int SaveData(DataSet Arg_Set)
		{
			string Vsql = "";
			int Vresult = 0;
			Vsql = BaseOp.SaveSql(Arg_Set.Tables[0], "Dept_T", "DEPT_ID");
			if(Vsql.Length > 0)
			{
				try
				{
					Vresult = BaseOp.ExcStr(Vsql);

					if(Vresult > 0)
					{
						// 修改时，同步部门名称
						if (PublicClass.IsModifyData(Arg_Set.Tables[0].Rows[0],"Dept_T"))
						{
							int dept_id = int.Parse(Arg_Set.Tables[0].Rows[0]["DEPT_ID"].ToString());
							SysnDeptName(dept_id);
						}

						// This is reached only after a successful write. If the name sync throws
						// first, this step is skipped and the method returns -1 even though the
						// rows were written.
						Arg_Set.AcceptChanges();

						//保存成功后回调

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
		#region 返回单位名称

		public DataTable ReturnOrgName()
		{
			return BaseOp.GetDt("select custid1,customername from v_customerinfo "); 
		}

		public void SysnDeptName(int arg_deptid)
		{
			BaseOp.ExcStr("exec proce_Sys_DeptName " + arg_deptid);
		}
		#endregion

		#region 停用部门
		public bool StopDept(long arg_deptid, string arg_isUse)
		{
			string vsql;
			int r;

			// 修改

			vsql = "update Dept_T set IsUse= '" + (arg_isUse ?? "").Replace("'", "''") +"' where dept_id=" + arg_deptid;
             
			r = BaseOp.ExcStr(vsql);

			if (r > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion

		#region 返回科目内容
		public DataTable ReturnSubject(string arg_subject)
		{
			// Rows tagged '0' are subjects with this code that no EmployeeSEC_T row references.
			// Rows tagged '1' are every subject joined to EmployeeSEC_T, and the descending order
			// on bj lists them first.
			return BaseOp.GetDt("select '0' as bj, c.* from OrgSubject_T as c "  
				+ "  where subjectcold='" + (arg_subject ?? "").Replace("'", "''") + "' " 
				+ " and ORGSUBJECTID not in (select subject9_sysid from EmployeeSEC_T) "
				+ " union"
				+ " select '1' as bj, a.* from orgsubject_T as a join EmployeeSEC_T as b on a.orgSubjectid=b.subject9_Sysid "
				+ " order by bj desc,subjectcold  ");
		}
		#endregion


	}
}
