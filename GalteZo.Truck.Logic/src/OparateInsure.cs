/*
 * Creates, loads, copies, saves and approves insurance header rows, passing all database work to
 * BaseOp. InsertRow and SaveAs fill the key and audit fields. RetrieveList and RetrieveRow read
 * rows using built SQL text. SaveData writes table zero keyed on INSURE_ID. A caller keeps the
 * DataSet from InsertRow or RetrieveRow, edits it, and passes it to SaveData; SaveAs must run on a
 * loaded row before that save so the row is written as a new record.
 */
using System;
using System.Data;

namespace GalteZo.Truck.Logic
{
    public class OparateInsure
    {
        /// <summary>
        /// Defines the seventeen typed columns, and InsertRow fills its new row by these exact
        /// names.
        /// </summary>
        private void IniTable(DataTable arg_table)
        {
            arg_table.Columns.Add("INSURE_ID", Type.GetType("System.Int64"));
            arg_table.Columns.Add("INSURE_TYPE", Type.GetType("System.String"));
            arg_table.Columns.Add("APPROVE", Type.GetType("System.String"));
            arg_table.Columns.Add("UPDATE_T", Type.GetType("System.DateTime"));
            arg_table.Columns.Add("ORG_ID", Type.GetType("System.Int32"));
            arg_table.Columns.Add("INSURE_AMT", Type.GetType("System.Decimal"));
            arg_table.Columns.Add("RECORDED", Type.GetType("System.String"));
            arg_table.Columns.Add("TRUCK_NO", Type.GetType("System.String"));
            arg_table.Columns.Add("UPDATE_B", Type.GetType("System.String"));
            arg_table.Columns.Add("RIGHT_ORGID", Type.GetType("System.String"));
            arg_table.Columns.Add("INSURE_NO", Type.GetType("System.String"));
            arg_table.Columns.Add("INSURE_COMPANY", Type.GetType("System.String"));
            arg_table.Columns.Add("POLICY_NO", Type.GetType("System.String"));
            arg_table.Columns.Add("REMARK", Type.GetType("System.String"));
            arg_table.Columns.Add("CTY_CURRENCY", Type.GetType("System.String"));
            arg_table.Columns.Add("M_RATE", Type.GetType("System.Decimal"));
            arg_table.Columns.Add("CTY_AMT", Type.GetType("System.Decimal"));
        }

        public DataSet InsertRow()
        {
            Int64 pkid = 0;
            DataSet set = new DataSet();
            DataTable table = new DataTable();

            this.IniTable(table);

            set.Tables.Add(table);

            DataRow row = table.NewRow();

            // Takes a fresh key from BaseOp for this table name on every call, so two calls give
            // two separate records.
            pkid = GalteZo.Common.Client.BaseOp.GetTableId("TM_INSURE_HEADER");
            row["INSURE_ID"] = pkid;
            row["ORG_ID"] = GalteZo.Common.Client.BaseOp.Orgid;
            row["UPDATE_B"] = GalteZo.Common.Client.BaseOp.Username;
            // The formatted text keeps only whole seconds, and that value goes into the DateTime
            // column.
            row["UPDATE_T"] = GalteZo.Common.Client.BaseOp.GetServerDateTime().ToString("yyyy/MM/dd HH:mm:ss");
            row["APPROVE"] = "N";
            row["RECORDED"] = "N";
            row["CTY_CURRENCY"] = GalteZo.Common.Client.BaseOp.Orgcurrency;
            // The new row starts in the organisation's own currency, so its rate is 1.
            row["M_RATE"] = "1";

            table.Rows.Add(row);

            return set;
        }

        public DataTable RetrieveList(string arg_where)
        {
            string lv_sql;
            // arg_where is joined straight after the alias, so it must start with a space, as in "
            // WHERE a.APPROVE='N'".
            lv_sql = "SELECT a.* FROM TM_INSURE_HEADER a" + arg_where + ";";
            return GalteZo.Common.Client.BaseOp.GetDt(lv_sql);
        }

        public DataSet RetrieveRow(Int64 Arg_insureid)
        {
            string lv_sql;

            // This is an inner join, so a row whose RIGHT_ORGID has no match in COM_ORG_SET comes
            // back as an empty result.
            lv_sql = "SELECT a.*,b.ORG_NAME RIGHT_ORG FROM TM_INSURE_HEADER a," +
                     "COM_ORG_SET b WHERE a.RIGHT_ORGID=b.ORG_ID AND a.INSURE_ID=" + Arg_insureid.ToString();

            return GalteZo.Common.Client.BaseOp.GetDs(lv_sql);
        }

        public int SaveData(DataSet Arg_Set)
        {
            // Changes are accepted only when the result is above zero; a zero or negative result
            // leaves the row states pending, so the save can be tried again.
            int result = GalteZo.Common.Client.BaseOp.SaveData(Arg_Set.Tables[0], "TM_INSURE_HEADER", "INSURE_ID");
            if (result > 0)
            {
                Arg_Set.AcceptChanges();
                GalteZo.Common.Client.BaseOp.OpenSaved();
            }

            return result;
        }

        public void SaveAs(DataTable arg_table)
        {
            DateTime tm;

            tm = GalteZo.Common.Client.BaseOp.GetServerDateTime();
            // SetAdded needs the row to be Unchanged, for example just loaded or accepted, and it
            // makes the next SaveData insert the row under the new key.
            arg_table.Rows[0].SetAdded();
            // Clears INSURE_NO so the copy does not carry over the source record's number.
            arg_table.Rows[0]["INSURE_NO"] = "";
            arg_table.Rows[0]["INSURE_ID"] = GalteZo.Common.Client.BaseOp.GetTableId("TM_INSURE_HEADER");
            arg_table.Rows[0]["UPDATE_B"] = GalteZo.Common.Client.BaseOp.Username;
            arg_table.Rows[0]["UPDATE_T"] = tm.ToString("yyyy/MM/dd HH:mm:ss");
            arg_table.Rows[0]["RECORDED"] = "N";
        }

        public int Approve(Int64 arg_insureID, string arg_approve)
        {
            string lv_sql;

            // A null value becomes an empty string and single quotes are doubled, so O'K is
            // written as 'O''K'.
            lv_sql = "UPDATE TM_INSURE_HEADER SET " +
                     "APPROVE='" + (arg_approve ?? "").Replace("'", "''") + "'" +
                     " WHERE " +
                     "INSURE_ID=" + arg_insureID.ToString();
            return GalteZo.Common.Client.BaseOp.ExcStr(lv_sql);
        }

    }
}
