/*
 * Holds data operations for user records, role permissions and departments, all as SQL strings
 * sent through BaseOp. OparateUserCs lists users, builds an empty user DataSet for entry, and
 * reads, deletes and saves a role's five permission tables. It also spreads a multi-row selection
 * across user-detail rows. OparateGroup lists and saves departments and lists roles for audit
 * setup. The current organisation is read from BaseOp.Orgid and the current user from
 * BaseOp.Userid.
 */
using System;
using System.Linq;
using System.Data;
using GalteZo.Common.Client;
using System.Runtime.CompilerServices;
namespace GalteZo.Setting.Logic
{
    #region 用户管理
    public class OparateUserCs
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int IsExist(long arg_useid)
        {
            // This counts userdetail rows with ifright=1 for the user. int.Parse throws if
            // GetValue returns text that is not a number.
            return int.Parse(BaseOp.GetValue("select count(*) from userdetail a where a.userid=" + arg_useid + @" and a.ifright=1"));
        }
        //查询
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable RetrieveList(string arg_where)
        {
            string sSql = "";
            //如果是系统用户，不限公司
            if (BaseOp.Userid == 0)
            {
                sSql = @"select a.userid zzc_1,a.*,c.rolename from dbo.users a inner join dbo.userdetail b on a.userid=b.userid and b.ifright=1
                        left join dbo.userrole c on b.userroleid=c.userroleid"
                            + arg_where + " order by a.userid desc";
            }
            else
            {
                // For any other user, the join also requires zjgsid to equal the current Orgid.
                // Users with no active detail row in this organisation are dropped.
                sSql = @"select a.userid zzc_1,a.*,c.rolename from dbo.users a inner join dbo.userdetail b on a.userid=b.userid and b.ifright=1" +
                            @" and b.zjgsid=" + BaseOp.Orgid.ToString() + @"
                        left join dbo.userrole c on b.userroleid=c.userroleid"
                            + arg_where + " order by a.userid desc";
            }
            // arg_where follows the left join directly, so it must begin with a space and a where
            // keyword, or be empty.
            return BaseOp.GetDt(sSql);
        }
        /// <summary>
        /// 增加一行
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet AddRow()
        {
            // The condition 1<>1 returns no rows, so each select gives only column shape. Table 0
            // is the user row, table 1 the user detail, and table 2 the active roles offered for
            // choice.
            string sSql = @"select zzc_1=convert(bigint,0),usercode=space(20),username=space(50),password=space(20),logincount=convert(int,0),ip=space(20),maclist=space(500),logdate=space(20),users.* from users where 1<>1";
            sSql = sSql + @" select zzc_1=convert(bigint,0),userid=convert(bigint,0),userroleid=convert(bigint,0),ifright=convert(bit,1),userdetail.* from userdetail where 1<>1";
            sSql = sSql + @" select userroleid zzc_1,rolename,roletype from userrole where ifright=1";
            DataSet Dstmp = BaseOp.GetDs(sSql);
            DataRow dr = Dstmp.Tables[0].NewRow();
            // Only the user row is created here. The detail table stays empty until the caller
            // adds rows.
            dr["zzc_1"] = BaseOp.GetTableId("Users");
            dr["password"] = "";
            dr["logincount"] = 0;
            dr["ip"] = "";
            dr["maclist"] = "";
            dr["logdate"] = "";
            // The new user is tied to the organisation of whoever is logged in.
            dr["zjgsid"] = BaseOp.Orgid;
            Dstmp.Tables[0].Rows.Add(dr);
            return Dstmp;
        }

        //查询
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet Retrieve(long arg_userroleid)
        {
            // Five result sets come back for one role, in this order: modver, modfir, modsec, com,
            // combut.
            string sSql = @"select userroleauthormodver.* from dbo.userroleauthormodver 
                             where userroleauthormodver.userroleid=" + arg_userroleid.ToString();
            sSql = sSql + " select userroleauthormodfir.* from dbo.userroleauthormodfir where userroleauthormodfir.userroleid=" + arg_userroleid.ToString()+" order by userroleauthormodfir.modvername";
            sSql = sSql + " select userroleauthormodsec.* from dbo.userroleauthormodsec where userroleauthormodsec.userroleid=" + arg_userroleid.ToString()+" order by userroleauthormodsec.modvername";
            sSql = sSql + @" select userroleauthorcom.* from userroleauthorcom
                              where userroleauthorcom.userroleid=" + arg_userroleid.ToString();
            sSql = sSql + " select userroleauthorcombut.* from dbo.userroleauthorcombut where userroleauthorcombut.userroleid=" + arg_userroleid.ToString();
            return BaseOp.GetDs(sSql);
        }
        //删除单据
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DelBill(long arg_userroleid)
        {
            string sSql;
            // Every permission row of the role is removed in one batch. The userrole row itself is
            // not touched.
            sSql = "delete from dbo.userroleauthorcombut where userroleauthorcombut.userroleid=" + arg_userroleid.ToString() + "";
            sSql = sSql + " delete from dbo.userroleauthorcom where userroleauthorcom.userroleid=" + arg_userroleid.ToString();
            sSql = sSql + @" delete from dbo.userroleauthormodsec where userroleauthormodsec.userroleid=" + arg_userroleid.ToString();
            sSql = sSql + @" delete from dbo.userroleauthormodfir where userroleauthormodfir.userroleid=" + arg_userroleid.ToString();
            sSql = sSql + @" delete from userroleauthormodver where userroleauthormodver.userroleid=" + arg_userroleid.ToString();
            return BaseOp.ExcStr(sSql);
        }
        //保存数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveData(DataSet Arg_Set)
        {
            int irtn = 0;
            string sSql="";
            // Tables are read by position as Users, UserDetail, modver, modfir and modsec, so the
            // caller's DataSet must follow this order.
            sSql = BaseOp.SaveSql(Arg_Set.Tables[0], "Users", "zzc_1");
            sSql = sSql + BaseOp.SaveSql(Arg_Set.Tables[1], "UserDetail", "userdetailid");
            sSql = sSql + BaseOp.SaveSql(Arg_Set.Tables[2], "userroleauthormodver", "userroleauthormodverid");
            sSql = sSql + BaseOp.SaveSql(Arg_Set.Tables[3], "userroleauthormodfir", "userroleauthormodfirid");
            sSql = sSql + BaseOp.SaveSql(Arg_Set.Tables[4], "userroleauthormodsec", "userroleauthormodsecid");
            if (sSql.Length > 0)
            {
                // There is no try block here, so a failing batch throws to the caller instead of
                // returning -1.
                irtn = BaseOp.ExcStr(sSql); if (irtn > 0)
                {
                    Arg_Set.AcceptChanges();
                    BaseOp.OpenSaved();
                }
            }
            
            return irtn;
        }
        #region 处理
        //设置col
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetInPdItem(DataRow Arg_FromRow, DataRow Arg_ToRow)
        {
            // Four userroleauthor fields are copied, and password is always set to an empty string
            // in the target row.
            Arg_ToRow["userroleauthorname"] = Arg_FromRow["userroleauthorname"];
            Arg_ToRow["userroleauthorid"] = Arg_FromRow["userroleauthorid"];
            Arg_ToRow["userroleauthorcode"] = Arg_FromRow["userroleauthorcode"];
            Arg_ToRow["userroleauthorremark"] = Arg_FromRow["userroleauthorremark"];
            Arg_ToRow["password"] = "";
        }

        //多选处理
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddInCs(DataTable Arg_Table, DataRow Arg_Currentrow, int Arg_index, DataRow[] Arg_SelectRow)
        {
            int irtn = 0;
            DataRow dr = null;
            long llongid = 0;
            // The first selected row fills the current row. Each later one becomes a new row with
            // a fresh UserDetail id. The return value is the number of selected rows, and an empty
            // array gives 0 with nothing changed.
            foreach (DataRow _dr in Arg_SelectRow)
            {
                irtn++;
                if (irtn == 1)
                {
                    SetInPdItem(_dr, Arg_Currentrow);
                }
                else
                {
                    llongid = BaseOp.GetTableId("UserDetail");
                    dr = Arg_Table.NewRow();
                    // A new row takes zzc_1 from the current row, which keeps it under the same
                    // parent.
                    dr["zzc_1"] = Arg_Currentrow["zzc_1"];
                    dr["userdetailid"] = llongid;
                    SetInPdItem(_dr, dr);
                    // Every insert goes to Arg_index+1, so later picks land above earlier ones.
                    // Picking A, B, C with the current row at 5 puts A in row 5, then B at 6, then
                    // C at 6, which pushes B to 7.
                    Arg_Table.Rows.InsertAt(dr, Arg_index + 1);
                }
            }
            return irtn;
        }
        #endregion

    }
    #endregion

    #region 部门
    public class OparateGroup
       {
           /// <summary>
           /// 获取部门列表
           /// </summary>
           /// <returns></returns>
           [MethodImpl(MethodImplOptions.NoInlining)]
           public DataSet RetrieveList()
           {
               // Only the orgss row whose orgid equals the current Orgid is returned, ordered by
               // orgcode.
               string sSql = "select * from orgss where orgid=" + BaseOp.Orgid.ToString() + " order by orgcode";
               return BaseOp.GetDs(sSql);
           }
           //保存
           [MethodImpl(MethodImplOptions.NoInlining)]
           public int SaveData(DataSet Arg_Set)
           {
               string sSql = "";
               int prtn = 0;
               // Rows are matched on orgid. An unchanged table gives empty SQL and returns 0.
               sSql = BaseOp.SaveSql(Arg_Set.Tables[0], "orgss", "orgid");
               if (sSql.Length > 0)
               {
                   try
                   {
                       prtn = BaseOp.ExcStr(sSql);
                       if (prtn > 0)
                       {
                           Arg_Set.AcceptChanges();
                           BaseOp.OpenSaved();
                       }
                   }
                   catch (Exception)
                   {
                       // A failure during the save or during OpenSaved becomes -1.
                       prtn = -1;
                   }
               }
               return prtn;
           }
           //返回组织结构
           [MethodImpl(MethodImplOptions.NoInlining)]
           public DataTable ReturnOrgName()
           {
               // Unlike RetrieveList, this reads every organisation with no filter.
               return BaseOp.GetDt("select orgid,orgname from orgss order by orgcode");
           }
           //设置审核权限
           [MethodImpl(MethodImplOptions.NoInlining)]
           public DataTable SetAudit(string Arg_where)
           {
               string sSql;
               // Only active roles with roletype below 1 in the current organisation are listed.
               // zzc_1 is a constant 0 column, and Arg_where is added after the zjgsid condition,
               // so it must begin with a space and an and keyword.
               sSql = @"select a.userroleid,a.rolename,zzc_1=convert(int,0) from dbo.userrole a 
                           where a.roletype<1 and a.ifright=1 and a.zjgsid=" + BaseOp.Orgid.ToString() + Arg_where + " order by rolename";
               return BaseOp.GetDt(sSql);
           }
       }
       #endregion
}
