/*
 * Loads and saves a bill as header table sixno plus detail table sixnod, both filtered by csid,
 * through parameterised MasterSql calls. Load renames the two result tables so MasterSql.Save can
 * match them against Tables and Keys.
 */
using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Master.Logic
{
    /// <summary>
    /// 六位编码: 表头 sixno (主键 csid) 与编码明细 sixnod (主键 cpid)。
    /// </summary>
    public class OparateSixNo
    {
        /// <summary>
        /// Tables and Keys are parallel arrays: Keys[i] is the key column of Tables[i], and Load's
        /// result order must follow them.
        /// </summary>
        private static readonly string[] Tables = { "sixno", "sixnod" };
        private static readonly string[] Keys = { "csid", "cpid" };

        private static DataSet Load(long arg_csid)
        {
            // One batch returns two result sets in order: the header first, then its details
            // sorted by cpid.
            DataSet ds = MasterSql.Set("select * from sixno where csid = @csid;\nselect * from sixnod where csid = @csid order by cpid", "@csid", arg_csid);
            ds.Tables[0].TableName = Tables[0];
            ds.Tables[1].TableName = Tables[1];
            return ds;
        }

        /// <summary>新单: 空表, 表头一行 (新 csid)</summary>
        public DataSet InsertRow()
        {
            // csid -1 is expected to match no row, which yields both tables with their columns but
            // empty, ready for a new header.
            DataSet ds = Load(-1);
            DataRow row = ds.Tables[0].NewRow();
            row["csid"] = BaseOp.GetTableId("sixno");
            row["orgid"] = BaseOp.Orgid;
            row["billdate"] = DateTime.Today.ToString("yyyy-MM-dd");
            row["updater"] = BaseOp.Username;
            ds.Tables[0].Rows.Add(row);
            return ds;
        }

        /// <summary>读取一张单</summary>
        public DataSet RetrieveRow(long arg_csid)
        {
            return Load(arg_csid);
        }

        /// <summary>保存 (表头与明细); 失败返回 -1</summary>
        public int SaveData(DataSet arg_set)
        {
            return MasterSql.Save(arg_set, Tables, Keys);
        }

        /// <summary>该六位编码已登记的次数</summary>
        public int IsExistSixNono(string arg_sixno)
        {
            return MasterSql.Count("select count(*) from sixnod where billno = @no", "@no", arg_sixno);
        }

        /// <summary>该单位登记过的车牌 (列 carno)</summary>
        public DataTable GetCarno(string arg_csname)
        {
            // ifnull drops both null and empty carno values, and distinct lists each plate once in
            // sorted order.
            return MasterSql.Table("select distinct carno from sixno where csname = @csname and ifnull(carno, '') <> '' order by carno",
                "@csname", arg_csname);
        }
    }
}
