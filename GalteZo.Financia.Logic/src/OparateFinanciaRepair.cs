/*
 * Builds, loads and saves a two-table bill made of a head table and a detail table, whose columns
 * IniAccbill_M and IniAccbill_D lay out. InsertRow creates a fresh set with one defaulted head
 * row, AddPd and SetPdItem fill detail rows from rows the caller picked, ComputBillAmt derives the
 * head amount from the details, and SaveData turns both tables into one SQL batch run through
 * BaseOp. Reads go through RetrieveList, RetrieveRow and SelectStillInvoice, deletes go through
 * DelBill, and IfExist and CanIfDele answer count queries. Callers rely on Tables[0] being the
 * head and Tables[1] the detail, the order InsertRow adds them in.
 */
namespace GalteZo.Financia.Logic
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using GalteZo.Common.Client;

    public class OparateFinanciaRepair
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. A null argument comes back as null, which string concatenation
        /// then treats as empty.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int IfExist(string Arg_billno)
        {
            // The quoted bill number is placed between two fixed SQL fragments, and the scalar
            // that BaseOp.GetValue returns is parsed as an int. int.Parse throws on a null or
            // non-numeric result, so that case surfaces as an exception rather than as 0.
            return int.Parse(BaseOp.GetValue(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(11332) + QuoteSql(Arg_billno) + X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9042)));
        }

        /// <summary>
        /// Adds the head-table columns, each typed by Type.GetType on a type name. InsertRow,
        /// SaveData and ComputBillAmt later address these columns by name, so they must exist
        /// first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IniAccbill_M(DataTable arg_table)
        {
            // DataColumnCollection.Add throws DuplicateNameException for a name already present,
            // so each table should pass through here only once.
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9076), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7912)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9102), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9122), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9144), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8002)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7898), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7912)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9162), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7912)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9174), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9190), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8146)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8204), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9206), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8146)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8258), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8278), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9234), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9250), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9264), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7940), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8036), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8002)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8240), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8374), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
        }

        /// <summary>
        /// Adds the detail-table columns. The names from keys 7940 and 9302 also appear in the rows
        /// that InsertRow and AddPd fill.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IniAccbill_D(DataTable arg_table)
        {
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9276), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7912)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9302), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7912)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9328), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7912)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7940), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9346), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8002)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9370), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8146)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9398), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8146)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9416), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8146)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9450), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8146)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9472), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9492), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9518), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9530), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
            arg_table.Columns.Add(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9560), Type.GetType(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7954)));
        }

        /// <summary>
        /// Creates a new unsaved bill with the head and detail tables added in that order. The head
        /// gets one row holding a fresh id from BaseOp.GetTableId, the given bill type, the server
        /// date, the organisation's currency and id, the current user, an amount of 0 and fixed
        /// defaults. The detail table stays empty until AddPd fills it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet InsertRow(string Arg_billtype)
        {
            long tableId = 0L;
            DataSet set = new DataSet();
            DataTable headTable = new DataTable();
            DataTable detailTable = new DataTable();
            this.IniAccbill_M(headTable);
            this.IniAccbill_D(detailTable);
            set.Tables.Add(headTable);
            set.Tables.Add(detailTable);
            DataRow row = headTable.NewRow();
            tableId = BaseOp.GetTableId(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(11478));
            row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9302)] = tableId;
            row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9102)] = Arg_billtype;
            row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7940)] = X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8412);
            row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9144)] = BaseOp.GetServerDate();
            row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8204)] = BaseOp.Orgcurrency;
            row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9206)] = X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8442);
            row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7898)] = BaseOp.Orgid;
            row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9264)] = X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9614);
            row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9250)] = BaseOp.Username;
            // The amount starts at zero; ComputBillAmt overwrites it once detail rows exist.
            row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9190)] = 0;
            row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8036)] = BaseOp.GetServerDate();
            row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8240)] = BaseOp.Username;
            row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8374)] = X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9620);
            // The row is added before the account lookup below. Later indexer writes still land in
            // the table, because they edit the same row object.
            headTable.Rows.Add(row);
            // The string comparison is ordinal and case-sensitive, and any other bill type keeps
            // the defaults set above. For this type, the first matching BaseOp.Account row also
            // replaces the currency, and the exchange rate becomes what BaseOp.ReturnExchangerate
            // returns for that account's currency.
            if (Arg_billtype == X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9630))
            {
                DataRow[] rowArray = BaseOp.Account.Select(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9636));
                // With no matching account row, the two account columns stay unset. When several
                // rows match, only the first is used.
                if (rowArray.Length > 0)
                {
                    row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8258)] = rowArray[0][X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9660)];
                    row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8278)] = rowArray[0][X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9672)];
                    row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8204)] = rowArray[0][X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8204)];
                    row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9206)] = BaseOp.ReturnExchangerate(rowArray[0][X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8204)].ToString());
                }
            }
            // This branch copies only the two account columns, so the currency and rate keep the
            // organisation defaults. The value compared here is the same one stored above under
            // the column from key 7940.
            if (Arg_billtype == X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8412))
            {
                DataRow[] rowArray2 = BaseOp.Account.Select(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9694));
                if (rowArray2.Length > 0)
                {
                    row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8258)] = rowArray2[0][X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9660)];
                    row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8278)] = rowArray2[0][X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9672)];
                }
            }
            return set;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable RetrieveList(string Arg_billtype, string Arg_where)
        {
            // Arg_billtype passes through QuoteSql, but Arg_where is spliced in unchanged. The
            // caller therefore passes a ready-made SQL condition fragment that fits between the
            // fixed fragments.
            string str = X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(11514) + QuoteSql(Arg_billtype) + X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9812) + Arg_where + X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9818);
            return BaseOp.GetDt(str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet RetrieveRow(long Arg_Accbill_MID)
        {
            // Sends the head query and then the detail query as one batch, both keyed on the
            // numeric id. The resulting tables come back in the head-then-detail order that
            // SaveData and ComputBillAmt index by.
            string headSql = X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(11612) + Arg_Accbill_MID.ToString();
            string detailSql = X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(11716) + Arg_Accbill_MID.ToString() + X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10126);
            return BaseOp.GetDs(headSql + detailSql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveData(DataSet Arg_Set)
        {
            // Builds one SQL string from both tables through BaseOp.SaveSql, head first and then
            // detail, and runs it with a single ExcStr call. The method returns 0 when SaveSql
            // yields nothing, the ExcStr result when the call completes, and -1 when execution
            // throws.
            string Str = "";
            int num = 0;
            Str = BaseOp.SaveSql(Arg_Set.Tables[0], X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(11478), X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10158));
            Str = Str + BaseOp.SaveSql(Arg_Set.Tables[1], X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(11824), X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10214));
            // An empty string means there is nothing to write; ExcStr is skipped and 0 is
            // returned.
            if (Str.Length > 0)
            {
                try
                {
                    num = BaseOp.ExcStr(Str);
                    if (num > 0)
                    {
                        // AcceptChanges runs only after a positive result. A zero result or an
                        // exception leaves the rows in their Added, Modified or Deleted states, so
                        // a retry still sees the pending changes.
                        Arg_Set.AcceptChanges();
                        BaseOp.OpenSaved();
                    }
                }
                catch (Exception)
                {
                    // The exception is swallowed here, and callers tell failure apart from
                    // "nothing written" only by -1 versus 0.
                    num = -1;
                }
            }
            return num;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DelBill(long Arg_Accbill_MID)
        {
            // Joins two statements keyed on the same id and runs them in one ExcStr call,
            // returning its result. Unlike SaveData, any exception propagates to the caller.
            int num;
            string Str = X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(11860) + Arg_Accbill_MID.ToString();
            Str = Str + X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(11978) + Arg_Accbill_MID.ToString();
            num = BaseOp.ExcStr(Str);
            return num;
        }

        /// <summary>
        /// Copies ten fields from a source row into a detail row under different column names. It
        /// then stamps the column from key 7940 with the same value InsertRow writes into the head.
        /// Both rows must have every named column, or the DataRow indexer throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPdItem(DataRow Arg_FromRow, DataRow Arg_ToRow)
        {
            Arg_ToRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9328)] = Arg_FromRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10464)];
            Arg_ToRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9472)] = Arg_FromRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10482)];
            Arg_ToRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9530)] = Arg_FromRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10496)];
            Arg_ToRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9560)] = Arg_FromRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10520)];
            Arg_ToRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9346)] = Arg_FromRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7984)];
            Arg_ToRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9492)] = Arg_FromRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8204)];
            Arg_ToRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9416)] = Arg_FromRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9206)];
            Arg_ToRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9450)] = Arg_FromRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10538)];
            Arg_ToRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9370)] = Arg_FromRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10554)];
            Arg_ToRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9398)] = Arg_FromRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10576)];
            Arg_ToRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(7940)] = X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8412);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddPd(DataTable Arg_Table, DataRow Arg_Currentrow, int Arg_index, DataRow[] Arg_SelectRow)
        {
            int num = 0;
            DataRow row = null;
            DataRow[] foundRows = null;
            long tableId = 0L;
            foreach (DataRow selectRow in Arg_SelectRow)
            {
                // The key value is concatenated into a filter between two fixed fragments. Rows
                // inserted earlier in this loop are already in Arg_Table, so they take part in
                // later lookups, and a repeated selection is added only once.
                foundRows = Arg_Table.Select(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10596) + selectRow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10616)].ToString() + X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10126));
                if (foundRows.Length == 0)
                {
                    num++;
                    if (num == 1)
                    {
                        this.SetPdItem(selectRow, Arg_Currentrow);
                        continue;
                    }
                    tableId = BaseOp.GetTableId(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9276));
                    row = Arg_Table.NewRow();
                    // The new row copies this column from the current row so both share its value,
                    // while the next line gives it its own id.
                    row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9302)] = Arg_Currentrow[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9302)];
                    row[X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9276)] = tableId;
                    this.SetPdItem(selectRow, row);
                    Arg_Table.Rows.InsertAt(row, Arg_index + 1);
                }
            }
            return num;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ComputBillAmt(DataSet arg_dataset)
        {
            double exchangeRate = 0.0;
            double detailSum = 0.0;
            double billAmt = 0.0;
            DataTable headTable = arg_dataset.Tables[0];
            DataTable detailTable = arg_dataset.Tables[1];
            object sumValue = detailTable.Compute(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10634), X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10668));
            // Compute returns DBNull when no detail row matches the filter, which counts as a sum
            // of 0.
            detailSum = (sumValue == DBNull.Value) ? 0.0 : double.Parse(sumValue.ToString());
            object rateValue = headTable.Rows[0][X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9206)];
            exchangeRate = (rateValue == DBNull.Value) ? 0.0 : double.Parse(rateValue.ToString());
            // A missing or zero rate is treated as 1. This avoids a division by zero and leaves
            // the sum unchanged.
            if (exchangeRate == 0.0)
            {
                exchangeRate = 1.0;
            }
            billAmt = detailSum / exchangeRate;
            // The amount is stored as a formatted string, which the column converts to its own
            // type on assignment.
            headTable.Rows[0][X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(9190)] = billAmt.ToString(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10690));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable SelectStillInvoice(long arg_csid, string arg_billtype, string arg_where)
        {
            // Joins five fragments: the numeric id, then arg_where spliced in unchanged as a
            // ready-made condition, between fixed SQL text.
            string[] textArray1 = new string[] { X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(12096), arg_csid.ToString(), X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10854), arg_where, X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(12226) };
            return BaseOp.GetDt(string.Concat(textArray1));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CanIfDele(long arg_sailid)
        {
            string str = X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(8412);
            // The count query is keyed on the numeric id. The value it returns replaces the
            // initial assignment before anything reads that value.
            str = BaseOp.GetValue(X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10930) + arg_sailid.ToString() + X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(10126));
            // A positive count yields the fixed non-empty text, and zero or a negative count
            // yields an empty string. A non-integer result makes int.Parse throw.
            return ((int.Parse(str) <= 0) ? "" : X4vckRISblwYfhcLu1.yMs8kGHnxK8u8PsnAJ.D75ygOBQH(11044));
        }
    }
}
