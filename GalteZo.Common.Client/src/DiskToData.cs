namespace GalteZo.Common.Client
{
    using Aspose.Cells;
    using System;
    using System.Data;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Declares no fields. Each method works only on its arguments and on the shared BaseOp,
    /// Progress and Application members, so one instance can run several imports in turn.
    /// </summary>
    public class DiskToData
    {
        /// <summary>
        /// Imports customers from the first sheet into arg_dt and saves them to SST202 after each
        /// row. Columns 0 to 11 hold the name, contact, address, phone, mobile, fax, currency,
        /// mail, two more address fields and two remarks. The method returns 1 when the loop ends,
        /// or -1 after an exception, which is shown through BaseOp.Msg. The Workbook constructor
        /// sits outside the try, so a file that cannot be opened throws to the caller instead of
        /// returning -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImportCs(DataTable arg_dt, string arg_Filname)
        {
            int result = 0;
            Workbook workbook = new Workbook(arg_Filname);
            // The loop upper bound is MaxDataRow plus a margin of 6. The real stop is the first
            // empty name in column 0, so the bound only caps runaway reads. Row 0 is skipped as
            // the header.
            int maxDataRow = workbook.Worksheets[0].Cells.MaxDataRow + 6;
            // The bar range equals the loop bound. The finally block moves the bar to that bound
            // and then calls Progressbar(0, false), so the bar is reset on both success and
            // failure.
            Progress.Progressbar(maxDataRow, true);
            // Application.DoEvents lets the WinForms message loop repaint the progress bar,
            // because the import runs on the calling UI thread.
            Application.DoEvents();
            try
            {
                // SaveData runs once per row on the whole table, so rows added earlier are passed
                // again on each call. The result returned is 1 whenever the loop ends without an
                // exception.
                for (int i = 1; i <= maxDataRow; i++)
                {
                    // Type code "d" returns the cell text with no conversion. A null cell gives an
                    // empty string, which ends the loop.
                    string name = this.GetValue(workbook, 0, i, 0, "d");
                    if (string.IsNullOrEmpty(name))
                    {
                        break;
                    }
                    Progress.Position(i);
                    Application.DoEvents();
                    // The id drawn here fills sstid and also forms the zero-padded numeric part of
                    // inputno below.
                    long tableId = BaseOp.GetTableId("SST202");
                    DataRow row = arg_dt.NewRow();
                    // The row is added to the table before its columns are filled. If a column
                    // write throws, a partly filled row stays in arg_dt when the catch runs.
                    arg_dt.Rows.Add(row);
                    row["sstid"] = tableId;
                    // Fixed values are written for every imported customer. sfr240fac defaults
                    // here to the organisation currency and is overwritten below by column 6 when
                    // that column is filled.
                    row["OrgID"] = "1";
                    row["SST202orgid"] = BaseOp.Orgid;
                    row["sfr240fac"] = BaseOp.Orgcurrency;
                    row["SST202grpid"] = "1";
                    row["SST202wk"] = "1";
                    row["SST202usrid"] = "1";
                    row["SST202no"] = "";
                    row["SST202ctrl"] = 1;
                    row["SST202ext1"] = 1;
                    // The code prefix takes at most two initial letters of the name, followed by
                    // the id padded to 8 digits. For example, letters "AB" and id 42 give
                    // "AB00000042". A shorter letter string is used as is.
                    string firstLetter = BaseOp.GetFirstLetter(name.Trim());
                    if (firstLetter.Length >= 2)
                    {
                        firstLetter = firstLetter.Substring(0, 2);
                    }
                    row["inputno"] = firstLetter + tableId.ToString("00000000");
                    row["sstname"] = name;
                    // Column 1 fills SST202con and, through its initials, SST202fidx.
                    string str3 = this.GetValue(workbook, 0, i, 1, "d");
                    row["SST202con"] = str3;
                    row["sstaddr"] = this.GetValue(workbook, 0, i, 2, "d");
                    row["SST202tel"] = this.GetValue(workbook, 0, i, 3, "d");
                    row["SST202mob"] = this.GetValue(workbook, 0, i, 4, "d");
                    row["SST202fax"] = this.GetValue(workbook, 0, i, 5, "d");
                    row["SST202fidx"] = BaseOp.GetFirstLetter(str3);
                    // The currency is read as plain text with no conversion. Only a blank cell
                    // falls back to the organisation currency.
                    string currency = this.GetValue(workbook, 0, i, 6, "d");
                    // A blank currency cell falls back to the organisation currency, so sfr240fac
                    // is never left empty.
                    if (currency.Trim() == "")
                    {
                        currency = BaseOp.Orgcurrency;
                    }
                    row["sfr240fac"] = currency;
                    row["SST202mail"] = this.GetValue(workbook, 0, i, 7, "d");
                    row["SST202addr8"] = this.GetValue(workbook, 0, i, 8, "d");
                    row["SST202addr2"] = this.GetValue(workbook, 0, i, 9, "d");
                    row["SFR021remark"] = this.GetValue(workbook, 0, i, 10, "d");
                    row["SST202remark"] = this.GetValue(workbook, 0, i, 11, "d");
                    result = BaseOp.SaveData(arg_dt, "SST202", "sstid");
                }
                result = 1;
            }
            catch (Exception exception)
            {
                // Any exception stops the import at the current row. This includes a column name
                // missing from arg_dt or a failing SaveData. Rows added before the failure remain
                // in arg_dt.
                result = -1;
                BaseOp.Msg(exception.Message);
            }
            finally
            {
                // The jump to the full bound is for display only. Progressbar(0, false) then
                // resets the bar whatever the outcome.
                Progress.Position(maxDataRow);
                Progress.Progressbar(0, false);
            }
            return result;
        }

        /// <summary>
        /// Imports SST207 rows from the first sheet and saves the table through BaseOp.SaveData
        /// after each row, keyed by SST207id. Column 0 holds the name, 1 the contact, 2 the key
        /// that ends the loop, 3 and 4 the addresses, 5 the mail, 6 to 8 the phones and fax, and 9
        /// the remark. The return codes and the unguarded Workbook constructor behave as in
        /// ImportCs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImportTrand(DataTable arg_dt, string arg_Filname)
        {
            int result = 0;
            Workbook workbook = new Workbook(arg_Filname);
            // Uses the same MaxDataRow + 6 bound as ImportCs. The empty column 2 cell is the real
            // stop.
            int maxDataRow = workbook.Worksheets[0].Cells.MaxDataRow + 6;
            Progress.Progressbar(maxDataRow, true);
            Application.DoEvents();
            try
            {
                for (int i = 1; i <= maxDataRow; i++)
                {
                    // For this sheet the row stops at column 2 (stored as SST207fidx), not column
                    // 0. A row with a name but an empty column 2 ends the import.
                    string str = this.GetValue(workbook, 0, i, 2, "d");
                    if (string.IsNullOrEmpty(str))
                    {
                        break;
                    }
                    Progress.Position(i);
                    Application.DoEvents();
                    long tableId = BaseOp.GetTableId("SST207");
                    DataRow row = arg_dt.NewRow();
                    arg_dt.Rows.Add(row);
                    row["SST207id"] = tableId;
                    row["OrgID"] = "1";
                    // The organisation id goes into a column named SST202orgid, even though this
                    // is an SST207 row.
                    row["SST202orgid"] = BaseOp.Orgid;
                    row["SST207fidx"] = str;
                    row["SST207name"] = this.GetValue(workbook, 0, i, 0, "d");
                    row["SST207con"] = this.GetValue(workbook, 0, i, 1, "d");
                    row["SST207addr"] = this.GetValue(workbook, 0, i, 3, "d");
                    row["SST207addr2"] = this.GetValue(workbook, 0, i, 4, "d");
                    row["SST207mail"] = this.GetValue(workbook, 0, i, 5, "d");
                    row["SST207tel"] = this.GetValue(workbook, 0, i, 6, "d");
                    row["SST207mob"] = this.GetValue(workbook, 0, i, 7, "d");
                    row["SST207fax"] = this.GetValue(workbook, 0, i, 8, "d");
                    row["SST207remark"] = this.GetValue(workbook, 0, i, 9, "d");
                    result = BaseOp.SaveData(arg_dt, "SST207", "SST207id");
                }
                result = 1;
            }
            catch (Exception exception)
            {
                result = -1;
                BaseOp.Msg(exception.Message);
            }
            finally
            {
                Progress.Position(maxDataRow);
                Progress.Progressbar(0, false);
            }
            return result;
        }

        /// <summary>
        /// Fills the header row already held in arg_Store from row 1 of sheet 0, then appends
        /// detail rows to arg_StoreDetail from sheet 1. Nothing is saved here, so the caller
        /// persists both tables. Returns 1 on success and -1 after an exception inside the try.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImportInStore(DataTable arg_Store, DataTable arg_StoreDetail, string arg_Filname)
        {
            // The progress scale is fixed at 300, which also caps the number of detail lines read.
            // The bar starts at 60 and detail lines show as 100 + i.
            int result = 0;
            int lineLimit = 300;
            long headerId = 0L;
            string str = "";
            Progress.Progressbar(lineLimit, true);
            Progress.Position(60);
            Application.DoEvents();
            // Expects arg_Store to already hold the header row. An empty table throws
            // IndexOutOfRange before the try, so the caller gets the exception rather than -1.
            DataRow row = arg_Store.Rows[0];
            // Convert.ToInt64 on a DBNull SFR201id throws InvalidCastException. That happens
            // before the try, so it also reaches the caller rather than becoming -1.
            headerId = Convert.ToInt64(row["SFR201id"]);
            try
            {
                string truckType;
                // The workbook is opened inside the try here, so an unreadable file is reported
                // through BaseOp.Msg and gives -1, unlike ImportCs.
                Workbook workbook = new Workbook(arg_Filname);
                // The header comes from row 1 of the first sheet. Optional typed cells (date, int,
                // number) are assigned only when they convert, leaving the existing column value
                // otherwise.
                row["SFR201ctrl"] = this.GetValue(workbook, 0, 1, 0, "d");
                row["SFR201pdate"] = this.GetValue(workbook, 0, 1, 1, "d");
                // Type "t" goes through ToDatetime, so SFR201cardNo receives yyyy-MM-dd text, or
                // keeps its value when the cell is not a date.
                str = this.GetValue(workbook, 0, 1, 2, "t");
                if (str != "")
                {
                    row["SFR201cardNo"] = str;
                }
                row["SFR201grpid"] = this.GetValue(workbook, 0, 1, 3, "d");
                row["SFR201wk"] = this.GetValue(workbook, 0, 1, 4, "d");
                row["SFR201usrid"] = this.GetValue(workbook, 0, 1, 5, "d");
                row["SFR201const"] = this.GetValue(workbook, 0, 1, 6, "d");
                row["SFR201link"] = this.GetValue(workbook, 0, 1, 7, "d");
                row["SFR201extfact"] = this.GetValue(workbook, 0, 1, 8, "d");
                row["SFR201date"] = this.GetValue(workbook, 0, 1, 9, "d");
                // Type "i" keeps only text that int.TryParse accepts. A decimal or text cell
                // leaves SFR201trnums untouched, and ComputDetail may overwrite it later.
                str = this.GetValue(workbook, 0, 1, 10, "i");
                if (str != "")
                {
                    row["SFR201trnums"] = str;
                }
                row["SFR201cname"] = this.GetValue(workbook, 0, 1, 11, "d");
                truckType = this.GetValue(workbook, 0, 1, 12, "d");
                if (truckType != "")
                {
                    // Normalises container notation such as "3x20'" to "3 * 20'" before storing.
                    truckType = this.ReplaceTruckType(truckType);
                }
                // SFR201trtype is always assigned, so an empty cell writes an empty string over
                // any earlier value.
                row["SFR201trtype"] = truckType;
                // Type "n" columns 13 and 15 are written only when the cell parses as a double, so
                // the header keeps its value for a blank or text cell.
                str = this.GetValue(workbook, 0, 1, 13, "n");
                if (str != "")
                {
                    row["SFR201trps"] = str;
                }
                row["SFR201weight"] = this.GetValue(workbook, 0, 1, 14, "d");
                str = this.GetValue(workbook, 0, 1, 15, "n");
                if (str != "")
                {
                    row["SFR201tvol"] = str;
                }
                row["SFR201tvol2"] = this.GetValue(workbook, 0, 1, 16, "d");
                // Detail lines come from the second sheet, starting at row 1. Reading stops at the
                // first row whose weight in column 6 is empty or not numeric.
                for (int i = 1; i <= lineLimit; i++)
                {
                    str = this.GetValue(workbook, 1, i, 6, "n");
                    if (string.IsNullOrEmpty(str))
                    {
                        break;
                    }
                    Progress.Position(100 + i);
                    Application.DoEvents();
                    long tableId = BaseOp.GetTableId("SFR205");
                    // Each detail row is added before its columns are set. A failure partway
                    // through leaves a partly filled row in arg_StoreDetail.
                    DataRow detailRow = arg_StoreDetail.NewRow();
                    arg_StoreDetail.Rows.Add(detailRow);
                    // Every detail line is tied to the header id read before the loop. The new id
                    // is also used as SFR205ctrl.
                    detailRow["SFR201id"] = headerId;
                    detailRow["SFR205id"] = tableId;
                    detailRow["SFR205ctrl"] = tableId;
                    detailRow["SFR205cdefine"] = 0;
                    detailRow["SFR205itemctrl"] = 0;
                    detailRow["OrgID"] = "1";
                    detailRow["SFR205tseq"] = this.GetValue(workbook, 1, i, 0, "d");
                    detailRow["SST212no"] = this.GetValue(workbook, 1, i, 1, "d");
                    detailRow["SFR205whsno"] = this.GetValue(workbook, 1, i, 2, "d");
                    detailRow["SFR205whsare"] = this.GetValue(workbook, 1, i, 3, "d");
                    detailRow["SST212name"] = this.GetValue(workbook, 1, i, 4, "d");
                    detailRow["SFR205const"] = this.GetValue(workbook, 1, i, 5, "d");
                    // This reads the same cell as the loop test, so the weight here is always
                    // non-empty numeric text, though it may be "0".
                    detailRow["SFR205weight"] = this.GetValue(workbook, 1, i, 6, "n");
                    detailRow["SFR205num"] = this.GetValue(workbook, 1, i, 7, "d");
                    // Numeric columns 8, 10, 11 and 12 are written only when they parse. Otherwise
                    // they keep the new row's default, which the DBNull checks below treat as 0
                    // for ups, tns and cps.
                    str = this.GetValue(workbook, 1, i, 8, "n");
                    if (str != "")
                    {
                        detailRow["SFR205unit"] = str;
                    }
                    detailRow["SFR205tvol2"] = this.GetValue(workbook, 1, i, 9, "d");
                    str = this.GetValue(workbook, 1, i, 10, "n");
                    if (str != "")
                    {
                        detailRow["SFR205tns"] = str;
                    }
                    str = this.GetValue(workbook, 1, i, 11, "n");
                    if (str != "")
                    {
                        detailRow["SFR205cps"] = str;
                    }
                    str = this.GetValue(workbook, 1, i, 12, "n");
                    if (str != "")
                    {
                        detailRow["SFR205ups"] = str;
                    }
                    detailRow["SFR205squb"] = this.GetValue(workbook, 1, i, 13, "d");
                    detailRow["SFR205wet"] = this.GetValue(workbook, 1, i, 14, "d");
                    detailRow["SST212code"] = this.GetValue(workbook, 1, i, 15, "d");
                    detailRow["SST207remark"] = this.GetValue(workbook, 1, i, 16, "d");
                    // DBNull counts as 0. The three per-weight ratios below divide by this weight.
                    // For example, ups 50 over weight 20 gives fps 2.5.
                    decimal weight = (detailRow["SFR205weight"] == DBNull.Value) ? 0M : Convert.ToDecimal(detailRow["SFR205weight"].ToString());
                    decimal ups = (detailRow["SFR205ups"] == DBNull.Value) ? 0M : Convert.ToDecimal(detailRow["SFR205ups"].ToString());
                    decimal tns = (detailRow["SFR205tns"] == DBNull.Value) ? 0M : Convert.ToDecimal(detailRow["SFR205tns"].ToString());
                    decimal cps = (detailRow["SFR205cps"] == DBNull.Value) ? 0M : Convert.ToDecimal(detailRow["SFR205cps"].ToString());
                    // A zero weight skips all three ratios, leaving SFR205fps, SFR205hps and
                    // SST212Tel1 at their defaults instead of dividing by zero. With a non-zero
                    // weight, tns 10 and weight 4 give hps 2.5.
                    if (weight != 0M)
                    {
                        detailRow["SFR205fps"] = ups / weight;
                        detailRow["SFR205hps"] = tns / weight;
                        // The cps ratio is stored in the SST212Tel1 column of the detail row.
                        detailRow["SST212Tel1"] = cps / weight;
                    }
                }
                // Runs after all lines are read, so the trip count from the name overrides any
                // value taken from column 10.
                this.ComputDetail(arg_Store);
                result = 1;
            }
            catch (Exception exception)
            {
                result = -1;
                BaseOp.Msg(exception.Message);
            }
            finally
            {
                Progress.Position(lineLimit);
                Progress.Progressbar(0, false);
            }
            return result;
        }

        /// <summary>
        /// Imports SST212 rows from the first sheet into arg_pd, keyed by the name in column 1, and
        /// reads columns 0 to 17. For each row with a column 2 value, it adds declaration fields
        /// from GetDeclare().DataContent. Returns 1, or -1 after an exception inside the try. The
        /// Workbook constructor sits before the try.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImportAllPd(DataTable arg_pd, string arg_Filname)
        {
            int result = 0;
            string str = "";
            Workbook workbook = new Workbook(arg_Filname);
            // Unlike the customer import, nothing is saved here. Rows stay in arg_pd for the
            // caller to persist.
            int maxDataRow = workbook.Worksheets[0].Cells.MaxDataRow + 6;
            Progress.Progressbar(maxDataRow, true);
            Application.DoEvents();
            try
            {
                for (int i = 1; i <= maxDataRow; i++)
                {
                    DataTable table;
                    string name = this.GetValue(workbook, 0, i, 1, "d");
                    if (string.IsNullOrEmpty(name))
                    {
                        break;
                    }
                    Progress.Position(i);
                    Application.DoEvents();
                    long tableId = BaseOp.GetTableId("SST212id");
                    DataRow row = arg_pd.NewRow();
                    arg_pd.Rows.Add(row);
                    row["SST212id"] = tableId;
                    row["SST212ctrl"] = 0;
                    row["OrgID"] = "1";
                    row["SST202orgid"] = BaseOp.Orgid;
                    // Column 0 is the code. A filled code is used exactly as written.
                    string code = this.GetValue(workbook, 0, i, 0, "d");
                    // A blank code column is filled with the name's initials plus the raw id,
                    // without padding.
                    if (string.IsNullOrEmpty(code))
                    {
                        code = BaseOp.GetFirstLetter(name) + tableId.ToString();
                    }
                    // With initials "AB" and id 57, a generated code is "AB57", unlike the
                    // zero-padded form used by ImportCs.
                    row["SST212no"] = code;
                    row["SST212name"] = name;
                    string str4 = this.GetValue(workbook, 0, i, 2, "d");
                    row["SST212capital"] = str4;
                    row["SST207name"] = this.GetValue(workbook, 0, i, 3, "d");
                    // A numeric column 4 is written to SST212edate as double text. Non-numeric
                    // text leaves the column unset.
                    str = this.GetValue(workbook, 0, i, 4, "n");
                    if (str != "")
                    {
                        row["SST212edate"] = str;
                    }
                    row["SFR205const"] = this.GetValue(workbook, 0, i, 5, "d");
                    row["SST212linkman1"] = this.GetValue(workbook, 0, i, 6, "d");
                    str = this.GetValue(workbook, 0, i, 7, "n");
                    if (str != "")
                    {
                        row["SFR205hps"] = str;
                    }
                    // Column 8 is read twice: once as a number for SST212Tel1, and once as raw
                    // text for SFR205num, which column 14 later replaces.
                    str = this.GetValue(workbook, 0, i, 8, "n");
                    if (str != "")
                    {
                        row["SST212Tel1"] = str;
                    }
                    // SFR205num is written here from column 8 and then overwritten by column 14
                    // below, so column 14 wins.
                    row["SFR205num"] = this.GetValue(workbook, 0, i, 8, "d");
                    str = this.GetValue(workbook, 0, i, 9, "n");
                    if (str != "")
                    {
                        row["SST212linkman2"] = str;
                    }
                    str = this.GetValue(workbook, 0, i, 10, "n");
                    if (str != "")
                    {
                        row["SFR205fps"] = str;
                    }
                    row["SST212ben"] = this.GetValue(workbook, 0, i, 11, "d");
                    str = this.GetValue(workbook, 0, i, 12, "n");
                    if (str != "")
                    {
                        row["feectrl"] = str;
                    }
                    row["SST212code"] = this.GetValue(workbook, 0, i, 13, "d");
                    row["SFR205num"] = this.GetValue(workbook, 0, i, 14, "d");
                    row["SFR205wet"] = this.GetValue(workbook, 0, i, 15, "d");
                    row["SST212remark"] = this.GetValue(workbook, 0, i, 16, "d");
                    row["SFR021remark"] = this.GetValue(workbook, 0, i, 17, "d");
                    // Looks up declaration details by the column 2 value. When nothing is found,
                    // the four SST212dect fields stay unset.
                    if (str4 != "")
                    {
                        // A new GetDeclare instance runs one lookup for every row that has a
                        // column 2 value. A large sheet therefore makes one call per such row.
                        table = new GetDeclare().DataContent(str4);
                        if ((table != null) && (table.Rows.Count > 0))
                        {
                            DataRow declareRow = table.Rows[0];
                            // Declaration values are copied as objects, so DBNull in the lookup
                            // result passes straight into the row.
                            row["SST212dect1"] = declareRow["DeclareCustomsNo"];
                            row["SST212dect2"] = declareRow["CustomDeclarationNo"];
                            string uscCode = declareRow["UscCode"].ToString();
                            // A "----" code is stored as empty text.
                            if (uscCode == "----")
                            {
                                uscCode = "";
                            }
                            row["SST212dectcode"] = uscCode;
                            row["SST212dectename"] = declareRow["CustomDeclarationName"];
                        }
                    }
                }
                result = 1;
            }
            catch (Exception exception)
            {
                result = -1;
                BaseOp.Msg(exception.Message);
            }
            finally
            {
                Progress.Position(maxDataRow);
                Progress.Progressbar(0, false);
            }
            return result;
        }

        /// <summary>
        /// Imports a second SST212 layout of 23 columns (0 to 22) into arg_pd without saving. The
        /// workbook is opened inside the try, so an unreadable file returns -1. Rows stop at the
        /// first empty name in column 1 or after 601 rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImportWhsPd(DataTable arg_pd, string arg_Filname)
        {
            int result = 0;
            // The fixed limit 0x259 (601) is both the progress range and the maximum row read.
            // Later rows are ignored.
            int rowLimit = 0x259;
            string str = "";
            Progress.Progressbar(rowLimit, true);
            // The bar starts at 10 before any row is read. Each row then sets it to the row index.
            Progress.Position(10);
            Application.DoEvents();
            try
            {
                Workbook workbook = new Workbook(arg_Filname);
                for (int i = 1; i <= rowLimit; i++)
                {
                    string name = this.GetValue(workbook, 0, i, 1, "d");
                    if (string.IsNullOrEmpty(name))
                    {
                        break;
                    }
                    Progress.Position(i);
                    Application.DoEvents();
                    long tableId = BaseOp.GetTableId("SST212id");
                    DataRow row = arg_pd.NewRow();
                    arg_pd.Rows.Add(row);
                    row["SST212id"] = tableId;
                    row["SST212ctrl"] = 0;
                    // SST212fare is fixed at 0 for every row of this layout.
                    row["SST212fare"] = 0;
                    row["OrgID"] = "1";
                    row["SST202orgid"] = BaseOp.Orgid;
                    string code = this.GetValue(workbook, 0, i, 0, "d");
                    if (string.IsNullOrEmpty(code))
                    {
                        // With no code, only the initials are used, so two names with the same
                        // initials get the same SST212no.
                        code = BaseOp.GetFirstLetter(name);
                    }
                    row["SST212no"] = code;
                    row["SST212name"] = name;
                    row["SST212tname"] = this.GetValue(workbook, 0, i, 2, "d");
                    row["SST212bank"] = this.GetValue(workbook, 0, i, 3, "d");
                    row["SST212remark"] = this.GetValue(workbook, 0, i, 4, "d");
                    row["SFR205tvol2"] = this.GetValue(workbook, 0, i, 5, "d");
                    row["SST212Tel"] = this.GetValue(workbook, 0, i, 6, "d");
                    row["SST212code"] = this.GetValue(workbook, 0, i, 7, "d");
                    // Numeric column 8 goes into SST202name only when it parses. Columns 10, 12 to
                    // 14 and 19 to 21 follow the same rule for their own targets.
                    str = this.GetValue(workbook, 0, i, 8, "n");
                    if (str != "")
                    {
                        row["SST202name"] = str;
                    }
                    row["SFR205num"] = this.GetValue(workbook, 0, i, 9, "d");
                    str = this.GetValue(workbook, 0, i, 10, "n");
                    if (str != "")
                    {
                        row["feectrl"] = str;
                    }
                    row["SFR205wet"] = this.GetValue(workbook, 0, i, 11, "d");
                    str = this.GetValue(workbook, 0, i, 12, "n");
                    if (str != "")
                    {
                        row["SFR205hps"] = str;
                    }
                    str = this.GetValue(workbook, 0, i, 13, "n");
                    if (str != "")
                    {
                        row["SFR205fps"] = str;
                    }
                    str = this.GetValue(workbook, 0, i, 14, "n");
                    if (str != "")
                    {
                        row["SST212linkman2"] = str;
                    }
                    // Columns 15 to 18 are copied as raw text, including empty strings.
                    row["SST212factory"] = this.GetValue(workbook, 0, i, 15, "d");
                    row["SST212mail"] = this.GetValue(workbook, 0, i, 16, "d");
                    row["SST212edate2"] = this.GetValue(workbook, 0, i, 17, "d");
                    row["SST212ben"] = this.GetValue(workbook, 0, i, 18, "d");
                    str = this.GetValue(workbook, 0, i, 19, "n");
                    if (str != "")
                    {
                        row["SST212Linkman3"] = str;
                    }
                    str = this.GetValue(workbook, 0, i, 20, "n");
                    if (str != "")
                    {
                        row["SST212mob2"] = str;
                    }
                    str = this.GetValue(workbook, 0, i, 21, "n");
                    if (str != "")
                    {
                        row["SST212Tel2"] = str;
                    }
                    row["SFR021remark"] = this.GetValue(workbook, 0, i, 22, "d");
                }
                result = 1;
            }
            catch (Exception exception)
            {
                result = -1;
                BaseOp.Msg(exception.Message);
            }
            finally
            {
                Progress.Position(rowLimit);
                Progress.Progressbar(0, false);
            }
            return result;
        }

        /// <summary>
        /// Adds SFR021 rows under the warehouse arg_whsid to arg_table without saving. Column 0 is
        /// the number, 1 the name and stop key, 2 to 4 the optional contact, mobile and mail, and 5
        /// the remark. Returns 1 or -1, and the workbook is opened inside the try.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImportZone(DataTable arg_table, long arg_whsid, string arg_Filname)
        {
            int result = 0;
            // The limit 0x1f5 (501) caps zone rows, and every zone is attached to arg_whsid.
            int rowLimit = 0x1f5;
            string str = "";
            Progress.Progressbar(rowLimit, true);
            Progress.Position(10);
            Application.DoEvents();
            try
            {
                Workbook workbook = new Workbook(arg_Filname);
                for (int i = 1; i <= rowLimit; i++)
                {
                    string name = this.GetValue(workbook, 0, i, 1, "d");
                    if (string.IsNullOrEmpty(name))
                    {
                        break;
                    }
                    Progress.Position(i);
                    Application.DoEvents();
                    long tableId = BaseOp.GetTableId("SFR021");
                    DataRow row = arg_table.NewRow();
                    arg_table.Rows.Add(row);
                    row["SFR021id"] = tableId;
                    row["SFR021ParentID"] = arg_whsid;
                    row["OrgID"] = "1";
                    row["SFR021num"] = this.GetValue(workbook, 0, i, 0, "d");
                    // Column 1 is read a second time. Its value equals the name that passed the
                    // loop test.
                    row["SFR021name"] = this.GetValue(workbook, 0, i, 1, "d");
                    str = this.GetValue(workbook, 0, i, 2, "d");
                    // Blank optional cells are skipped, so these columns keep the row default
                    // rather than an empty string.
                    if (str != "")
                    {
                        row["SFR021cont"] = str;
                    }
                    str = this.GetValue(workbook, 0, i, 3, "d");
                    if (str != "")
                    {
                        row["SFR021mob"] = str;
                    }
                    str = this.GetValue(workbook, 0, i, 4, "d");
                    if (str != "")
                    {
                        row["SFR021mail"] = str;
                    }
                    row["SFR021remark"] = this.GetValue(workbook, 0, i, 5, "d");
                }
                result = 1;
            }
            catch (Exception exception)
            {
                result = -1;
                BaseOp.Msg(exception.Message);
            }
            finally
            {
                Progress.Position(rowLimit);
                Progress.Progressbar(0, false);
            }
            return result;
        }

        /// <summary>
        /// Adds sfr020 rows for zone arg_zoneID and warehouse arg_whsid to arg_table without
        /// saving. Column 0 is the number, 1 the name, 2 the area and 3 the remark. Returns 1 or
        /// -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImportBin(DataTable arg_table, long arg_whsid, long arg_zoneID, string arg_Filname)
        {
            int result = 0;
            // Each bin is tied to both the given zone and warehouse ids. The 501-row cap matches
            // the zone import.
            int rowLimit = 0x1f5;
            string str = "";
            Progress.Progressbar(rowLimit, true);
            Progress.Position(10);
            Application.DoEvents();
            try
            {
                Workbook workbook = new Workbook(arg_Filname);
                for (int i = 1; i <= rowLimit; i++)
                {
                    string name = this.GetValue(workbook, 0, i, 1, "d");
                    if (string.IsNullOrEmpty(name))
                    {
                        break;
                    }
                    Progress.Position(i);
                    Application.DoEvents();
                    long tableId = BaseOp.GetTableId("sfr020");
                    DataRow row = arg_table.NewRow();
                    arg_table.Rows.Add(row);
                    row["sfr020id"] = tableId;
                    row["SFR021id"] = arg_zoneID;
                    row["SFR021ParentID"] = arg_whsid;
                    row["OrgID"] = "1";
                    // sfr020ctrl starts at 0 for every imported bin.
                    row["sfr020ctrl"] = 0;
                    row["SFR020num"] = this.GetValue(workbook, 0, i, 0, "d");
                    // Column 1 was already tested for emptiness by the loop, so this branch always
                    // assigns the name.
                    str = this.GetValue(workbook, 0, i, 1, "d");
                    if (str != "")
                    {
                        row["SFR020name"] = str;
                    }
                    str = this.GetValue(workbook, 0, i, 2, "d");
                    if (str != "")
                    {
                        row["SFR020area"] = str;
                    }
                    row["SFR021remark"] = this.GetValue(workbook, 0, i, 3, "d");
                }
                result = 1;
            }
            catch (Exception exception)
            {
                result = -1;
                BaseOp.Msg(exception.Message);
            }
            finally
            {
                Progress.Position(rowLimit);
                Progress.Progressbar(0, false);
            }
            return result;
        }

        /// <summary>
        /// Adds one row per sheet row to arg_table, with ids from GetTableId("BaseNum"), tagged
        /// with arg_codetype in canshu. Column 0 is the value, 1 the definition and 2 the control
        /// text. Nothing is saved. Returns 1 or -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImportSysCode(DataTable arg_table, string arg_Filname, string arg_codetype)
        {
            int result = 0;
            Workbook workbook = new Workbook(arg_Filname);
            // Uses MaxDataRow with no margin and has no empty-row stop, so every row up to the
            // last used one becomes a code, blanks included.
            int maxDataRow = workbook.Worksheets[0].Cells.MaxDataRow;
            Progress.Progressbar(maxDataRow, true);
            Progress.Position(10);
            Application.DoEvents();
            try
            {
                // When the last used row is 0 (header only), the bound is 0 and the loop never
                // runs, so the result is 1 with no rows added.
                for (int i = 1; i <= maxDataRow; i++)
                {
                    Progress.Position(i);
                    Application.DoEvents();
                    long tableId = BaseOp.GetTableId("BaseNum");
                    DataRow row = arg_table.NewRow();
                    row["id"] = tableId;
                    row["canshu"] = arg_codetype;
                    row["OrgID"] = "1";
                    // The row is added before its value columns are filled. lbdef and its initials
                    // index are set only for a non-empty definition.
                    arg_table.Rows.Add(row);
                    // A blank value in column 0 is still stored, as an empty string.
                    row["lbval"] = this.GetValue(workbook, 0, i, 0, "d");
                    string str = this.GetValue(workbook, 0, i, 1, "d");
                    if (str != "")
                    {
                        row["lbdef"] = str;
                        row["SST202fidx"] = BaseOp.GetFirstLetter(str);
                    }
                    row["LbContrl"] = this.GetValue(workbook, 0, i, 2, "d");
                }
                result = 1;
            }
            catch (Exception exception)
            {
                result = -1;
                BaseOp.Msg(exception.Message);
            }
            finally
            {
                Progress.Position(maxDataRow);
                Progress.Progressbar(0, false);
            }
            return result;
        }

        /// <summary>
        /// Imports one month of employee work history into arg_Emp and saves it to SFR666 in a
        /// single SaveData call. The month comes from the title cell, and a month already in the
        /// database aborts with 0. Returns the SaveData result on success, or -1 after an
        /// exception. The workbook is opened before the try.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImportEmpWork(DataTable arg_Emp, string arg_Filname)
        {
            int result = 0;
            string str = "";
            Workbook workbook = new Workbook(arg_Filname);
            Cells cells = workbook.Worksheets[0].Cells;
            // Exported with no header row, so cell text is read by index. Row 0 holds the title,
            // rows 1 and 2 are skipped, and data begins at row 3.
            DataTable srcTable = cells.ExportDataTable(0, 0, cells.MaxDataRow + 1, cells.MaxDataColumn + 1, false);
            // count includes the title row and the two skipped rows. A sheet holding only those
            // rows adds nothing, but SaveData still runs.
            int count = srcTable.Rows.Count;
            Progress.Progressbar(count, true);
            Progress.Position(1);
            Application.DoEvents();
            try
            {
                // The year-month key is the first 7 characters of the title after the fixed prefix
                // is removed, for example "2021-05". A shorter title throws, which the catch
                // reports and turns into -1.
                string str2 = srcTable.Rows[0][0].ToString();
                str2 = str2.Replace("员工工作历史", "");
                str = str2.Substring(0, 7);
                // A month that is already present cancels the whole import with result 0, before
                // any row is added.
                if (this.isExists(str) > 0)
                {
                    // The early return still runs the finally block, which resets the bar a second
                    // time.
                    Progress.Progressbar(0, false);
                    BaseOp.Msg(str + "该月数据已经转入当前数据库,数据转入已经取消!!!！");
                    return 0;
                }
                for (int i = 3; i < count; i++)
                {
                    Progress.Position(i);
                    Application.DoEvents();
                    string str3 = srcTable.Rows[i][1].ToString();
                    // Rows with a blank employee name in column 1 are skipped rather than ending
                    // the loop.
                    if (str3 != "")
                    {
                        // Column 5 is copied as text into SFR666date without parsing.
                        string str6 = srcTable.Rows[i][5].ToString();
                        DataRow row = arg_Emp.NewRow();
                        arg_Emp.Rows.Add(row);
                        // Each employee row draws its own SFR666 id when it is created.
                        row["SFR666id"] = BaseOp.GetTableId("SFR666");
                        row["OrgID"] = "1";
                        // Matches the employee by exact name. With no match, the id gets whatever
                        // BaseOp.GetValue returns for an empty result.
                        row["SFR666empid"] = this.GetEmpID(str3);
                        row["SFR666yearMonth"] = str;
                        row["SFR666date"] = str6;
                        row["SFR666empname"] = str3;
                        // Values from column 6 onward are copied as the exported objects, so
                        // DBNull from empty cells passes through unchanged.
                        row["SFR666grp"] = srcTable.Rows[i][6];
                        row["SFR666lType"] = srcTable.Rows[i][7];
                        row["SFR666status"] = srcTable.Rows[i][8];
                        row["SFR666post"] = srcTable.Rows[i][9];
                        row["SFR666bond"] = srcTable.Rows[i][10];
                        row["SFR666const"] = srcTable.Rows[i][11];
                        row["SFR666employ"] = srcTable.Rows[i][12];
                        row["SFR666regular"] = srcTable.Rows[i][13];
                        row["SFR666ocu"] = srcTable.Rows[i][14];
                        row["SFR666leave"] = srcTable.Rows[i][15];
                        // Fixed source columns run 5 through 46. A sheet with fewer columns throws
                        // on access.
                        row["SFR666separa"] = srcTable.Rows[i][0x10];
                        row["SFR666pine"] = srcTable.Rows[i][0x11];
                        row["SFR666curren"] = srcTable.Rows[i][0x12];
                        row["SFR666nrel"] = srcTable.Rows[i][0x13];
                        row["SFR666rsal"] = srcTable.Rows[i][20];
                        row["SFR666msalary"] = srcTable.Rows[i][0x15];
                        row["SFR666salary"] = srcTable.Rows[i][0x16];
                        row["SFR666rwage"] = srcTable.Rows[i][0x17];
                        row["SFR666mwage"] = srcTable.Rows[i][0x18];
                        row["SFR666wage"] = srcTable.Rows[i][0x19];
                        row["SFR666sbase"] = srcTable.Rows[i][0x1a];
                        row["SFR666oipayer"] = srcTable.Rows[i][0x1b];
                        row["SFR666oipay"] = srcTable.Rows[i][0x1c];
                        row["SFR666oicostnum"] = srcTable.Rows[i][0x1d];
                        row["SFR666oicost"] = srcTable.Rows[i][30];
                        row["SFR666cdate"] = srcTable.Rows[i][0x1f];
                        row["SFR666comp"] = srcTable.Rows[i][0x20];
                        row["SFR666cpos"] = srcTable.Rows[i][0x21];
                        row["SFR666ccls"] = srcTable.Rows[i][0x22];
                        row["SFR666remark1"] = srcTable.Rows[i][0x23];
                        row["SFR666remark2"] = srcTable.Rows[i][0x24];
                        row["SFR666remark3"] = srcTable.Rows[i][0x25];
                        row["SFR666ext1"] = srcTable.Rows[i][38];
                        row["SFR666ext2"] = srcTable.Rows[i][39];
                        row["SFR666ext3"] = srcTable.Rows[i][40];
                        row["SFR666ext4"] = srcTable.Rows[i][41];
                        row["SFR666ext5"] = srcTable.Rows[i][42];
                        row["SFR666ext6"] = srcTable.Rows[i][43];
                        row["SFR666ext7"] = srcTable.Rows[i][44];
                        row["SFR666ext8"] = srcTable.Rows[i][45];
                        row["SFR666ext9"] = srcTable.Rows[i][46];
                        // These columns are copied only when the header-less export happened to
                        // create a column with that caption.
                        if (srcTable.Columns.Contains("离职日期"))
                        {
                            row["SFR666version"] = srcTable.Rows[i]["离职日期"];
                        }
                        if (srcTable.Columns.Contains("离职原因"))
                        {
                            row["SFR666account"] = srcTable.Rows[i]["离职原因"];
                        }
                        if (srcTable.Columns.Contains("离职原因分析"))
                        {
                            row["SFR666beams"] = srcTable.Rows[i]["离职原因分析"];
                        }
                    }
                }
                // Saved once at the end, so a failure partway leaves nothing saved from this file.
                result = BaseOp.SaveData(arg_Emp, "SFR666", "SFR666id");
            }
            catch (Exception exception)
            {
                result = -1;
                BaseOp.Msg("文件转入数据出现错误:" + exception.Message);
            }
            finally
            {
                Progress.Position(count);
                Progress.Progressbar(0, false);
            }
            return result;
        }

        /// <summary>
        /// Returns, as text from BaseOp.GetValue, the sseno of an Sst200 row whose sstname equals
        /// the given name exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetEmpID(string Vaule)
        {
            // Returns the first match only when several employees share a name.
            return BaseOp.GetValue("select top 1 sseno from Sst200 where sstname='" + EscapeSql(Vaule) + "'");
        }

        /// <summary>
        /// Counts the SFR666 rows already stored for the month key. ImportEmpWork cancels its
        /// import when the count is above 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int isExists(string yearMonth)
        {
            // The count is parsed as an int. A non-numeric result throws FormatException.
            return int.Parse(BaseOp.GetValue("select count(*) SFR666id from SFR666 where SFR666yearMonth='" + EscapeSql(yearMonth) + "'"));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetValue(Workbook arg_workbook, int tableID, int Excelrow, int Excelcol, string arg_datatype)
        {
            object objValue = null;
            string str = "";
            // The worksheet and its Cells are fetched again on every call, so a row of twenty
            // reads indexes the sheet twenty times.
            Aspose.Cells.Worksheet worksheet = arg_workbook.Worksheets[tableID];
            Cells cells = worksheet.Cells;
            objValue = cells[Excelrow, Excelcol].Value;
            // Both branches return "" for null and otherwise use ToString. The type code therefore
            // matters only in the conversion step below.
            if (arg_datatype == "t")
            {
                if (objValue == null)
                {
                    return "";
                }
                str = objValue.ToString();
            }
            else
            {
                if (objValue == null)
                {
                    return "";
                }
                str = objValue.ToString();
            }
            // A failed conversion also yields "", so callers cannot tell an empty cell from an
            // unparsable one. Both leave the target column unassigned.
            if (arg_datatype == "n")
            {
                str = this.ToDouble(str);
            }
            else if (arg_datatype == "i")
            {
                str = this.ToInt(str);
            }
            else if (arg_datatype == "t")
            {
                str = this.ToDatetime(str);
            }
            return str;
        }

        /// <summary>
        /// Turns text into canonical integer text. For example, " 42 " becomes "42", because
        /// int.TryParse accepts surrounding whitespace. Anything it rejects gives "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ToInt(string arg_data)
        {
            int value;
            // Uses the current culture. Decimal text such as "3.5" fails int.TryParse and becomes
            // "".
            if (!int.TryParse(arg_data, out value))
            {
                return "";
            }
            return value.ToString();
        }

        /// <summary>
        /// A numeric cell arrives as a double's ToString text, so 1234.5 round-trips unchanged.
        /// Text such as "abc" gives "", and callers treat that as absent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ToDouble(string arg_data)
        {
            double value;
            // The result is formatted back with the current culture, so the decimal separator in
            // the returned text follows the machine's settings.
            if (!double.TryParse(arg_data, out value))
            {
                return "";
            }
            return value.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ToDatetime(string arg_data)
        {
            DateTime time;
            // Tries the culture's own date formats first and falls back to dotted yyyy.MM.dd. For
            // example, "2019.03.07" becomes "2019-03-07". ParseExact throws on mismatch, and the
            // catch maps that to "".
            if (!DateTime.TryParse(arg_data, out time))
            {
                try
                {
                    return DateTime.ParseExact(arg_data, "yyyy.MM.dd", CultureInfo.CurrentCulture).ToString("yyyy-MM-dd");
                }
                catch (Exception)
                {
                    return "";
                }
            }
            // A date cell arrives as its DateTime ToString text, which TryParse reads back under
            // the same culture. Only the date part is kept.
            return time.ToString("yyyy-MM-dd");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComputDetail(DataTable arg_main)
        {
            // Derives the SFR201trnums count from SFR201cname by counting '|'-separated parts.
            // Backslashes and "|||" are first turned into '/' so they do not add extra parts. For
            // example, "A|B|||C" becomes "A|B/C", which gives 2. An empty name leaves the count as
            // read from the sheet.
            string str = (arg_main.Rows[0]["SFR201cname"] == DBNull.Value) ? "" : arg_main.Rows[0]["SFR201cname"].ToString();
            if (str != "")
            {
                str = str.Replace(@"\", @"/").Replace("|||", @"/");
                // Split keeps empty parts, so "A|" counts 2 and a name with no '|' counts 1.
                arg_main.Rows[0]["SFR201trnums"] = str.Split(new char[] { '|' }).Length;
            }
        }

        /// <summary>
        /// Looks up an sst202 row by exact name within the current organisation. With arg_info, it
        /// copies name, ids, address and related fields into arg_row. Without it, only SFR201tor
        /// receives the name. No match leaves arg_row untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetCsRow(string arg_csname, DataRow arg_row, bool arg_info)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select top 1 sstno,sstid,inputno,sstname,sstsetperiod,sstgrade,sstaddr,sstbank,sstbankno,sstbankaddr,sstlicencetype,sstcheck from sst202 where sstname='");
            builder.Append(EscapeSql(arg_csname));
            builder.Append("' and SST202orgid=");
            // Orgid is appended unquoted as a numeric literal.
            builder.Append(BaseOp.Orgid);
            builder.Append("");
            DataTable table = BaseOp.GetDt(builder.ToString());
            if (table.Rows.Count > 0)
            {
                if (arg_info)
                {
                    arg_row["sstname"] = table.Rows[0]["sstname"];
                    arg_row["sstid"] = table.Rows[0]["sstid"];
                    arg_row["inputno"] = table.Rows[0]["inputno"];
                    arg_row["SFR201cusre"] = table.Rows[0]["sstlicencetype"];
                    arg_row["sstaddr"] = table.Rows[0]["sstaddr"];
                    arg_row["SST202mob"] = table.Rows[0]["SST202mob"];
                    arg_row["SFR201inspname"] = table.Rows[0]["sfr240fac"];
                    arg_row["sstcheck"] = table.Rows[0]["sstcheck"];
                }
                else
                {
                    arg_row["SFR201tor"] = table.Rows[0]["sstname"];
                }
            }
        }

        /// <summary>
        /// Returns 1 when the cached BaseOp.whs table holds a row with the given name, and 0
        /// otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int isExistsWhs(string whsname)
        {
            // Matches against the cached BaseOp.whs table, not the database.
            DataRow[] rowArray = BaseOp.whs.Select("name='" + EscapeSql(whsname) + "'");
            if (rowArray.Length > 0)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 when the warehouse name is not in BaseOp.whs. Otherwise it returns the count
        /// that the sfr020 query reports for the place number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int isExistsplaceno(string whsname, string placeno)
        {
            DataRow[] rowArray = BaseOp.whs.Select("name='" + EscapeSql(whsname) + "'");
            if (rowArray.Length > 0)
            {
                // The parent id must fit in an int. A null value makes int.Parse throw.
                int parentId = int.Parse(rowArray[0]["SFR021ParentID"].ToString());
                StringBuilder builder = new StringBuilder("select count(*) from sfr020 where ");
                builder.Append(parentId);
                builder.Append(" and sfr020num='");
                builder.Append(EscapeSql(placeno));
                builder.Append("'");
                return int.Parse(BaseOp.GetValue(builder.ToString()));
            }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ReplaceTruckType(string arg_tanktype)
        {
            // Each Replace applies to the output of the one before it. Spacing and case variants
            // of 2 and 3 times 20' and 40' are mapped onto the "N * SIZE'" form.
            string str = arg_tanktype.Replace("3 x 20'", "3 * 20'");
            // Matches are substrings, so surrounding text is kept: "13x20'" becomes "13 * 20'".
            // Only spaced forms exist for 2, so "2x20'" passes through unchanged.
            str = str.Replace("3x20'", "3 * 20'");
            str = str.Replace("3*20'", "3 * 20'");
            str = str.Replace("3X20'", "3 * 20'");
            str = str.Replace("3 x 40'", "3 * 40'");
            str = str.Replace("3x40'", "3 * 40'");
            str = str.Replace("3*40'", "3 * 40'");
            str = str.Replace("3X40'", "3 * 40'");
            str = str.Replace("2 x 20'", "2 * 20'");
            str = str.Replace("2 x 40'", "2 * 40'");
            str = str.Replace("3 X 20'", "3 * 20'");
            str = str.Replace("3x 20'", "3 * 20'");
            str = str.Replace("3 x20'", "3 * 20'");
            str = str.Replace("3X 20'", "3 * 20'");
            str = str.Replace("3 X 40'", "3 * 40'");
            str = str.Replace("3x 40'", "3 * 40'");
            str = str.Replace("3 x40'", "3 * 40'");
            str = str.Replace("3X 40'", "3 * 40'");
            return str;
        }

        /// <summary>
        /// Imports SFR201 rows from the first sheet, one for each non-empty column 0 value, which
        /// is stored as SFR201cusNo and SFR201extfact. The table is saved after every row. Many
        /// columns get fixed placeholder codes, and the sheet supplies the type, dates, two names
        /// looked up in sst202, remarks and numeric totals. Returns 1 or -1, and the workbook is
        /// opened before the try.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImportData(DataTable arg_dt, string arg_Filname)
        {
            int result = 0;
            Workbook workbook = new Workbook(arg_Filname);
            int maxDataRow = workbook.Worksheets[0].Cells.MaxDataRow + 6;
            Progress.Progressbar(maxDataRow, true);
            Application.DoEvents();
            try
            {
                for (int i = 1; i <= maxDataRow; i++)
                {
                    string str = this.GetValue(workbook, 0, i, 0, "d");
                    // The group default "D-00000" is replaced below by the import/export choice.
                    // Any type value other than the fixed import text counts as export, giving
                    // "EX" and "D-00001".
                    string str2 = "D-00000";
                    if (string.IsNullOrEmpty(str))
                    {
                        break;
                    }
                    Progress.Position(i);
                    Application.DoEvents();
                    long tableId = BaseOp.GetTableId("SFR201");
                    DataRow row = arg_dt.NewRow();
                    arg_dt.Rows.Add(row);
                    row["SFR201id"] = tableId;
                    row["OrgID"] = "1";
                    // Placeholder codes are set first and are overwritten only when the matching
                    // sheet cell is filled.
                    row["SFR201eptime"] = "D-00000";
                    row["SFR201pono"] = "D-00000";
                    // sfr240date defaults to the local date, and column 3 replaces it when that
                    // cell is filled.
                    row["sfr240date"] = DateTime.Now.ToString("yyyy-MM-dd");
                    row["sstid"] = 0;
                    row["SFR201tranCost"] = 0;
                    row["SFR201cusCost"] = 0;
                    row["SFR201inspectCost"] = 0;
                    row["SFR201tro"] = 1;
                    row["SFR201trType"] = "OT-00000";
                    row["SFR201payctrl"] = "OT-00000";
                    row["SST202no"] = "CP-00000";
                    row["SFR201link"] = "CD200001293";
                    row["SFR201cuscode"] = "CD200001293";
                    row["SFR201cusno"] = "CD200001293";
                    row["SFR201cusFac"] = "1";
                    row["SFR201tranFac"] = "1";
                    row["SFR201pmen"] = "CP-00001";
                    row["SST202orgid"] = BaseOp.Orgid;
                    row["SFR201cusNo"] = str;
                    row["SFR201extfact"] = str;
                    string str3 = this.GetValue(workbook, 0, i, 1, "d");
                    if (str3 == "进口")
                    {
                        str3 = "IM";
                        str2 = "D-00000";
                    }
                    else
                    {
                        str3 = "EX";
                        str2 = "D-00001";
                    }
                    string str7 = this.GetValue(workbook, 0, i, 3, "d");
                    if (str7 != "")
                    {
                        row["SFR201eptime"] = str7;
                        // A non-empty date cell must parse as a date, or DateTime.Parse throws and
                        // the import stops with -1.
                        row["SFR201pono"] = DateTime.Parse(str7).ToString("yyyy-MM-dd");
                        // SFR201eptime and sfr240date keep the raw cell text, while SFR201pono
                        // gets the normalised yyyy-MM-dd form.
                        row["sfr240date"] = str7;
                    }
                    row["SFR201tors"] = str3;
                    row["SFR021name"] = str3;
                    row["SFR201grpid"] = str2;
                    row["SFR201trips"] = "1 * GP";
                    row["SFR201inspname"] = "业务费";
                    // Column 2 holds a name looked up in sst202. On a match, the name and the
                    // looked-up fields are copied into the row.
                    string str4 = this.GetValue(workbook, 0, i, 2, "d");
                    // Carrier and customer are looked up by exact name. When nothing is found, the
                    // row keeps the defaults, including sstid 0.
                    System.Data.DataTable dt = BaseOp.GetDt("select sstid,inputno,sstname from sst202 where sstname='" + EscapeSql(str4) + "'");
                    if (dt.Rows.Count > 0)
                    {
                        row["sfr240Passer"] = str4;
                        row["SFR201grpno"] = dt.Rows[0]["SFR201grpno"];
                        row["SFR201inputno"] = dt.Rows[0]["SFR201inputno"];
                        row["sfr240usr"] = dt.Rows[0]["sfr240usr"];
                    }
                    // Column 4 holds the customer name. Only a match changes sstid from its
                    // default 0.
                    string str5 = this.GetValue(workbook, 0, i, 4, "d");
                    System.Data.DataTable table3 = BaseOp.GetDt("select sstid,inputno,sstname from sst202 where sstname='" + EscapeSql(str5) + "'");
                    if (table3.Rows.Count > 0)
                    {
                        row["sstid"] = table3.Rows[0]["sstid"];
                        row["sstname"] = table3.Rows[0]["sstname"];
                        row["inputno"] = table3.Rows[0]["inputno"];
                    }
                    row["SFR201cusre"] = this.GetValue(workbook, 0, i, 5, "d");
                    row["sstaddr"] = this.GetValue(workbook, 0, i, 6, "d");
                    row["SFR201const"] = "OT-00002";
                    row["SFR201Fac"] = "TC-00004";
                    row["SFR201remark2"] = this.GetValue(workbook, 0, i, 8, "d");
                    row["SFR201cusremd"] = this.GetValue(workbook, 0, i, 8, "d");
                    row["SFR201inspectremd"] = this.GetValue(workbook, 0, i, 7, "d");
                    row["SFR201inspectFac"] = "CNCT00020";
                    row["SFR201ext1"] = "0";
                    row["SFR201inspectremd"] = this.GetValue(workbook, 0, i, 7, "d");
                    row["SFR201ext2"] = this.GetValue(workbook, 0, i, 10, "d");
                    row["SFR201ext3"] = this.GetValue(workbook, 0, i, 9, "d");
                    row["SFR201ext4"] = this.GetValue(workbook, 0, i, 12, "d");
                    // ext4 and ext5 both take column 12. The same pattern repeats for the remarks
                    // columns 7 and 8.
                    row["SFR201ext5"] = this.GetValue(workbook, 0, i, 12, "d");
                    row["SFR201ext5"] = this.GetValue(workbook, 0, i, 12, "d");
                    // The hex indices are column numbers: 0x10 is 16, 0x11 to 0x13 are 17 to 19,
                    // 0x15 is 21, 0x16 is 22 and 0x17 to 0x1b are 23 to 27.
                    row["SFR201ext6"] = this.GetValue(workbook, 0, i, 0x10, "d");
                    row["SFR201ext7"] = this.GetValue(workbook, 0, i, 0x17, "d");
                    row["SFR201ext8"] = this.GetValue(workbook, 0, i, 0x18, "d");
                    row["SFR201ext9"] = this.GetValue(workbook, 0, i, 0x19, "d");
                    row["SFR201tvol2"] = this.GetValue(workbook, 0, i, 0x15, "d");
                    string str6 = this.GetValue(workbook, 0, i, 0x11, "n");
                    if (str6 != "")
                    {
                        row["SFR201trps"] = str6;
                    }
                    // SFR201weight is always "0" for imported rows. No sheet column feeds it.
                    row["SFR201weight"] = "0";
                    // One numeric column 18 value fills both SFR201ext10 and SFR201ext11.
                    string str8 = this.GetValue(workbook, 0, i, 0x12, "n");
                    if (str8 != "")
                    {
                        row["SFR201ext10"] = str8;
                        row["SFR201ext11"] = str8;
                    }
                    string str9 = this.GetValue(workbook, 0, i, 0x13, "n");
                    if (str9 != "")
                    {
                        row["SFR201tvol"] = str9;
                    }
                    row["SFR201usrid"] = this.GetValue(workbook, 0, i, 0x16, "d");
                    string str10 = this.GetValue(workbook, 0, i, 0x1a, "n");
                    if (str10 != "")
                    {
                        row["SFR201ext12"] = str10;
                    }
                    row["SFR201remark"] = this.GetValue(workbook, 0, i, 0x1b, "d");
                    result = BaseOp.SaveData(arg_dt, "SFR201", "SFR201id");
                }
                result = 1;
            }
            catch (Exception exception)
            {
                result = -1;
                BaseOp.Msg(exception.Message);
            }
            finally
            {
                Progress.Position(maxDataRow);
                Progress.Progressbar(0, false);
            }
            return result;
        }

        /// <summary>
        /// Creates one SFR240 bill with a single JFL202 line for each sheet row from row 2, linked
        /// to the SFR201 row whose input number is in column 0. Each pair is saved through
        /// SaveData. Columns 1 to 4 give the date, document id, customer name and amount. Returns 1
        /// or -1, and the workbook is opened before the try.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImportFee(string arg_Filname)
        {
            int result = 0;
            Workbook workbook = new Workbook(arg_Filname);
            int maxDataRow = workbook.Worksheets[0].Cells.MaxDataRow + 6;
            Progress.Progressbar(maxDataRow, true);
            Application.DoEvents();
            try
            {
                // Cell A1 holds the fee type and B1 the fee name. The name picks the rate code:
                // "D" is the default, and the two other fixed names give "Sn" or "Sc".
                string str = this.GetValue(workbook, 0, 0, 0, "d");
                string str2 = this.GetValue(workbook, 0, 0, 1, "d");
                string str3 = "D";
                if (str2 == "业务费")
                {
                    str3 = "D";
                }
                if (str2 == "自有车趟费")
                {
                    str3 = "Sn";
                }
                if (str2 == "清关费")
                {
                    str3 = "Sc";
                }
                // Fee rows start at row 2. Lookups run before the empty check, so the row that
                // stops the loop still queries the database once.
                for (int i = 2; i <= maxDataRow; i++)
                {
                    string str4 = this.GetValue(workbook, 0, i, 0, "d");
                    string str5 = BaseOp.GetValue("select sfr201id from sfr201 where sfr201inputno='" + EscapeSql(str4) + "'");
                    string str6 = this.GetValue(workbook, 0, i, 1, "d");
                    string str7 = this.GetValue(workbook, 0, i, 2, "d");
                    string str8 = this.GetValue(workbook, 0, i, 3, "d");
                    string str9 = this.GetValue(workbook, 0, i, 4, "d");
                    if (string.IsNullOrEmpty(str4))
                    {
                        break;
                    }
                    Progress.Position(i);
                    Application.DoEvents();
                    // The id -1 matches no bill, so the query returns an empty table set shaped
                    // like SFR240 plus a second table. That makes the Count == 0 branch the normal
                    // path.
                    string selectSql = "select b.*,c.SST205id,d.JFL202fee202id from SFR240 as b left join sst205 as c on b.sstid=c.sstid and c.payctrl=b.payctrl left join JFL202 as d on b.jferefrence=d.JFL202id where b.sfr240id=-1";
                    DataSet ds = BaseOp.GetDs(selectSql);
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        DataRow row = ds.Tables[0].NewRow();
                        // str5 is whatever BaseOp.GetValue returns for the input number, so an
                        // unknown number still yields a bill with that value.
                        row["sfr201id"] = str5;
                        row["SFR240id"] = BaseOp.GetTableId("SFR240");
                        // Bills of type "D" are numbered from series SF09, and all others from
                        // SF10.
                        if (str == "D")
                        {
                            row["sfr240no"] = BaseOp.GetBillNo("SF09");
                        }
                        else
                        {
                            row["sfr240no"] = BaseOp.GetBillNo("SF10");
                        }
                        System.Data.DataTable table = BaseOp.GetDt("select sstid,inputno,sstname from sst202 where sstname='" + EscapeSql(str8) + "'");
                        if (table.Rows.Count > 0)
                        {
                            row["sstid"] = table.Rows[0]["sstid"];
                            row["sstname"] = table.Rows[0]["sstname"];
                            row["inputno"] = table.Rows[0]["inputno"];
                        }
                        if (str6 != "")
                        {
                            // A non-empty column 1 date must parse, or DateTime.Parse throws and
                            // the import ends with -1 after the earlier bills were saved.
                            row["sfr240pdate"] = DateTime.Parse(str6).ToString("yyyy-MM-dd");
                            row["sfr240date"] = str6;
                        }
                        // sfr240fac receives the fee name from B1, and sfr240facrate receives the
                        // code derived from it.
                        row["sfr240fac"] = str2;
                        row["sfr240facrate"] = str3;
                        row["sfr240tot"] = str9;
                        row["sfr240const"] = str;
                        row["sfr240usr"] = 0;
                        row["sfr240Passer"] = "";
                        row["OrgID"] = "1";
                        row["SST202no"] = "CP-00000";
                        row["sfr240ifGen"] = 0;
                        row["sfr240fidx"] = "net-0061";
                        ds.Tables[0].Rows.Add(row);
                        DataRow row2 = ds.Tables[1].NewRow();
                        row2["JFL202id"] = BaseOp.GetTableId("JFL202");
                        row2["SFR240id"] = row["SFR240id"];
                        row2["OrgID"] = "1";
                        row2["docid"] = str7;
                        row2["numctrl"] = 1;
                        // The amount text from column 4 goes unconverted into feectrl, rctrl,
                        // fee202fctrl and sst205id, as well as the header total.
                        row2["feectrl"] = str9;
                        row2["rctrl"] = str9;
                        row2["fee202fctrl"] = str9;
                        row2["sst205id"] = str9;
                        row2["fee202pstr"] = "net-0001";
                        row2["fee202pctrl"] = "net-0001";
                        row2["wk"] = "1";
                        ds.Tables[1].Rows.Add(row2);
                        // Each bill and its single line are saved together per row.
                        this.SaveData(ds);
                    }
                }
                result = 1;
            }
            catch (Exception exception)
            {
                result = -1;
                BaseOp.Msg(exception.Message);
            }
            finally
            {
                Progress.Position(maxDataRow);
                Progress.Progressbar(0, false);
            }
            return result;
        }

        /// <summary>
        /// Saves a two-table set, writing table 0 to sfr240 and table 1 to JFL202. Returns the
        /// count from BaseOp.ExcStr, or 0 when no SQL was produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveData(DataSet Arg_Set)
        {
            int result = 0;
            string saveCmString = "";
            // Header and line SQL are sent in one batch. Changes are accepted only when the batch
            // reports affected rows, so a 0 result leaves them pending.
            saveCmString = BaseOp.SaveSql(Arg_Set.Tables[0], "sfr240", "sfr240id");
            saveCmString = saveCmString + BaseOp.SaveSql(Arg_Set.Tables[1], "JFL202", "JFL202id");
            // When SaveSql produces no SQL for either table, the database call is skipped and the
            // method returns 0.
            if (saveCmString.Length > 0)
            {
                result = BaseOp.ExcStr(saveCmString);
                if (result > 0)
                {
                    Arg_Set.AcceptChanges();
                }
            }
            return result;
        }

        /// <summary>
        /// Runs the same sfr201 update through BaseOp.ExcStr for each non-empty column 0 cell from
        /// row 1, ignoring the affected count. Returns 1, or -1 after an exception inside the try.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateContractno(string arg_Filname)
        {
            int result = 0;
            Workbook workbook = new Workbook(arg_Filname);
            int maxDataRow = workbook.Worksheets[0].Cells.MaxDataRow + 6;
            Progress.Progressbar(maxDataRow, true);
            Application.DoEvents();
            try
            {
                for (int i = 1; i <= maxDataRow; i++)
                {
                    string str = this.GetValue(workbook, 0, i, 0, "d");
                    if (string.IsNullOrEmpty(str))
                    {
                        break;
                    }
                    Progress.Position(i);
                    Application.DoEvents();
                    // The sheet value fills {0}. The condition compares two columns of the same
                    // row and uses no value from the sheet.
                    string format = "update sfr201 set SFR201CntrNo0='{0}' where SFR201inputno=SFR201CntrNo1";
                    format = string.Format(format, EscapeSql(str));
                    BaseOp.ExcStr(format);
                }
                result = 1;
            }
            catch (Exception exception)
            {
                result = -1;
                BaseOp.Msg(exception.Message);
            }
            finally
            {
                Progress.Position(maxDataRow);
                Progress.Progressbar(0, false);
            }
            return result;
        }

        /// <summary>
        /// Builds fee bills from a sheet whose first row holds captions. It creates one SFR240
        /// header for each distinct pair of bill number and total, and one JFL202 line for each
        /// matching detail row, saving each bill through SaveFee. A FrmMessage form shows the
        /// running count. Returns 1 or -1, and the workbook is opened inside the try.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImportFee(string arg_feetype, string arg_ifGen, string arg_fromtype, string arg_Filname)
        {
            int result = 0;
            try
            {
                string wk = "";
                // Maps the fee type and generation flag to a numbering mode. Any other combination
                // leaves wk empty, and sfr240no is not set.
                if ((arg_feetype == "D") && (arg_ifGen == "1"))
                {
                    wk = "D";
                }
                if ((arg_feetype == "D") && (arg_ifGen == "D"))
                {
                    // Mode "A" gets no bill number below, because only "D", "1" and "Sk" are
                    // handled there.
                    wk = "A";
                }
                if ((arg_feetype == "1") && (arg_ifGen == "1"))
                {
                    wk = "1";
                }
                if ((arg_feetype == "1") && (arg_ifGen == "D"))
                {
                    wk = "Sk";
                }
                FrmMessage NewFrm = new FrmMessage();
                NewFrm.SetText("正在加载数据,请稍等......");
                NewFrm.Show();

                Workbook workbook = new Workbook(arg_Filname);
                Cells cells = workbook.Worksheets[0].Cells;
                // Exported with the first row as column names, so the headers must match the
                // literal captions used below.
                DataTable srcTable = cells.ExportDataTable(0, 0, cells.MaxDataRow + 1, cells.MaxDataColumn + 1, true);
                DataView view = srcTable.DefaultView;
                // Distinct pairs of bill number and total, so one bill is made per pair even if
                // many detail rows share it.
                DataTable table2 = view.ToTable(true, new string[] { "提单号码", "业务费合计" });
                int j = 0;
                foreach (DataRow row in table2.Rows)
                {
                    j++;
                    NewFrm.SetText("正在处理第" + j.ToString() + "行数据......");
                    string str2 = row["提单号码"].ToString();
                    string str3 = row["业务费合计"].ToString();
                    // The SFR201 id found for the bill number becomes the parent of the new
                    // header.
                    string str4 = BaseOp.GetValue("select sfr201id from sfr201 where sfr201inputno='" + EscapeSql(str2) + "'");
                    // InsertFee returns a set with one new header row, and fee lines are added to
                    // its second table.
                    DataSet set = this.InsertFee(str4, arg_feetype, arg_ifGen, arg_fromtype);
                    // InsertFee always adds exactly one header row, so index 0 is safe to use
                    // here.
                    string str5 = set.Tables[0].Rows[0]["SFR240id"].ToString();
                    DataTable table = BaseOp.GetDt("select sstid,sstname,inputno,SFR201Fac,fee202fac from SFR201 where sfr201inputno='" + EscapeSql(str2) + "'");
                    if (table.Rows.Count > 0)
                    {
                        set.Tables[0].Rows[0]["sstid"] = table.Rows[0]["sstid"];
                        set.Tables[0].Rows[0]["sstname"] = table.Rows[0]["sstname"];
                        set.Tables[0].Rows[0]["inputno"] = table.Rows[0]["inputno"];
                        string str6 = table.Rows[0]["SFR201Fac"].ToString();
                        set.Tables[0].Rows[0]["sfr240fac"] = str6;
                        set.Tables[0].Rows[0]["sfr240facrate"] = BaseOp.ReturnExchangerate(str6);
                    }
                    else
                    {
                        // An unknown bill number only shows a message. The header keeps
                        // InsertFee's defaults and is still built and saved.
                        BaseOp.Msg("没有该提单号码[ " + str2);
                    }
                    if (wk == "D")
                    {
                        set.Tables[0].Rows[0]["sfr240no"] = BaseOp.GetBillNo("SF09");
                    }
                    if (wk == "1")
                    {
                        set.Tables[0].Rows[0]["sfr240no"] = BaseOp.GetBillNo("SF10");
                    }
                    if (wk == "Sk")
                    {
                        set.Tables[0].Rows[0]["sfr240no"] = BaseOp.GetBillNo("3 x 20'");
                    }
                    DataRow row2 = set.Tables[0].Rows[0];
                    string columnName = "sfr240tot";
                    DataTable table4 = srcTable;
                    string filterExpression = "[提单号码]='";
                    object[] objArray1 = new object[] { filterExpression, EscapeSql(str2), "' and [业务费合计]='", EscapeSql(str3), "'" };
                    // The bill total is the sum of the amount column over the detail rows with the
                    // same pair, and each such row becomes one fee line below.
                    row2[columnName] = table4.Compute("sum([业务费金额])", string.Concat(objArray1));
                    DataTable table5 = srcTable;
                    object[] objArray2 = new object[] { filterExpression, EscapeSql(str2), "' and [业务费合计]='", EscapeSql(str3), "'" };
                    DataRow[] rowArray = table5.Select(string.Concat(objArray2));
                    foreach (DataRow row3 in rowArray)
                    {
                        DataRow row4 = BaseOp.AddRow(set.Tables[1], "JFL202", "JFL202id");
                        // Each line links to its header through the SFR240id text read just after
                        // InsertFee.
                        row4["SFR240id"] = str5;
                        row4["numctrl"] = 1;
                        row4["fee202pstr"] = "net-0001";
                        row4["fee202pctrl"] = "net-0001";
                        row4["docid"] = row3["费用单号"];
                        row4["feectrl"] = row3["费用类型"];
                        row4["rctrl"] = row3["费用类型"];
                        row4["SST207remark"] = row3["费用币别"];
                        row4["OrgID"] = "1";
                    }
                    // The SaveFee result is not checked, so a 0 count for one bill does not stop
                    // later bills.
                    this.SaveFee(set);
                }
                // The message form is closed only on success. An exception leaves it open.
                NewFrm.Close();
                BaseOp.Msg("处理完成，共处理[ " + j.ToString() + " ]行提单的总账。");
                result = 1;
            }
            catch (Exception exception)
            {
                result = -1;
                BaseOp.Msg(exception.Message);
            }
            return result;
        }

        /// <summary>
        /// Returns a DataSet with the SFR240 schema and one new header linked to arg_ParentID, plus
        /// the line table for the caller to fill. GetServerDateTime is called twice, once for
        /// sfr240date and once for sfr240pdate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet InsertFee(string arg_ParentID, string Arg_Feetype, string arg_ifGen, string arg_fromtype)
        {
            long tableId = 0L;
            // The id -1 returns only the schema. A new header is filled with server time, the
            // current user and the organisation currency at rate "1".
            string selectSql = "select b.*,c.SST205id,d.JFL202fee202id from SFR240 as b left join sst205 as c on b.sstid=c.sstid and c.payctrl=b.payctrl left join JFL202 as d on b.jferefrence=d.JFL202id where b.sfr240id=-1";
            DataSet ds = BaseOp.GetDs(selectSql);
            DataRow row = ds.Tables[0].NewRow();
            tableId = BaseOp.GetTableId("sfr240");
            row["sfr240id"] = tableId;
            row["sfr201id"] = arg_ParentID;
            row["sfr240const"] = Arg_Feetype;
            row["sfr240fidx"] = arg_fromtype;
            row["sfr240ifGen"] = arg_ifGen;
            row["OrgID"] = "1";
            row["sfr240date"] = BaseOp.GetServerDateTime();
            row["sfr240pdate"] = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
            row["sfr240usr"] = BaseOp.Userid;
            row["sfr240Passer"] = BaseOp.Username;
            row["sfr240fac"] = BaseOp.Orgcurrency;
            row["sfr240facrate"] = "1";
            row["SST202no"] = "CP-00000";
            ds.Tables[0].Rows.Add(row);
            return ds;
        }

        /// <summary>
        /// Writes header SQL for sfr240 and line SQL for JFL202 as one ExcStr batch. AcceptChanges
        /// runs only when the count is positive, and the method returns 0 when no SQL was produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveFee(DataSet Arg_Set)
        {
            int result = 0;
            string saveCmString = "";
            saveCmString = BaseOp.SaveSql(Arg_Set.Tables[0], "sfr240", "sfr240id");
            saveCmString = saveCmString + BaseOp.SaveSql(Arg_Set.Tables[1], "JFL202", "JFL202id");
            if (saveCmString.Length > 0)
            {
                result = BaseOp.ExcStr(saveCmString);
                if (result > 0)
                {
                    Arg_Set.AcceptChanges();
                }
            }
            return result;
        }

        /// <summary>
        /// Upserts declared goods from a sheet whose first row holds captions into
        /// T_PRM_DECLAREGOODS. Each row first tries an update by invoice number and is inserted
        /// when no row changes. Returns the last row's update count, 0 for a sheet with no data
        /// rows, or -1 on error. The workbook is opened before the try.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImporItemDecalre(string arg_Filname)
        {
            int result = 0;
            Workbook workbook = new Workbook(arg_Filname);
            Cells cells = workbook.Worksheets[0].Cells;
            DataTable table = cells.ExportDataTable(0, 0, cells.MaxDataRow + 1, cells.MaxDataColumn + 1, true);
            int count = table.Rows.Count;
            Progress.Progressbar(count, true);
            Progress.Position(1);
            Application.DoEvents();
            try
            {
                for (int i = 0; i < count; i++)
                {
                    Progress.Position(i);
                    Application.DoEvents();
                    // Reads by header caption, so a missing column throws ArgumentException, which
                    // is reported through the catch.
                    string str = table.Rows[i]["发票序号"].ToString();
                    string str3 = table.Rows[i]["品名"].ToString();
                    string str4 = table.Rows[i]["归类"].ToString();
                    // The sheet column captioned fee202pstr supplies GOODSTYPE.
                    string columnName = table.Rows[i]["fee202pstr"].ToString();
                    string str6 = table.Rows[i]["规格"].ToString();
                    // A blank specification is stored as "----".
                    if (str6 == "")
                    {
                        str6 = "----";
                    }
                    // Columns are read by caption in turn. The first missing caption throws and
                    // stops the whole import.
                    string str7 = table.Rows[i]["性别"].ToString();
                    string str8 = table.Rows[i]["产地"].ToString();
                    string str9 = table.Rows[i]["数量"].ToString();
                    string str10 = table.Rows[i]["单位"].ToString();
                    string str11 = table.Rows[i]["单价"].ToString();
                    string str12 = table.Rows[i]["总价"].ToString();
                    string str13 = table.Rows[i]["币值"].ToString();
                    string str16 = table.Rows[i]["备注1"].ToString();
                    string str17 = table.Rows[i]["备注2"].ToString();
                    string str14 = @"
                    update [T_PRM_DECLAREGOODS] set 
                    GOODSNO='{0}',
                    GOODSNAME='{2}',
                    GOODSTAXNO='{3}',
                    GOODSTYPE='{4}',
                    MARKNO='',
                    GOODSMODEL='{5}',
                    SEX='{6}',
                    COO='{7}',
                    COP='',
                    QTY={8},
                    UNIT='{9}',
                    UNITPRICE={10},
                    TOTALPRICE={11},
                    TRANCURR='{12}'
                    where invoiceno='{1}'";
                    // The invoice text fills both GOODSNO ({0}) and the where key ({1}). QTY,
                    // UNITPRICE and TOTALPRICE go through SqlNumber unquoted, and all other values
                    // go through EscapeSql inside quotes.
                    object[] args = new object[] {
                        EscapeSql(str), EscapeSql(str), EscapeSql(str3), EscapeSql(str4), EscapeSql(columnName), EscapeSql(str6), EscapeSql(str7),
                        EscapeSql(str8), SqlNumber(str9), EscapeSql(str10), SqlNumber(str11), SqlNumber(str12), EscapeSql(str13)
                    };
                    string cmdText = string.Format(str14, args);
                    // An update that touches no rows means the invoice is new, so the same values
                    // are inserted with a fresh id.
                    result = BaseOp.ExcStr(cmdText);
                    if (result == 0)
                    {
                        // The new id from GetTableId("OPT_DECLARE_GOODS") is inserted as quoted
                        // text in sys$uid.
                        long goodsId = BaseOp.GetTableId("OPT_DECLARE_GOODS");
                        string str15 = @"
                    insert into [T_PRM_DECLAREGOODS] (sys$uid,invoiceno,GOODSNO,goodsname,goodstaxno,
                    goodstype,markno,goodsmodel,sex,coo,
                    qty,unit,unitprice,totalprice,trancurr) values
                    ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}',
                    {10},'{11}',{12},{13},'{14}')";
                        // MARKNO is inserted as empty text, and COP is not part of the insert.
                        object[] objArray2 = new object[] {
                            goodsId.ToString(), EscapeSql(str), EscapeSql(str), EscapeSql(str3), EscapeSql(str4), EscapeSql(columnName), "", EscapeSql(str6),
                            EscapeSql(str7), EscapeSql(str8), SqlNumber(str9), EscapeSql(str10), SqlNumber(str11), SqlNumber(str12), EscapeSql(str13)
                        };
                        str15 = string.Format(str15, objArray2);
                        // The insert count is not kept, so result stays 0 for a row that was
                        // inserted.
                        BaseOp.ExcStr(str15);
                    }
                }
            }
            catch (Exception exception)
            {
                result = -1;
                BaseOp.Msg("文件转入数据出现错误:" + exception.Message);
            }
            finally
            {
                Progress.Position(count);
                Progress.Progressbar(0, false);
            }
            return result;
        }

        private static string SqlNumber(string arg_value)
        {
            // Parses with the user's current culture and writes with the invariant culture, so the
            // SQL literal always has a dot decimal separator and no group separators. For example,
            // "1,234.5" under an en-US culture becomes 1234.5. Empty or non-numeric text throws
            // FormatException, which the caller's catch turns into a -1 result.
            decimal value = decimal.Parse(arg_value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static string EscapeSql(string arg_value)
        {
            // Null passes through unchanged. Otherwise every single quote is doubled so the value
            // stays inside a quoted SQL string literal; for example, O'Neil becomes O''Neil.
            // Numbers placed unquoted in SQL must go through SqlNumber instead.
            if (arg_value == null)
            {
                return null;
            }
            return arg_value.Replace("'", "''");
        }
    }
}
