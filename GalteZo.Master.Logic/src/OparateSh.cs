/*
 * Reads and writes builddoor rows through BaseOp. InsertSh builds an unsaved one-row DataSet with
 * a new shid, and SaveData writes the first table keyed on shid. The other methods query or delete
 * by shid or shno.
 */
using System;
using GalteZo.Common.Client;
using System.Data;

namespace GalteZo.Master.Logic
{
    public class OparateSh
	{     

        /// <summary>
        /// 判断地块信息是否已存在
        /// </summary>
        /// <returns>1-已存在；0-不存在</returns>
        public int IfExist(string Arg_Shno)
        {
            // Null becomes an empty string and single quotes are doubled, so a value like O'Neil
            // stays inside the literal. The text count is parsed as an int, so any result above
            // zero means the shno exists.
            string Str_CommandText = "select count(*)  from builddoor where  shno='" + (Arg_Shno ?? "").Replace("'", "''") + "'";            
            return int.Parse(BaseOp.GetValue(Str_CommandText));             
        }

        /// <summary>
        /// 登记表结构定义
        /// </summary> 
        private void IniSh(DataTable arg_table)
        { 
           arg_table.Columns.Add("shid",System.Type.GetType("System.Int64")); 
           arg_table.Columns.Add("iformtype",System.Type.GetType("System.String"));  
           arg_table.Columns.Add("orgid", System.Type.GetType("System.Int64"));

        }

        /// <summary>
        /// 新增房屋登记信息
        /// </summary>
        public DataSet InsertSh(string arg_Shtype)
        {
            Int64 ld_shid = 0;

            DataSet Set_sh = new DataSet();
            DataTable Table_dy = new DataTable();
            IniSh(Table_dy);
            Set_sh.Tables.Add(Table_dy);
                DataRow Row_dy = Table_dy.NewRow();
                // The shid is taken before anything is written, so the row exists only in memory
                // until SaveData stores it under that key.
                ld_shid = BaseOp.GetTableId("builddoor");
                Row_dy["shid"] = ld_shid;  
                Row_dy["iformtype"] = arg_Shtype; //单一表
                Row_dy["orgid"] = BaseOp.Orgid;                
                Table_dy.Rows.Add(Row_dy);
                return Set_sh;   
        }
        /// <summary>
        /// 获取地块信息列表
        /// arg_where 例如 " where whose like '%b%' "
        /// </summary>
        public DataTable RetrieveShList(string arg_Shtype, string arg_where)
        {
            string Str_CommandText = "";

            // decode turns each shtype code into its display name. sh_num counts builddoor rows
            // whose a026002b030002 equals this shid, but only when shtype is 'CFCYYS'; otherwise
            // it is 0. arg_where is placed verbatim before order by, so it must be empty or begin
            // with where.
            Str_CommandText = "select t.*,decode(t.shtype,'YXFDI','原先房地产证','GYTD','公义土地证','ZYTD','子母土地证','FDC','只有房地产证','TDAimg','土地部发证','FCYYS','房产局预算','DEFAULT','一般用户')"
            + " as shtype_name,"
            + " makeorgname(t.othergov)  as   othergov_name,"
            + " usernamestr(t.manager)  as   manager_name, "
            + " case t.shtype when 'CFCYYS' then (select count(*) from builddoor where a026002b030002 =t.shid) else 0 end as sh_num "
            + " from builddoor t " + arg_where + " order by shid";
            return BaseOp.GetDt(Str_CommandText); 
        }

        /// <summary>
        /// 删除地块信息
        /// </summary>
        public int DelSh(long arg_Shid)
        {
            int Int_Result;
            string Str_SQL = "delete from builddoor where shid=" + arg_Shid.ToString();
            Int_Result = BaseOp.ExcStr(Str_SQL);
            return Int_Result;
        }
        /// <summary>
        /// 获取地块信息
        /// </summary>
        public DataSet RetrieveSh(long Arg_Shid)
        {
            string Str_SQL = "select * from builddoor where shid=" + Arg_Shid.ToString();
            return BaseOp.GetDs(Str_SQL);
        }

        public int SaveData(DataSet Arg_Set)
        {
            int result = 0;
            result = BaseOp.SaveData(Arg_Set.Tables[0],"builddoor", "shid");
            if (result > 0)
            {
                // Changes are accepted only after a positive result, so a failed save leaves the
                // rows marked modified and a later call saves them again. OpenSaved also runs only
                // on success.
                Arg_Set.AcceptChanges();
                BaseOp.OpenSaved();
            }
            return result;
    }
	}
}
