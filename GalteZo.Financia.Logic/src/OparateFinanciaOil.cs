/*
 * Creates, loads, saves and deletes bills that have one master row in Accbill_M and detail rows in
 * Accbill_D. Each operation builds SQL text and hands it to BaseOp. InsertRow returns a DataSet
 * with the master table at index 0 and the detail table at index 1, and SaveData and ComputBillAmt
 * read the tables by those positions. AddPd and SetPdItem copy selected source rows into detail
 * rows. ComputBillAmt then totals those rows into the master billamt. String arguments have single
 * quotes doubled so they stay inside their SQL literal.
 */
using System;
using GalteZo.Common.Client;
using System.Data;
namespace GalteZo.Financia.Logic
{
    public class OparateFinanciaOil
    {
        /// <summary>
        /// The value from GetValue is read as the bill's Accbill_MID, and int.Parse throws if that
        /// text is not numeric.
        /// </summary>
        public int IfExist(string Arg_billno)
        {
            return int.Parse(GalteZo.Common.Client.BaseOp.GetValue("select Accbill_MID from Accbill_M where billno='" + (Arg_billno ?? "").Replace("'", "''") + "'"));
        }
        /// <summary>
        /// The column names here must match the fields that InsertRow fills and that SaveData
        /// writes to Accbill_M; adding them twice to the same table throws DuplicateNameException.
        /// </summary>
        public void IniAccbill_M(DataTable arg_table)
        {

            arg_table.Columns.Add("Accbill_MID", typeof(long));
            arg_table.Columns.Add("billtype", typeof(string));
            arg_table.Columns.Add("billno", typeof(string));
            arg_table.Columns.Add("Createdate", typeof(DateTime));
            arg_table.Columns.Add("Orgid", typeof(long));
            arg_table.Columns.Add("emplid", typeof(long));
            arg_table.Columns.Add("Summary", typeof(string));
            arg_table.Columns.Add("billamt", typeof(double));
            arg_table.Columns.Add("currency", typeof(string));
            arg_table.Columns.Add("exchangrate", typeof(double));
            arg_table.Columns.Add("accountid", typeof(string));
            arg_table.Columns.Add("accountno", typeof(string));
            arg_table.Columns.Add("checkman", typeof(string));
            arg_table.Columns.Add("Createman", typeof(string));
            arg_table.Columns.Add("csid", typeof(string));
            arg_table.Columns.Add("Swap1", typeof(string));
            arg_table.Columns.Add("Modifydate", typeof(DateTime));
            arg_table.Columns.Add("Modifyman", typeof(string));
            arg_table.Columns.Add("isreport", typeof(string));
        }
        /// <summary>
        /// Accbill_MID ties each detail row to its master, and sailItemid is the key AddPd uses to
        /// avoid duplicates.
        /// </summary>
        public void IniAccbill_D(DataTable arg_table)
        {
            arg_table.Columns.Add("Accbill_DID", typeof(Int64));
            arg_table.Columns.Add("Accbill_MID", typeof(Int64));
            arg_table.Columns.Add("sailItemid", typeof(Int64));
            arg_table.Columns.Add("Swap1", typeof(string));
            arg_table.Columns.Add("businessdate", typeof(DateTime));
            arg_table.Columns.Add("quant", typeof(double));
            arg_table.Columns.Add("price", typeof(double));
            arg_table.Columns.Add("exchangrate", typeof(double));
            arg_table.Columns.Add("amt", typeof(double));
            arg_table.Columns.Add("remark", typeof(string));
            arg_table.Columns.Add("currency", typeof(string));
            arg_table.Columns.Add("Summary", typeof(string));
            arg_table.Columns.Add("Swap2", typeof(string));
            arg_table.Columns.Add("expdate", typeof(string));
        }
        /// <summary>
        /// The new bill is not in the database until SaveData runs, and its detail table starts
        /// empty.
        /// </summary>
        public DataSet InsertRow(string Arg_billtype)
        {
            long Id = 0;
            DataSet dataset = new DataSet();
            DataTable table = new DataTable();
            DataTable table_D = new DataTable();
            IniAccbill_M(table);
            IniAccbill_D(table_D);
            dataset.Tables.Add(table);
            dataset.Tables.Add(table_D);
            DataRow row = table.NewRow();
            // The master ID is fetched before saving so that AddPd can copy it into new detail
            // rows.
            Id = GalteZo.Common.Client.BaseOp.GetTableId("Accbill_M");
            row["Accbill_MID"] = Id;
            row["billtype"] = Arg_billtype;
            row["Swap1"] = "s";
            row["Createdate"] = GalteZo.Common.Client.BaseOp.GetServerDate();
            row["currency"] = GalteZo.Common.Client.BaseOp.Orgcurrency;
            // The string "1" is converted to the double column type when it is assigned.
            row["exchangrate"] = "1";
            row["Orgid"] = GalteZo.Common.Client.BaseOp.Orgid;
            row["csid"] = "0";
            row["Createman"] = GalteZo.Common.Client.BaseOp.Username;
            row["billamt"] = 0;
            row["Modifydate"] = GalteZo.Common.Client.BaseOp.GetServerDate();
            row["Modifyman"] = GalteZo.Common.Client.BaseOp.Username;
            row["isreport"] = "0";
            table.Rows.Add(row);

            // For "cj" bills, the first account with def=1 and portType '1' replaces the currency
            // and exchange rate; if no account matches, the org currency and rate 1 stay.
            if (Arg_billtype == "cj")
            {
                DataRow[] _r = GalteZo.Common.Client.BaseOp.Account.Select("def=1 and portType='1'");
                if (_r.Length > 0)
                {
                    row["accountid"] = _r[0]["accountid"];
                    row["accountno"] = _r[0]["accountno"];
                    row["currency"] = _r[0]["currency"];
                    row["exchangrate"] = GalteZo.Common.Client.BaseOp.ReturnExchangerate(_r[0]["currency"].ToString());
                }
            }
            // For "s" bills, only the account id and number are taken, so the org currency is
            // kept.
            if (Arg_billtype == "s")
            {
                DataRow[] _r = GalteZo.Common.Client.BaseOp.Account.Select("def=1 and portType='2'");
                if (_r.Length > 0)
                {
                    row["accountid"] = _r[0]["accountid"];
                    row["accountno"] = _r[0]["accountno"];
                }
            }

            return dataset;
        }
        public DataTable RetrieveList(string Arg_billtype, string Arg_where)
        {
            // Arg_where is inserted as is after the billtype test, so it must be empty or a
            // fragment that starts with a connector such as "and". Results are newest first by ID.
            string str = "select * from Accbill_M where billtype='" + (Arg_billtype ?? "").Replace("'", "''") + "' " + Arg_where + " order by Accbill_MID desc";
            return GalteZo.Common.Client.BaseOp.GetDt(str);
        }
        public DataSet RetrieveRow(long Arg_Accbill_MID)
        {
            // Both selects are joined into one text and sent in a single GetDs call.
            string str = "select * from Accbill_M where Accbill_MID=" + Arg_Accbill_MID.ToString();
            string str1 = "select * from Accbill_D where Accbill_MID='" + Arg_Accbill_MID.ToString() + "'";
            return GalteZo.Common.Client.BaseOp.GetDs(str + str1);
        }
        public int SaveData(DataSet Arg_Set)
        {
            string Sqlstr = "";
            int result = 0;
            // Master SQL comes before detail SQL; if both are empty, nothing runs and 0 is
            // returned.
            Sqlstr = GalteZo.Common.Client.BaseOp.SaveSql(Arg_Set.Tables[0], "Accbill_M", "Accbill_MID");
            Sqlstr = Sqlstr + GalteZo.Common.Client.BaseOp.SaveSql(Arg_Set.Tables[1], "Accbill_D", "Accbill_DID");
            if (Sqlstr.Length > 0)
            {
                try
                {
                    result = GalteZo.Common.Client.BaseOp.ExcStr(Sqlstr);
                    // AcceptChanges runs only after a positive count, so on 0 or on an exception
                    // (which returns -1) the rows stay marked as changed and can be saved again.
                    if (result > 0)
                    {
                        Arg_Set.AcceptChanges();
                        GalteZo.Common.Client.BaseOp.OpenSaved();
                    }
                }
                catch (Exception )
                {

                    result = -1;
                }

            }
            return result;
        }
        public int DelBill(long Arg_Accbill_MID)
        {
            int result = 0;
            // Detail rows are deleted ahead of their master in the same batch.
            string str = "delete from Accbill_D where Accbill_MID=" + Arg_Accbill_MID.ToString();
            str = str + " delete from Accbill_M where Accbill_MID=" + Arg_Accbill_MID.ToString();
            result = GalteZo.Common.Client.BaseOp.ExcStr(str);
            return result;
        }

        /// <summary>
        /// The source's csname goes into Swap2, and Swap1 is always set to "s".
        /// </summary>
        public void SetPdItem(DataRow Arg_FromRow, DataRow Arg_ToRow)
        {
            Arg_ToRow["sailItemid"] = Arg_FromRow["sailitemid"];
            Arg_ToRow["remark"] = Arg_FromRow["remark"];
            Arg_ToRow["Swap2"] = Arg_FromRow["csname"];
            Arg_ToRow["expdate"] = Arg_FromRow["expdate"];
            Arg_ToRow["businessdate"] = Arg_FromRow["businessdate"];
            Arg_ToRow["currency"] = Arg_FromRow["currency"];
            Arg_ToRow["exchangrate"] = Arg_FromRow["exchangrate"];
            Arg_ToRow["amt"] = Arg_FromRow["amt"];
            Arg_ToRow["quant"] = Arg_FromRow["quant"];
            Arg_ToRow["price"] = Arg_FromRow["price"];
            Arg_ToRow["Swap1"] = "s";
        }
        /// <summary>
        /// Each selected row whose sailitemid is not yet in Arg_Table is added: the first fills
        /// Arg_Currentrow and the rest become new rows. Because the Select runs inside the loop, it
        /// also catches rows added earlier in the same call, so repeats in the selection are
        /// skipped. The return value counts the rows added.
        /// </summary>
        public int AddPd(DataTable Arg_Table, DataRow Arg_Currentrow, int Arg_index, DataRow[] Arg_SelectRow)
        {

            int rowNum = 0;
            DataRow dr = null;
            DataRow[] foundRows = null;
            long id = 0;
            foreach (DataRow _r1 in Arg_SelectRow)
            {
                foundRows = Arg_Table.Select("sailItemid='" + _r1["sailitemid"].ToString() + "'");

                if (foundRows.Length == 0)
                {
                    rowNum = rowNum + 1;
                    if (rowNum == 1)
                    {
                        SetPdItem(_r1, Arg_Currentrow);
                    }

                    else
                    {
                        // The new row takes the current row's Accbill_MID so that it belongs to
                        // the same bill.
                        id = GalteZo.Common.Client.BaseOp.GetTableId("Accbill_DID");
                        dr = Arg_Table.NewRow();
                        dr["Accbill_MID"] = Arg_Currentrow["Accbill_MID"];
                        dr["Accbill_DID"] = id;
                        SetPdItem(_r1, dr);
                        // Every insert goes to the same position, so later items land ahead of
                        // earlier ones. With new items A, B, C and Arg_index 4, A fills the
                        // current row, B goes to index 5, then C goes to 5 and pushes B to 6.
                        Arg_Table.Rows.InsertAt(dr, Arg_index + 1);
                    }
                }
            }

            return rowNum;
        }

        /// <summary>
        /// billamt is the sum of the detail amt values divided by the master exchangrate. An empty
        /// detail table makes Compute return DBNull, which is treated as 0.
        /// </summary>
        public void ComputBillAmt(DataSet arg_dataset)
        {
            double _totalorg = 0;
            double _totalori = 0;
            double _temp = 0;
            DataTable _main = arg_dataset.Tables[0];
            DataTable _item = arg_dataset.Tables[1];

            object retObj = _item.Compute("sum(amt)", "");
            _totalori = retObj == System.DBNull.Value ? 0 : double.Parse(retObj.ToString());
            object retObj1 = _main.Rows[0]["exchangrate"];
            _totalorg = retObj1 == System.DBNull.Value ? 0 : double.Parse(retObj1.ToString());
            // A null or zero rate is treated as 1 so the division never uses zero.
            if (_totalorg == 0)
            {
                _totalorg = 1;
            }

            _temp = _totalori / _totalorg;
            // For example, amt 100 and 50 with rate 7.5 give 150 / 7.5 = 20, stored as "20.0000".
            _main.Rows[0]["billamt"] = _temp.ToString("0.0000");


        }

        public DataTable SelectStillInvoice(long arg_csid, string arg_billtype, string arg_where)
        {
            // arg_csid and the quote-escaped where text are passed as the two arguments of
            // usp_Return_SailOil.
            return GalteZo.Common.Client.BaseOp.GetDt("exec usp_Return_SailOil " + arg_csid.ToString() + ",'" + (arg_where ?? "").Replace("'", "''") + "'");
        }

        public string CanIfDele(long arg_sailid)
        {
            string tem = "s";
            // The count of "cj" detail rows that reference arg_sailid is parsed with int.Parse,
            // which throws on non-numeric text.
            tem = GalteZo.Common.Client.BaseOp.GetValue("select count(*) from accbill_d where billtype='cj' and sailitemid='" + arg_sailid.ToString() + "'");
            if (int.Parse(tem) > 0)
            {

                return "";
            }
            return "";
        }

    }
}
