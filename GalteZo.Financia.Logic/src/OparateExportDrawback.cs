/*
 * Reads and writes bills made of one master row, its detail rows and its ExportDrawbackfile rows,
 * all held in DataTables whose columns the three Ini methods set up. InsertRow builds an empty set
 * with one prefilled master row, RetrieveRow loads an existing set, and AddItem copies picked rows
 * into the detail table. SaveData turns each table's pending changes into text through
 * BaseOp.SaveSql and runs it all in one ExcStr call. BillSplit moves flagged detail rows onto a
 * new master, and BillSum merges several bills into a new one; both recompute totals before
 * saving. Table positions 0, 1 and 2 must stay master, detail, file, because the save and merge
 * code index tables by position.
 */
using System.Runtime.CompilerServices;

namespace GalteZo.Financia.Logic {

    /// <summary>
    /// Keeps no fields, so one instance can serve any number of bills; each call depends only on
    /// its arguments and on the session values it reads from BaseOp at call time.
    /// </summary>
    public class OparateExportDrawback {

        /// <summary>
        /// Returns the integer produced by the query built around the given bill number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int IfExist(global::System.String Arg_billno) {
            // Null becomes an empty string and each single quote is doubled, the usual way to keep
            // a quote inside a SQL string literal, so AB'12 goes in as AB''12. Int32.Parse throws
            // if the returned text is not a whole number.
            global::System.Int32 returnValue = global::System.Int32.Parse(GalteZo.Common.Client.BaseOp.GetValue((StringResources.StringLookup.D75ygOBQH(0) +
                        ((Arg_billno ?? "").Replace("'", "''") + StringResources.StringLookup.D75ygOBQH(134)))));
            return returnValue;
        }

        /// <summary>
        /// Returns the single value the query yields for this master id as text, unparsed; the id
        /// is numeric, so it needs no quote escaping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string isAuditing(global::System.Int64 arg_ExportDrawback_Mid) {
            global::System.String returnValue = GalteZo.Common.Client.BaseOp.GetValue((StringResources.StringLookup.D75ygOBQH(168) +
                        (arg_ExportDrawback_Mid.ToString() + StringResources.StringLookup.D75ygOBQH(310))));
            return returnValue;
        }

        /// <summary>
        /// Adds the master columns to an empty table. Column types are resolved by name through
        /// Type.GetType, and only five type names (indexes 384, 430, 526, 610, 738) are used across
        /// all three Ini methods, so many columns share a type. Adding a name the table already has
        /// throws DuplicateNameException, so each Ini method must run once per fresh table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IniExportDrawback_M(global::System.Data.DataTable arg_table) {
            // Column 344 is added to all three tables, and SaveData(DataSet) passes it as the key
            // of the master table, so it has to stay here.
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(344), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(384)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(412), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(430)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(464), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(430)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(488), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(430)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(512), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(526)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(554), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(526)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(570), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(526)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(586), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(642), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(660), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(696), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(718), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(768), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(786), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(802), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(812), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(832), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(858), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(874), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(892), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(906), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(932), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(948), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(968), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(982), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1000), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(430)));
        }

        /// <summary>
        /// Adds the detail columns. The first column, 1024, is the key SaveData(DataSet) passes for
        /// this table, and 344 ties each detail row to its master. Most columns from 1082 on are
        /// the ones SetItem fills from a picked source row, so the two lists must change together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IniExportDrawback_D(global::System.Data.DataTable arg_table) {
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1024), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(384)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(344), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(384)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1064), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(384)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1082), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(430)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1116), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1134), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1164), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(610)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1182), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1198), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1222), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1240), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1258), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1274), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1294), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1310), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            // Column 968 appears in all three tables; InsertRow and SetItem both fill it with the
            // same constant.
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(968), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
        }

        /// <summary>
        /// Adds the ExportDrawbackfile columns. 1328 is the key SaveData(DataSet) passes for this
        /// table, and 344 again links each row to the master.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IniExportDrawbackfile(global::System.Data.DataTable arg_table) {
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1328), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(384)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(344), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(384)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(968), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1372), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(430)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1396), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1418), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1442), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1470), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1490), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1510), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
            arg_table.Columns.Add(StringResources.StringLookup.D75ygOBQH(1528), global::System.Type.GetType(StringResources.StringLookup.D75ygOBQH(738)));
        }

        /// <summary>
        /// Creates a new, unsaved bill: a DataSet holding the three freshly built tables and one
        /// master row filled from session values, while the detail and file tables start empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::System.Data.DataSet InsertRow(global::System.String Arg_billtype) {
            global::System.Int64 tableid = 0L;
            global::System.Data.DataSet returnSet = new global::System.Data.DataSet();
            global::System.Data.DataTable ExportDrawback_M = new global::System.Data.DataTable();
            global::System.Data.DataTable ExportDrawback_D = new global::System.Data.DataTable();
            global::System.Data.DataTable ExportDrawbackfile = new global::System.Data.DataTable();
            // The tables are added in master, detail, file order because SaveData(DataSet) and
            // BillSum read them as Tables[0], [1] and [2].
            this.IniExportDrawback_M(ExportDrawback_M);
            this.IniExportDrawback_D(ExportDrawback_D);
            this.IniExportDrawbackfile(ExportDrawbackfile);
            returnSet.Tables.Add(ExportDrawback_M);
            returnSet.Tables.Add(ExportDrawback_D);
            returnSet.Tables.Add(ExportDrawbackfile);

            global::System.Data.DataRow ExportDrawback_MNewRow = ExportDrawback_M.NewRow();
            // The new id is drawn for table name 1540, the same name SaveData passes when it
            // writes Tables[0].
            tableid = GalteZo.Common.Client.BaseOp.GetTableId(StringResources.StringLookup.D75ygOBQH(1540));
            ExportDrawback_MNewRow[StringResources.StringLookup.D75ygOBQH(1576)] = tableid;
            // Column 968 starts with the constant at 1616, the same value SetItem writes and
            // BillSum starts its comparison from.
            ExportDrawback_MNewRow[StringResources.StringLookup.D75ygOBQH(968)] = StringResources.StringLookup.D75ygOBQH(1616);
            // The date comes from BaseOp.GetServerDateTime and is stored as text formatted with
            // the pattern at 1622, not as a DateTime value.
            ExportDrawback_MNewRow[StringResources.StringLookup.D75ygOBQH(464)] = GalteZo.Common.Client.BaseOp.GetServerDateTime().ToString(StringResources.StringLookup.D75ygOBQH(1622));
            // Organisation id, short name, user id, user name and department come from BaseOp's
            // session values at the moment of the call.
            ExportDrawback_MNewRow[StringResources.StringLookup.D75ygOBQH(512)] = GalteZo.Common.Client.BaseOp.Orgid;
            ExportDrawback_MNewRow[StringResources.StringLookup.D75ygOBQH(768)] = GalteZo.Common.Client.BaseOp.OrgShortName;
            ExportDrawback_MNewRow[StringResources.StringLookup.D75ygOBQH(1664)] = GalteZo.Common.Client.BaseOp.Userid;
            ExportDrawback_MNewRow[StringResources.StringLookup.D75ygOBQH(948)] = GalteZo.Common.Client.BaseOp.Username;
            ExportDrawback_MNewRow[StringResources.StringLookup.D75ygOBQH(718)] = StringResources.StringLookup.D75ygOBQH(1680);
            ExportDrawback_MNewRow[StringResources.StringLookup.D75ygOBQH(570)] = GalteZo.Common.Client.BaseOp.Deptid;
            // Rows.Add leaves the row in the Added state until AcceptChanges runs after a
            // successful save.
            ExportDrawback_M.Rows.Add(ExportDrawback_MNewRow);
            return returnSet;
        }

        /// <summary>
        /// Appends a scope condition to the caller's where text according to BaseOp.Feerang. One
        /// Feerang value limits by user id, another by organisation id and another by department
        /// id. A null or any other value leaves arg_where unchanged. For example, with Feerang
        /// equal to the value at 1702 and Orgid 12, the result is arg_where, then the fragment at
        /// 1762, then 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string CreateWhere(global::System.String arg_where) {
            global::System.String temp = "";
            global::System.String feerang = GalteZo.Common.Client.BaseOp.Feerang;

            if (feerang != null) {
                if (feerang == StringResources.StringLookup.D75ygOBQH(1690)) {
                    temp = temp + StringResources.StringLookup.D75ygOBQH(1730) + GalteZo.Common.Client.BaseOp.Userid.ToString();
                }
                else if (feerang == StringResources.StringLookup.D75ygOBQH(1702)) {
                    temp = temp + StringResources.StringLookup.D75ygOBQH(1762) + GalteZo.Common.Client.BaseOp.Orgid.ToString();
                }
                else if (feerang == StringResources.StringLookup.D75ygOBQH(1716)) {
                    temp = temp + StringResources.StringLookup.D75ygOBQH(1794) + GalteZo.Common.Client.BaseOp.Deptid.ToString();
                }
            }
            return arg_where + temp;
        }

        /// <summary>
        /// Lists bills. The caller's where text, followed by any scope CreateWhere adds, sits
        /// between a fixed prefix and suffix. The caller's text is inserted as given, so it must
        /// already fit that position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::System.Data.DataTable RetrieveList(global::System.String Arg_where) {
            global::System.String sql = StringResources.StringLookup.D75ygOBQH(1826) +
                    this.CreateWhere(Arg_where) + StringResources.StringLookup.D75ygOBQH(1976);
            return GalteZo.Common.Client.BaseOp.GetDt(sql);
        }

        /// <summary>
        /// Loads one bill through three statements, each filtered by the same master id, joined
        /// into one text for a single GetDs call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::System.Data.DataSet RetrieveRow(global::System.Int64 Arg_ExportDrawback_MID) {
            global::System.String sql = StringResources.StringLookup.D75ygOBQH(2078) +
                        Arg_ExportDrawback_MID.ToString();
            sql = sql + (StringResources.StringLookup.D75ygOBQH(2196) + Arg_ExportDrawback_MID.ToString() + StringResources.StringLookup.D75ygOBQH(2314));
            sql = sql + (StringResources.StringLookup.D75ygOBQH(2380) + Arg_ExportDrawback_MID.ToString() + StringResources.StringLookup.D75ygOBQH(2502));
            global::System.Data.DataSet returnSet = new global::System.Data.DataSet();
            returnSet = GalteZo.Common.Client.BaseOp.GetDs(sql);
            return returnSet;
        }

        /// <summary>
        /// Works like the numeric overload, except that the middle statement uses
        /// arg_ExportDrawback_MIDList instead of one id. The result holds the master and file rows
        /// of one bill with the detail rows of every listed bill. Both strings go in unchanged, so
        /// the list must already be in the form the surrounding fragments expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::System.Data.DataSet RetrieveRow(global::System.String arg_ExportDrawback_MID, global::System.String arg_ExportDrawback_MIDList) {
            global::System.String sql = StringResources.StringLookup.D75ygOBQH(2078) +
                        arg_ExportDrawback_MID;
            sql = sql + (StringResources.StringLookup.D75ygOBQH(2534) + arg_ExportDrawback_MIDList + StringResources.StringLookup.D75ygOBQH(2658));
            sql = sql + (StringResources.StringLookup.D75ygOBQH(2380) + arg_ExportDrawback_MID + StringResources.StringLookup.D75ygOBQH(2502));
            global::System.Data.DataSet returnSet = new global::System.Data.DataSet();
            returnSet = GalteZo.Common.Client.BaseOp.GetDs(sql);
            return returnSet;
        }

        /// <summary>
        /// Writes a whole bill. Each of the three tables is turned into text by BaseOp.SaveSql with
        /// its table name and key column, and the pieces are joined and run in one ExcStr call.
        /// Returns 0 when there is nothing to write, -1 when execution throws, and otherwise
        /// ExcStr's count. The set must hold at least three tables in master, detail, file order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveData(global::System.Data.DataSet Arg_Set) {
            global::System.String rsql = "";
            global::System.Int32 effects = 0;
            rsql = GalteZo.Common.Client.BaseOp.SaveSql(Arg_Set.Tables[0], StringResources.StringLookup.D75ygOBQH(1540),
                        StringResources.StringLookup.D75ygOBQH(344));
            rsql = rsql + GalteZo.Common.Client.BaseOp.SaveSql(Arg_Set.Tables[1],
                        StringResources.StringLookup.D75ygOBQH(2726), StringResources.StringLookup.D75ygOBQH(1024));
            rsql = rsql + GalteZo.Common.Client.BaseOp.SaveSql(Arg_Set.Tables[2],
                        StringResources.StringLookup.D75ygOBQH(2762), StringResources.StringLookup.D75ygOBQH(1328));

            // Empty text means no table produced anything to write, so nothing is sent and 0 is
            // returned.
            if (rsql.Length > 0) {
                try {
                    effects = GalteZo.Common.Client.BaseOp.ExcStr(rsql);
                    if (effects > 0) {
                        // AcceptChanges runs only after a positive count, so after a failure or a
                        // zero count the rows keep their pending states and the same set can be
                        // saved again.
                        Arg_Set.AcceptChanges();
                    }
                }
                catch (global::System.Exception) {
                    // The exception is swallowed, and callers learn of the failure only through
                    // the -1.
                    effects = -1;
                }
            }
            return effects;
        }

        /// <summary>
        /// Runs three statements, each ending with the master id, as one ExcStr call and returns
        /// its count. Unlike SaveData there is no catch, so exceptions reach the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DelBill(global::System.Int64 Arg_ExportDrawback_MID) {
            global::System.Int32 effects;
            global::System.String updatesql = StringResources.StringLookup.D75ygOBQH(2802) + Arg_ExportDrawback_MID.ToString();
            updatesql = updatesql + (StringResources.StringLookup.D75ygOBQH(2934) + Arg_ExportDrawback_MID.ToString());
            updatesql = updatesql + (StringResources.StringLookup.D75ygOBQH(3066) + Arg_ExportDrawback_MID.ToString());
            effects = GalteZo.Common.Client.BaseOp.ExcStr(updatesql);
            return effects;
        }

        /// <summary>
        /// Copies thirteen fields from a picked source row into a new detail row and always sets
        /// 968 to the same constant InsertRow uses, whatever the source holds. Both rows must have
        /// every named column, or the DataRow indexer throws ArgumentException. Id columns are not
        /// copied here because AddItem sets them before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetItem(global::System.Data.DataRow Arg_FromRow, global::System.Data.DataRow Arg_ToRow) {
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(3202)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(3202)];
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(1182)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(1182)];
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(1198)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(1198)];
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(1222)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(1222)];
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(1240)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(1240)];
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(1258)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(1258)];
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(1274)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(1274)];
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(1294)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(1294)];
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(1082)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(1082)];
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(1116)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(1116)];
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(1310)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(1310)];
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(1134)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(1134)];
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(1164)] = Arg_FromRow[StringResources.StringLookup.D75ygOBQH(1164)];
            Arg_ToRow[StringResources.StringLookup.D75ygOBQH(968)] = StringResources.StringLookup.D75ygOBQH(1616);
        }

        /// <summary>
        /// Adds each picked row to Arg_Table unless a row with the same 3202 value is already
        /// there, giving each new row a fresh id and the given master id. Returns the table's total
        /// row count, not the number added: a table with 5 rows and 3 picks, one already present,
        /// returns 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddItem(global::System.Data.DataTable Arg_Table, global::System.Int64 arg_ExportDrawback_Mid, global::System.Data.DataRow[] Arg_SelectRow) {
            global::System.Int32 returnValue = 0;
            global::System.Data.DataRow newrow = null;
            global::System.Data.DataRow[] rr = null;
            global::System.Int64 tableid = 0L;
            // The bar is sized to the number of picks and advanced once per pick. DoEvents
            // processes pending window messages so the bar redraws while the loop runs.
            GalteZo.Common.Client.Progress.Progressbar(Arg_SelectRow.Length, true);
            global::System.Windows.Forms.Application.DoEvents();

            foreach (global::System.Data.DataRow pr in Arg_SelectRow) {
                returnValue++;
                GalteZo.Common.Client.Progress.Position(returnValue);
                global::System.Windows.Forms.Application.DoEvents();
                // The filter wraps the source row's 3202 value, taken through ToString, in fixed
                // fragments. An empty result means the item is not yet in the table.
                rr = Arg_Table.Select(StringResources.StringLookup.D75ygOBQH(3220) + pr[StringResources.StringLookup.D75ygOBQH(3202)].ToString() +
                            StringResources.StringLookup.D75ygOBQH(2502));

                if (rr.Length == 0) {
                    // Each new row gets its own id from GetTableId with name 3240, the column the
                    // three-table SaveData overload uses as the detail key.
                    tableid = GalteZo.Common.Client.BaseOp.GetTableId(StringResources.StringLookup.D75ygOBQH(3240));
                    newrow = Arg_Table.NewRow();
                    newrow[StringResources.StringLookup.D75ygOBQH(1576)] = arg_ExportDrawback_Mid;
                    newrow[StringResources.StringLookup.D75ygOBQH(3240)] = tableid;
                    this.SetItem(pr, newrow);
                    Arg_Table.Rows.Add(newrow);
                }
            }
            // The bar is reset with 0 and false once every pick has been handled.
            GalteZo.Common.Client.Progress.Progressbar(0, false);
            return Arg_Table.Rows.Count;
        }

        /// <summary>
        /// Runs a query built from the id, the fee type, the session organisation id and the
        /// caller's where text, in that order, each placed between fixed fragments; arg_feetype and
        /// arg_where go in as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::System.Data.DataTable SelectTabDetail(global::System.Int64 arg_csid, global::System.String arg_feetype, global::System.String arg_where) {
            global::System.String sql = StringResources.StringLookup.D75ygOBQH(3280) + arg_csid.ToString() +
                        StringResources.StringLookup.D75ygOBQH(3392) + arg_feetype + StringResources.StringLookup.D75ygOBQH(3424) +
                        GalteZo.Common.Client.BaseOp.Orgid.ToString() + arg_where + StringResources.StringLookup.D75ygOBQH(3452);
            return GalteZo.Common.Client.BaseOp.GetDt(sql);
        }

        /// <summary>
        /// Writes arg_cash into the bill with this master id and returns ExcStr's count. Approve
        /// builds its text the same way and shares the fragment before the id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Opcash(global::System.Int64 Arg_ExportDrawback_MID, global::System.String arg_cash) {
            global::System.String sql = StringResources.StringLookup.D75ygOBQH(3492) + arg_cash + StringResources.StringLookup.D75ygOBQH(3564) + Arg_ExportDrawback_MID.ToString();
            return GalteZo.Common.Client.BaseOp.ExcStr(sql);
        }

        /// <summary>
        /// Loads print data for a bill from a report definition in BaseOp.BillReport. The first
        /// matching definition in the 3684 sort order supplies the query text and a block size, and
        /// the placeholder at 3736 is replaced by the store id before the query runs. Returns null
        /// when no definition matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::System.Data.DataSet BillPrint(global::System.Int64 arg_StoreID, global::System.Int32 arg_billreportid) {
            global::System.Data.DataSet tableList = null;
            global::System.Data.DataRow[] tempRows = GalteZo.Common.Client.BaseOp.BillReport.Select(StringResources.StringLookup.D75ygOBQH(3622) +
                        arg_billreportid.ToString() + StringResources.StringLookup.D75ygOBQH(3652), StringResources.StringLookup.D75ygOBQH(3684));

            if (tempRows.Length > 0) {
                // A null query text becomes an empty string, and a null block size becomes 0,
                // which turns padding off.
                global::System.String rptsql = tempRows[0][StringResources.StringLookup.D75ygOBQH(3702)] == global::System.DBNull.Value ? "" : tempRows[0][StringResources.StringLookup.D75ygOBQH(3702)].ToString();
                global::System.Int32 blcount = tempRows[0][StringResources.StringLookup.D75ygOBQH(3718)] == global::System.DBNull.Value ? 0 :
                    global::System.Int32.Parse(tempRows[0][StringResources.StringLookup.D75ygOBQH(3718)].ToString());
                rptsql = rptsql.Replace(StringResources.StringLookup.D75ygOBQH(3736), arg_StoreID.ToString());
                tableList = GalteZo.Common.Client.BaseOp.GetDs(rptsql);
                int rown = tableList.Tables[0].Rows.Count;

                if (rown > 0 && blcount > 0) {
                    // Pads the first table with blank rows until its count is a multiple of
                    // blcount. For 7 rows and a block size of 5, 7 % 5 is 2, so 3 rows are added
                    // for 10 in all; with 10 rows none are added. The blcount > 0 test keeps the
                    // modulo from dividing by zero, and an empty result is never padded.
                    int addRows = rown%blcount == 0 ? 0 : blcount - rown % blcount;

                    for (int i = 0; i < addRows; i++) {
                        global::System.Data.DataRow nDr = tableList.Tables[0].NewRow();
                        // Each padding row sets only column 3742 to 666; its other columns stay
                        // null.
                        nDr[StringResources.StringLookup.D75ygOBQH(3742)] = 666;
                        tableList.Tables[0].Rows.Add(nDr);
                    }
                }
            }
            return tableList;
        }

        /// <summary>
        /// Writes arg_approve into the bill with this master id and returns ExcStr's count; no
        /// exception is caught.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Approve(global::System.Int64 arg_ExportDrawback_MID, global::System.String arg_approve) {
            global::System.String sql = StringResources.StringLookup.D75ygOBQH(3758) + arg_approve +
                        StringResources.StringLookup.D75ygOBQH(3564) + arg_ExportDrawback_MID.ToString();
            global::System.Int32 effects = GalteZo.Common.Client.BaseOp.ExcStr(sql);
            return effects;
        }

        /// <summary>
        /// Returns the integer the query yields for this master id; Int32.Parse throws if the
        /// result is not a whole number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int InvCount(global::System.Int64 arg_ExportDrawback_MID) {
            global::System.String sql = StringResources.StringLookup.D75ygOBQH(3840) +
                        arg_ExportDrawback_MID.ToString() + StringResources.StringLookup.D75ygOBQH(2502);
            global::System.Int32 ecount = global::System.Int32.Parse(GalteZo.Common.Client.BaseOp.GetValue(sql));
            return ecount;
        }

        /// <summary>
        /// Queries with the organisation id followed directly by the caller's where text, inside
        /// fixed fragments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::System.Data.DataTable SelectJob(global::System.Int32 arg_orgid, global::System.String arg_where) {
            return GalteZo.Common.Client.BaseOp.GetDt((StringResources.StringLookup.D75ygOBQH(3948) +
                        (arg_orgid.ToString() + (arg_where + StringResources.StringLookup.D75ygOBQH(4056)))));
        }

        /// <summary>
        /// Runs two statements for the same master id, both closed by the fragment at 4216, and
        /// returns their results as one DataSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::System.Data.DataSet BillSplit(global::System.Int64 arg_ExportDrawback_MID) {
            global::System.String rsql = StringResources.StringLookup.D75ygOBQH(4098) + arg_ExportDrawback_MID.ToString() +
                        StringResources.StringLookup.D75ygOBQH(4216);
            rsql = rsql + (StringResources.StringLookup.D75ygOBQH(4250) + arg_ExportDrawback_MID.ToString() + StringResources.StringLookup.D75ygOBQH(4216));
            global::System.Data.DataSet returnSet = new global::System.Data.DataSet();
            returnSet = GalteZo.Common.Client.BaseOp.GetDs(rsql);
            return returnSet;
        }

        /// <summary>
        /// Splits one bill in two. Detail rows flagged 1 in column 4578 move to a new master row
        /// copied from the current one, both masters' totals are recomputed from the detail table,
        /// and all of it is saved in one batch. On success both master rows are pushed into
        /// tableList through ShareData. Any exception closes the bar and shows a message without
        /// rethrowing, and in-memory edits made before the failure remain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BillSplit(global::System.Data.DataTable tableList, global::System.Int64 ExportDrawback_MID, global::System.Data.DataTable ExportDrawback_M, global::System.Data.DataTable ExportDrawback_D) {
            try {
                GalteZo.Common.Client.Progress.Progressbar(100, true);
                global::System.Windows.Forms.Application.DoEvents();
                // Clone copies only the schema. ImportRow then copies the first master row with
                // its values and its row state.
                global::System.Data.DataTable NewExportDrawback_M = ExportDrawback_M.Clone();
                NewExportDrawback_M.ImportRow(ExportDrawback_M.Rows[0]);
                global::System.Int64 tableid = GalteZo.Common.Client.BaseOp.GetTableId(StringResources.StringLookup.D75ygOBQH(1540));
                // SetAdded throws InvalidOperationException unless the row is Unchanged, so the
                // source bill must have no pending edits. Marking the copy Added makes it a new
                // row even though its values came from an existing one.
                NewExportDrawback_M.Rows[0].SetAdded();
                NewExportDrawback_M.Rows[0][StringResources.StringLookup.D75ygOBQH(1576)] = tableid;
                // Positions 58, 68 and 88 mark stages on the 100-step bar opened above.
                GalteZo.Common.Client.Progress.Position(58);
                System.Windows.Forms.Application.DoEvents();
                // The new bill number is the old one, then the fragment at 4564, then the number
                // the query returns, formatted with the pattern at 4570. The old number is
                // quote-escaped before it goes into the query.
                global::System.String billno = ExportDrawback_M.Rows[0][StringResources.StringLookup.D75ygOBQH(786)].ToString();
                global::System.Int32 pbillno = global::System.Int32.Parse(GalteZo.Common.Client.BaseOp.GetValue(StringResources.StringLookup.D75ygOBQH(4400) +
                        billno.Replace("'", "''") + StringResources.StringLookup.D75ygOBQH(4528)));
                NewExportDrawback_M.Rows[0][StringResources.StringLookup.D75ygOBQH(786)] = billno + StringResources.StringLookup.D75ygOBQH(4564) + pbillno.ToString(StringResources.StringLookup.D75ygOBQH(4570));
                int i;
                int debit;

                for (i = 0; i < ExportDrawback_D.Rows.Count; i++) {
                    // The flag is read through ToString and Int32.Parse, so a null or non-numeric
                    // value throws FormatException and ends the split in the catch.
                    debit = global::System.Int32.Parse(ExportDrawback_D.Rows[i][StringResources.StringLookup.D75ygOBQH(4578)].ToString());

                    if (debit == 1) {
                        // Only rows flagged 1 move to the new master id; every other row keeps its
                        // current master id.
                        ExportDrawback_D.Rows[i][StringResources.StringLookup.D75ygOBQH(1576)] = tableid;
                    }
                }
                GalteZo.Common.Client.Progress.Position(68);
                global::System.Windows.Forms.Application.DoEvents();
                // Totals are computed after the reassignment loop, so each master's aggregates,
                // filtered by 4626 plus its id, cover only the rows it now owns. Computing them
                // earlier would count every row for the old bill.
                NewExportDrawback_M.Rows[0][StringResources.StringLookup.D75ygOBQH(642)] = ExportDrawback_D.Compute(StringResources.StringLookup.D75ygOBQH(4598),
                            StringResources.StringLookup.D75ygOBQH(4626) + tableid.ToString());
                NewExportDrawback_M.Rows[0][StringResources.StringLookup.D75ygOBQH(660)] = ExportDrawback_D.Compute(StringResources.StringLookup.D75ygOBQH(4668),
                            StringResources.StringLookup.D75ygOBQH(4626) + tableid.ToString());
                NewExportDrawback_M.Rows[0][StringResources.StringLookup.D75ygOBQH(586)] = ExportDrawback_D.Compute(StringResources.StringLookup.D75ygOBQH(4708),
                            StringResources.StringLookup.D75ygOBQH(4626) + tableid.ToString());
                // The original master is refreshed the same way, with ExportDrawback_MID as the
                // filter id.
                ExportDrawback_M.Rows[0][StringResources.StringLookup.D75ygOBQH(642)] = ExportDrawback_D.Compute(StringResources.StringLookup.D75ygOBQH(4598),
                            StringResources.StringLookup.D75ygOBQH(4626) + ExportDrawback_MID.ToString());
                ExportDrawback_M.Rows[0][StringResources.StringLookup.D75ygOBQH(660)] = ExportDrawback_D.Compute(StringResources.StringLookup.D75ygOBQH(4668),
                            StringResources.StringLookup.D75ygOBQH(4626) + ExportDrawback_MID.ToString());
                ExportDrawback_M.Rows[0][StringResources.StringLookup.D75ygOBQH(586)] = ExportDrawback_D.Compute(StringResources.StringLookup.D75ygOBQH(4708),
                            StringResources.StringLookup.D75ygOBQH(4626) + ExportDrawback_MID.ToString());
                GalteZo.Common.Client.Progress.Position(88);
                global::System.Windows.Forms.Application.DoEvents();
                // The three-table SaveData overload writes both masters and the details in one
                // batch.
                global::System.Int32 outeffects = this.SaveData(ExportDrawback_M, NewExportDrawback_M, ExportDrawback_D);

                if (outeffects > 0) {
                    // Both master rows are shared into tableList by key 1576 only when the save
                    // reports a positive count.
                    GalteZo.Common.Client.BaseOp.ShareData(tableList, ExportDrawback_M.Rows[0], StringResources.StringLookup.D75ygOBQH(1576));
                    GalteZo.Common.Client.BaseOp.ShareData(tableList, NewExportDrawback_M.Rows[0], StringResources.StringLookup.D75ygOBQH(1576));
                }
                GalteZo.Common.Client.Progress.Progressbar(0, false);
            }
            catch (global::System.Exception ee) {
                GalteZo.Common.Client.Progress.Progressbar(0, false);
                GalteZo.Common.Client.BaseOp.Msg(StringResources.StringLookup.D75ygOBQH(4736) + ee.Message);
            }
        }

        /// <summary>
        /// Saves two master tables and one detail table in one batch, using key 1576 for both
        /// masters and 3240 for details. Returns ExcStr's count, or 0 when there is nothing to
        /// write. No exception is caught here, so BillSplit's catch handles any failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveData(global::System.Data.DataTable ExportDrawback_M, global::System.Data.DataTable ExportDrawbackTemp, global::System.Data.DataTable ExportDrawback_D) {
            global::System.String rsql = "";
            global::System.Int32 effects = 0;
            rsql = GalteZo.Common.Client.BaseOp.SaveSql(ExportDrawback_M, StringResources.StringLookup.D75ygOBQH(1540),
                        StringResources.StringLookup.D75ygOBQH(1576));
            rsql = rsql + GalteZo.Common.Client.BaseOp.SaveSql(ExportDrawbackTemp,
                        StringResources.StringLookup.D75ygOBQH(1540), StringResources.StringLookup.D75ygOBQH(1576));
            rsql = rsql + GalteZo.Common.Client.BaseOp.SaveSql(ExportDrawback_D,
                        StringResources.StringLookup.D75ygOBQH(2726), StringResources.StringLookup.D75ygOBQH(3240));

            if (rsql.Length > 0) {
                effects = GalteZo.Common.Client.BaseOp.ExcStr(rsql);

                // Changes are accepted only after a positive count, so a failed or empty save
                // leaves them pending.
                if (effects > 0) {
                    ExportDrawback_M.AcceptChanges();
                    ExportDrawback_D.AcceptChanges();
                    ExportDrawback_D.AcceptChanges();
                }
            }
            return effects;
        }

        /// <summary>
        /// Merges several bills into a new one. It loads the first bill's master and files with the
        /// details of every listed bill, makes a new master from the loaded master row, moves all
        /// detail and file rows onto it, totals them and saves. On success it runs a statement over
        /// the listed ids, shares the new row into tableList and filters tableList's view by the
        /// list. Exceptions close the bar and show a message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BillSum(global::System.Data.DataTable tableList, global::System.String ExportDrawback_MID, global::System.String ExportDrawback_MIDList) {
            try {
                GalteZo.Common.Client.Progress.Progressbar(100, true);
                global::System.Windows.Forms.Application.DoEvents();
                global::System.Data.DataSet NewSet = this.RetrieveRow(ExportDrawback_MID, ExportDrawback_MIDList);
                global::System.Int64 tableid = GalteZo.Common.Client.BaseOp.GetTableId(StringResources.StringLookup.D75ygOBQH(1540));
                // The loaded master row becomes an Added row with a fresh id; SetAdded throws if
                // the row is not Unchanged, which sends control to the catch.
                NewSet.Tables[0].Rows[0].SetAdded();
                NewSet.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(1576)] = tableid;
                GalteZo.Common.Client.Progress.Position(58);
                global::System.Windows.Forms.Application.DoEvents();
                // billno starts at the same constant InsertRow puts in column 968, so the first
                // detail row is counted unless its 1064 value equals that constant.
                global::System.String billno = StringResources.StringLookup.D75ygOBQH(1616);
                global::System.Decimal exportMoney = new global::System.Decimal(0);
                global::System.Decimal backMoney = new global::System.Decimal(0);
                global::System.Decimal mySum = new global::System.Decimal(0);
                global::System.Decimal yield = new global::System.Decimal(0);
                int i;
                global::System.String tempbillno;

                // Each detail row moves to the new master, and its 1116 and 1134 amounts are
                // summed once per run of equal 1064 values, because a row whose 1064 matches the
                // previous row's adds zero. With 1064 values A, A, B and 1116 values 100, 100, 50,
                // mySum ends at 150. Equal values that are not adjacent are counted again, so the
                // result depends on the query's row order.
                for (i = 0; i < NewSet.Tables[1].Rows.Count; i++) {
                    NewSet.Tables[1].Rows[i][StringResources.StringLookup.D75ygOBQH(1576)] = tableid;
                    tempbillno = NewSet.Tables[1].Rows[i][StringResources.StringLookup.D75ygOBQH(1064)].ToString();
                    // A null amount counts as zero. Any other value is parsed from its text with
                    // Decimal.Parse, which follows the current culture.
                    exportMoney = NewSet.Tables[1].Rows[i][StringResources.StringLookup.D75ygOBQH(1116)] == global::System.DBNull.Value ? new global::System.Decimal(0)
                                : global::System.Decimal.Parse(NewSet.Tables[1].Rows[i][StringResources.StringLookup.D75ygOBQH(1116)].ToString());
                    backMoney = NewSet.Tables[1].Rows[i][StringResources.StringLookup.D75ygOBQH(1134)] == global::System.DBNull.Value ? new global::System.Decimal(0)
                                : global::System.Decimal.Parse(NewSet.Tables[1].Rows[i][StringResources.StringLookup.D75ygOBQH(1134)].ToString());

                    if (billno == tempbillno) {
                        exportMoney = new global::System.Decimal(0);
                        backMoney = new global::System.Decimal(0);
                    }
                    else {
                        billno = tempbillno;
                    }
                    mySum = mySum + exportMoney;
                    yield = yield + backMoney;
                }

                // File rows only need the new master id; they add nothing to the totals.
                for (i = 0; i < NewSet.Tables[2].Rows.Count; i++) {
                    NewSet.Tables[2].Rows[i][StringResources.StringLookup.D75ygOBQH(1576)] = tableid;
                }
                GalteZo.Common.Client.Progress.Position(68);
                global::System.Windows.Forms.Application.DoEvents();
                NewSet.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(642)] = mySum;
                NewSet.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(660)] = yield;
                // Column 586 is an aggregate over every detail row because the filter is empty.
                // Unlike 642 and 660, it is not deduplicated by 1064.
                NewSet.Tables[0].Rows[0][StringResources.StringLookup.D75ygOBQH(586)] = NewSet.Tables[1].Compute(StringResources.StringLookup.D75ygOBQH(4708),
                            "");
                GalteZo.Common.Client.Progress.Position(88);
                global::System.Windows.Forms.Application.DoEvents();
                // SaveData(DataSet) returns -1 on failure and 0 when there is nothing to write, so
                // the follow-up runs only after a positive count.
                global::System.Int32 outeffects = this.SaveData(NewSet);

                if (outeffects > 0) {
                    // The list goes into both the statement and the row filter as given, between
                    // fixed fragments, so it must already be in the form those fragments expect.
                    global::System.String sql = StringResources.StringLookup.D75ygOBQH(4756) + ExportDrawback_MIDList +
                                StringResources.StringLookup.D75ygOBQH(4876);
                    GalteZo.Common.Client.BaseOp.ExcStr(sql);
                    GalteZo.Common.Client.BaseOp.ShareData(tableList, NewSet.Tables[0].Rows[0],
                        StringResources.StringLookup.D75ygOBQH(1576));
                    // RowFilter only changes which rows tableList's default view shows; the rows
                    // themselves stay in the table.
                    tableList.DefaultView.RowFilter = StringResources.StringLookup.D75ygOBQH(4882) + ExportDrawback_MIDList +
                        StringResources.StringLookup.D75ygOBQH(4876);
                }
                GalteZo.Common.Client.Progress.Progressbar(0, false);
            }
            catch (global::System.Exception ee) {
                GalteZo.Common.Client.Progress.Progressbar(0, false);
                GalteZo.Common.Client.BaseOp.Msg(StringResources.StringLookup.D75ygOBQH(4942) + ee.Message);
            }
        }

        /// <summary>
        /// Does nothing, since the class has no state to set up.
        /// </summary>
        public OparateExportDrawback() {
        }
    }
}
