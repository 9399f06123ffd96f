/*
 * Loads and saves address books as a three-table data set keyed by AddressMID. Load picks header
 * ids with a where clause and reads the header, delivery and detail rows for those ids in one
 * batch. It names the tables so their positions and names match the Tables array that SaveData
 * passes to MasterSql.Save.
 */
using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Master.Logic
{
    /// <summary>
    /// 地址簿 (配送/提货/卸货地址): 表头 addressm, 配送地址 addressps, 提卸货明细 addressx
    /// (窗体按位置使用: Tables[0] 表头, Tables[1] 配送地址, Tables[2] 明细)。
    /// </summary>
    public class OparateAddress
    {
        private static readonly string[] Tables = { "addressm", "addressps", "addressx" };
        private static readonly string[] Keys = { "AddressMID", "AddressXID", "AddressXid" };

        private static DataSet Load(string arg_headwhere, params object[] pairs)
        {
            // The caller's condition sits inside this subquery, which is repeated in all three
            // selects, so the same parameters serve every statement.
            string ids = "(select AddressMID from addressm where " + arg_headwhere + ")";
            DataSet ds = MasterSql.Set("select * from addressm where AddressMID in " + ids + " order by AddressMID;\n"
                + "select * from addressps where AddressMID in " + ids + " order by AddressXID;\n"
                + "select * from addressx where AddressMID in " + ids + " order by AddressXid", pairs);
            for (int i = 0; i < Tables.Length; i++)
            {
                // Names follow position, so the three selects must stay in the same order as
                // Tables.
                ds.Tables[i].TableName = Tables[i];
            }
            return ds;
        }

        /// <summary>新地址簿: 空表, 表头一行 (新 AddressMID)</summary>
        public DataSet AddRow()
        {
            // 1 = 0 matches no header, giving the three tables with their columns but no rows.
            DataSet ds = Load("1 = 0");
            DataRow row = ds.Tables[0].NewRow();
            row["AddressMID"] = BaseOp.GetTableId("addressm");
            row["orgid"] = BaseOp.Orgid;
            row["billdate"] = DateTime.Today;
            row["Updatetime"] = DateTime.Now;
            row["username"] = BaseOp.Username;
            row["Auditing"] = "0";
            // The row is in the Added state, so SaveData inserts it; detail rows added later must
            // carry this AddressMID.
            ds.Tables[0].Rows.Add(row);
            return ds;
        }

        /// <summary>读取一张地址簿</summary>
        public DataSet RetrieveRow(long arg_AddressMID)
        {
            return Load("AddressMID = @id", "@id", arg_AddressMID);
        }

        /// <summary>某客户某简称的提卸货明细 (Tables[0])</summary>
        public DataSet RetrieveRow(string arg_csid, string arg_jc)
        {
            // Returns one table of detail rows drawn from every address book of the client, so it
            // does not fit SaveData's three-table layout.
            DataSet ds = MasterSql.Set("select x.* from addressx x join addressm m on m.AddressMID = x.AddressMID "
                + "where m.cs_idn = @csid and x.ThJc = @jc order by x.AddressXid", "@csid", arg_csid, "@jc", arg_jc);
            ds.Tables[0].TableName = "addressx";
            return ds;
        }

        /// <summary>某客户的地址簿 (三张表), 配送地址按简称筛选 (简称为空时全部)</summary>
        public DataSet RetrieveRow2(string arg_csid, string arg_jc)
        {
            DataSet ds = Load("cs_idn = @csid", "@csid", arg_csid);
            if (!string.IsNullOrEmpty(arg_jc))
            {
                // This is a DataTable filter expression: single quotes are doubled for its syntax,
                // and rows with no PsJc are removed as well.
                foreach (DataRow row in ds.Tables[1].Select("PsJc <> '" + arg_jc.Replace("'", "''") + "' or PsJc is null"))
                {
                    // Rows.Remove detaches the rows rather than marking them deleted, so a later
                    // SaveData leaves them in the database.
                    ds.Tables[1].Rows.Remove(row);
                }
            }
            return ds;
        }

        /// <summary>保存地址簿 (三张表); 失败返回 -1</summary>
        public int SaveData(DataSet arg_set)
        {
            return MasterSql.Save(arg_set, Tables, Keys);
        }
    }
}
