/*
 * Builds SQL text for the TMTDM6 table and runs it through BaseOp, which also supplies the current
 * organization, user and department. InsertRow returns a one-row DataSet shaped like TMTDM6 and
 * pre-filled from BaseOp. RetrieveList and RetrieveRow join in TMTDM5 and a TMTDJ6 subquery
 * filtered by the current user. SaveData writes a two-table DataSet back in one call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GalteZo.Common.Client;
namespace GalteZo.Financia.Logic
{
    /// <summary>
    /// 单据操作
    /// </summary>
    public class OparateFeeDoc 
    {
        /// <param name="arg_orgid">合作伙伴标识列</param>
        /// <param name="Arg_FeeDoc">单据列</param>
        public int isExist(long arg_orgid,string Arg_FeeDoc)
        {
            // Null becomes an empty string and single quotes are doubled before concatenation.
            // Only rows with DM6004=4 are counted.
            return Int32.Parse(BaseOp.GetValue("Select  Count(1) From TMTDM6 Where DM6001='"+(Arg_FeeDoc ?? "").Replace("'", "''")+"' and DM6005="+arg_orgid.ToString()+" and DM6004=4"));
        }        
        public DataSet InsertRow()
        {
            long tableNo=0;
            // The condition 1<>1 matches no rows, so the query yields only the column schema for
            // the new row.
            String strSql = "select DM6001,DM6004,DM6005,DM6006,DM6007,DM6008,DM6016,DM6017,DM6019,DM6020,DM6021,DM6022,DM6023,DM6024,DM6025,DM6026,"
                + "DM6010,DM6011,DM6012,DM6002,DM6013,DM6014,DM6015,DM6003,DM6018 from TMTDM6 "
                + " Where 1<>1";
            DataSet ds = BaseOp.GetDs(strSql);           
            DataRow dr = ds.Tables[0].NewRow();
            // The key DM6001 comes from BaseOp.GetTableId before the row is ever saved.
            tableNo = BaseOp.GetTableId("TMTDM6");
            dr["DM6001"] = tableNo;
            // New rows start at DM6004=1, so isExist does not count them.
            dr["DM6004"] = 1;
            dr["DM6006"] = "";
            dr["DM6005"] = BaseOp.Orgid;//组织
            dr["DM6007"] = BaseOp.Userid;  //制单员工标识     
            dr["DM6008"] = BaseOp.Username;//制单员工名称 
            dr["DM6012"] = BaseOp.Deptid;// 责任部门    
            dr["DM6015"] = BaseOp.Userid;
            dr["DM6016"] = BaseOp.Username;
            ds.Tables[0].Rows.Add(dr);
            return ds;
        }
        /// <summary>
        /// 获取单据列表
        /// </summary>
        public DataTable RetrieveList(string arg_where)
        {
            // arg_where is inserted verbatim between FROM TMTDM6 and the closing parenthesis, so
            // it must be empty or a clause valid inside the subquery.
            string strSql = "select A.*,B.DM5007 AS DM6009Value,C.DJ6004 FROM  "
                           + "(SELECT DM6001,DM6016,DM6017,DM6009,DM6019,DM6020,DM6021,DM6022,DM6023 "
                           + ",DM6024,DM6025,DM6026,DM6010,DM6011,DM6012 FROM TMTDM6 " + arg_where;
                            strSql += ") A left join "
                        + "(SELECT DM5001,DM5004,DM5007 FROM TMTDM5  ) B ON A.DM6009=B.DM5001 LEFT JOIN "
                        + "(select DJ6001,DJ6004 from TMTDJ6 where (DJ6005="+BaseOp.Userid.ToString();
            // Grouping yields one row per DJ6001/DJ6004 pair. If one DJ6001 has two DJ6004 values,
            // each matching document appears twice.
            strSql += " "
                        + " or DJ6009="+BaseOp.Userid.ToString()+") group by DJ6001,DJ6004) C ON A.DM6012=C.DJ6001";           

            return BaseOp.GetDt(strSql);
        }
        /// <summary>
        /// 获取一行数据
        /// </summary>
        public DataSet RetrieveRow(long Arg_TableId)
        {
            string strSql = "select A.*,B.DM5007 AS DM6009Value,C.DJ6004 FROM  "
                           + "(SELECT DM6001,DM6016,DM6017,DM6009,DM6019,DM6020,DM6021,DM6022,DM6023 "
                           + ",DM6024,DM6025,DM6026,DM6010,DM6011,DM6012 FROM TMTDM6 WHERE DM6001=" + Arg_TableId.ToString();
            strSql += ") A left join "
                        + "(SELECT DM5001,DM5004,DM5007 FROM TMTDM5 ) B ON A.DM6009=B.DM5001 LEFT JOIN "
                        + "(select DJ6001,DJ6004 from TMTDJ6 where (DJ6005=" + BaseOp.Userid.ToString() + " or DJ6009=" + BaseOp.Userid.ToString() + ") group by DJ6001,DJ6004,DJ6005) C ON A.DM6012=C.DJ6001";           
            return BaseOp.GetDs(strSql);
        }
        public int SaveData(DataSet Arg_Set)
        {
            string strSql = "";
            int i = 0;
            // Both tables' statements go into one string run by a single ExcStr. Arg_Set must hold
            // at least two tables.
            strSql = BaseOp.SaveSql(Arg_Set.Tables[0], "TMTDM6", "DM6001");
            strSql += BaseOp.SaveSql(Arg_Set.Tables[1], "TMT2G6", "D20012");
            // An empty string returns 0 without touching the database.
            if(strSql.Length>0){
                try{
                    i = BaseOp.ExcStr(strSql);
                    if (i > 0)
                    { 
                        // Rows keep their changed state unless at least one row was affected.
                        Arg_Set.AcceptChanges();
                    }
                }catch (Exception){
                    // Any exception becomes -1, so -1 means failure and 0 means nothing ran or
                    // nothing was affected.
                    i = -1;
                }
            }
            return i;
        }
        /// <summary>
        /// 获取公司名称 
        /// </summary>
        public DataTable ReturnOrgName()
        {
            return BaseOp.GetDt("SELECT DM5001,DM5004,DM5007 FROM TMTDM5 ");
        }
    }
}
