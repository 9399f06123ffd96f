/*
 * Builds, reads, deletes and saves import documents, each a header row in dbo.import with detail
 * rows in dbo.importdetail. AddRow shapes an empty two-table DataSet with IniImport and
 * IniImportdetail and fills in one new header row. SaveData expects that same table order, header
 * first and detail second. RetrieveRow and DelBill work on one document by its id, and ClearDef
 * and Setdef change the ifcheck flag across the documents of one storetype and zjgsid.
 */
using System;
using System.Linq;
using System.Data;
using GalteZo.Common.Client;
using System.Runtime.CompilerServices;
namespace GalteZo.Setting.Logic
{
    public class OparateImport
    {
        //返回空IMPORT
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IniImport(DataTable arg_table)
        {
            // Header columns are added by name and type; AddRow and SaveData depend on zzc_1 being
            // the key column.
            arg_table.Columns.Add("zzc_1", Type.GetType("System.Int64"));
            arg_table.Columns.Add("csorisifalse", Type.GetType("System.String"));
            arg_table.Columns.Add("createdate", Type.GetType("System.String"));
            arg_table.Columns.Add("storetype", Type.GetType("System.Int32"));
            arg_table.Columns.Add("storename", Type.GetType("System.String"));
            arg_table.Columns.Add("ifaccount", Type.GetType("System.Int32"));
            arg_table.Columns.Add("ifrsb", Type.GetType("System.String"));
            arg_table.Columns.Add("ifgives", Type.GetType("System.String"));
            arg_table.Columns.Add("ifcheck", Type.GetType("System.String"));
            arg_table.Columns.Add("ifoffset", Type.GetType("System.String"));
            arg_table.Columns.Add("ifmark", Type.GetType("System.String"));
            arg_table.Columns.Add("ifupdated", Type.GetType("System.String"));
        }
        //返回空IMPORTDETAIL
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IniImportdetail(DataTable arg_table)
        {
            // Detail rows carry their own key importdetailid, and zzc_1 holds the header id they
            // belong to.
            arg_table.Columns.Add("importdetailid", Type.GetType("System.Int64"));
            arg_table.Columns.Add("zzc_1", Type.GetType("System.Int64"));
            arg_table.Columns.Add("csorisifalse", Type.GetType("System.String"));
            arg_table.Columns.Add("exchrate", Type.GetType("System.Int32"));
            arg_table.Columns.Add("initqty", Type.GetType("System.Int32"));
            arg_table.Columns.Add("cargoprice", Type.GetType("System.String"));
            arg_table.Columns.Add("taxrate", Type.GetType("System.Int32"));
            arg_table.Columns.Add("incometaxrate", Type.GetType("System.String"));
            arg_table.Columns.Add("payrate", Type.GetType("System.String"));
            arg_table.Columns.Add("customsvalue", Type.GetType("System.String"));
            arg_table.Columns.Add("ifmark", Type.GetType("System.String"));
            arg_table.Columns.Add("importprice", Type.GetType("System.String"));
        }
        /// <summary>
        /// 取增加专用IMPORT
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet AddRow()
        {
            long llongid = 0;
            DateTime CurrentDate;
            DataSet dstemp = new DataSet();
            DataTable dt = new DataTable();
            DataTable dtdetail = new DataTable();
            IniImport(dt);
            IniImportdetail(dtdetail);
            dstemp.Tables.Add(dt);
            dstemp.Tables.Add(dtdetail);
            DataRow dr = dt.NewRow();
            // A new id for the import table is taken from BaseOp.GetTableId before any data is
            // saved.
            llongid = BaseOp.GetTableId("import");
            CurrentDate = BaseOp.GetServerDateTime();
            dr["zzc_1"] = llongid;
            // The server time is stored as text in yyyy-MM-dd HH:mm:ss form, matching the String
            // type of createdate.
            dr["createdate"] = CurrentDate.ToString("yyyy-MM-dd HH:mm:ss");
            dr["ifoffset"] = BaseOp.Username;
            dr["ifaccount"] = 1;
            dr["csorisifalse"] = "";
            dt.Rows.Add(dr);
            return dstemp;
        }
        /// <summary>
        /// 查询列表
        /// </summary>
        /// <param name="Arg_where"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable RetrieveList(string Arg_where)
        {
            // Arg_where is joined straight onto the alias a, so it must begin with a space and its
            // own where keyword, or be empty to list every import.
            string sSql = @"select a.importid zzc_1,a.* from dbo.import a" + Arg_where + " order by a.createdate";
            return BaseOp.GetDt(sSql);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="Arg_ImportID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet RetrieveRow(long Arg_ImportID)
        {
            string sSql = @"select a.* from dbo.import a where a.importid= " + Arg_ImportID.ToString() + " ";
            // The two selects go in one batch, so the DataSet holds the header in table 0 and its
            // details, ordered by itemno, in table 1.
            sSql = sSql + @"select a.* from dbo.importdetail a where a.zzc_1= " + Arg_ImportID.ToString() + @" order by itemno";
            return BaseOp.GetDs(sSql);
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="arg_ImportID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DelBill(long arg_ImportID)
        {
            string sSql;
            // Details are deleted before their header in the same batch.
            sSql = @"delete from dbo.importdetail where zzc_1=" + arg_ImportID.ToString();
            sSql = sSql + @" delete from dbo.import  where importid=" + arg_ImportID.ToString();
            return BaseOp.ExcStr(sSql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ClearDef(string arg_storetype, long arg_csid)
        {
            int irtn;
            string sSql;
            long storetype;
            // A storetype that is not a whole number returns 0 at once, and no SQL is run.
            if (!long.TryParse(arg_storetype, out storetype))
            {
                return 0;
            }
            sSql = @" update dbo.import set ifcheck=0 where zjgsid=" + arg_csid.ToString() +
             @" and storetype=" + storetype.ToString();
            irtn = BaseOp.ExcStr(sSql);
            return irtn;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Setdef(string arg_storetype, long arg_csid, long arg_importid)
        {
            int irtn;
            string sSql;
            long storetype;
            if (!long.TryParse(arg_storetype, out storetype))
            {
                return 0;
            }
            // Every document of this zjgsid and storetype is first set to ifcheck=0. The chosen
            // importid is then set to 1, so at most one in the group stays marked. If the chosen
            // id is outside the group, the whole group is cleared and that id is still set.
            sSql = @" update dbo.import set ifcheck=0 where zjgsid=" + arg_csid.ToString() +
             @" and storetype=" + storetype.ToString();
            sSql = sSql + @" update dbo.import set ifcheck=1,ifgives=1 where importid=" + arg_importid.ToString();
            irtn = BaseOp.ExcStr(sSql);
            return irtn;
        }

        //保存
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveData(DataSet Arg_Set)
        {

            string sSql = "";
            int prtn = 0;
            // Header and detail statements go into one batch. An unchanged DataSet gives an empty
            // string, and the method returns 0 without touching the database.
            sSql = BaseOp.SaveSql(Arg_Set.Tables[0], "import", "zzc_1");
            sSql = sSql + BaseOp.SaveSql(Arg_Set.Tables[1], "importdetail", "importdetailid");
            if (sSql.Length > 0)
            {
                try
                {
                    prtn = BaseOp.ExcStr(sSql);
                    // AcceptChanges and the two stored procedures run only when the batch reports
                    // more than 0 rows. With 0 the DataSet keeps its pending changes.
                    if (prtn > 0)
                    {
                        Arg_Set.AcceptChanges();
                        BaseOp.ExcStr("exec sp_upset_sys");
                        BaseOp.ExcStr("exec sp_upset_stock");
                    }
                }
                catch (Exception)
                {
                    // Any exception from the batch or the procedures becomes -1. If AcceptChanges
                    // has already run by then, the DataSet no longer shows the saved changes as
                    // pending.
                    prtn = -1;
                }
            }
            return prtn;
        }
    }
}
