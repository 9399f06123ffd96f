namespace GalteZo.Master.UI
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Aspose.Cells;
    using GalteZo.Common.Client;
    using GalteZo.GetDeclarekey;

    public class ExcelToData
    {
        /// <summary>
        /// Returns 0 when no mapping rows exist, before any progress UI is shown. Returns 1 when
        /// 1001 offsets have been read or at the first offset whose pdno cell is empty, and -1
        /// after showing an exception's message. Rows already added to arg_pd stay there in every
        /// case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ImportPd(DataTable arg_pd, string arg_Filname, long csid, string csname)
        {
            int status = 0;
            int progressMax = 0;
            // Each row of this mapping table drives GetDataFromExcel's Select. An empty table
            // means nothing can be located, so the method returns at once.
            DataTable importSet = BaseOp.GetDt(StringTable.StringLookup.D75ygOBQH(12030));
            if (importSet.Rows.Count == 0)
            {
                return 0;
            }
            string importType = StringTable.StringLookup.D75ygOBQH(12114);
            string textType = StringTable.StringLookup.D75ygOBQH(12134);
            string positionColumn = StringTable.StringLookup.D75ygOBQH(12332);
            string separator = StringTable.StringLookup.D75ygOBQH(12566);
            // Fifteen lookup ids name the mapping entries for the position parts, read in this
            // order and joined with the separator.
            int[] positionPartIds = new int[] { 12344, 12358, 12372, 12386, 12400, 12414, 12428, 12442, 12456, 12470, 12486, 12502, 12518, 12534, 12550 };
            try
            {
                Workbook workbook = new Workbook(arg_Filname);
                // The loop runs from 0 to progressMax inclusive, so at most 1001 sheet rows are
                // read. rowIndex is the offset added to every mapping's start row.
                progressMax = 1000;
                Progress.Progressbar(progressMax, true);
                for (int rowIndex = 0; rowIndex <= progressMax; rowIndex++)
                {
                    GetTongGuanData tongGuanData = new GetTongGuanData();
                    string hsCode = "";
                    Progress.Position(rowIndex);
                    // DoEvents lets the progress bar repaint during this long synchronous loop.
                    Application.DoEvents();
                    string dataFromExcel = this.GetDataFromExcel(workbook, importSet, importType, "pdno", textType, rowIndex);
                    // An empty pdno marks the end of the data. The loop returns before NewRow, so
                    // no blank row is added, and finally still resets the progress bar.
                    if (dataFromExcel == "")
                    {
                        return 1;
                    }
                    long tableId = BaseOp.GetTableId("cslisttab");
                    // The row is added before it is filled, so the Select in IsExistpdno later
                    // counts this row as well.
                    DataRow row = arg_pd.NewRow();
                    arg_pd.Rows.Add(row);
                    row["ImportStatus"] = 0;
                    row["Checkpartnumber"] = 0;
                    row["Checkpartvalue"] = 0;
                    row["Active"] = StringTable.StringLookup.D75ygOBQH(292);
                    row["Orgid"] = BaseOp.Orgid;
                    row["pdid"] = csid;
                    row["supplier"] = csname;
                    row["Sourcetab"] = tableId;
                    row["pdno"] = dataFromExcel;
                    row[StringTable.StringLookup.D75ygOBQH(8882)] = StringTable.StringLookup.D75ygOBQH(4304);
                    row[StringTable.StringLookup.D75ygOBQH(12234)] = StringTable.StringLookup.D75ygOBQH(298);
                    row["Updatetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    row["Importtype"] = "pd";
                    row["Displaylevel"] = 0;
                    // Each column of arg_pd is looked up by its own name. A non-empty mapped value
                    // overwrites the defaults set above, including pdno itself if it is mapped.
                    foreach (DataColumn column in arg_pd.Columns)
                    {
                        string columnName = column.ColumnName;
                        // Type names become lowercase ("double", "datetime") to match the
                        // conversion branches in GetDataFromExcel. Int32 is renamed to "int"
                        // because that is the name those branches test.
                        string typeName = column.DataType.Name.ToLowerInvariant();
                        if (typeName == "int32")
                        {
                            typeName = "int";
                        }
                        string cellValue = this.GetDataFromExcel(workbook, importSet, importType, columnName, typeName, rowIndex);
                        if (!string.IsNullOrEmpty(cellValue))
                        {
                            row[columnName] = cellValue;
                        }
                        if (columnName.ToLower() == positionColumn)
                        {
                            string position = "";
                            for (int partIndex = 0; partIndex < positionPartIds.Length; partIndex++)
                            {
                                string part = this.GetDataFromExcel(workbook, importSet, importType, StringTable.StringLookup.D75ygOBQH(positionPartIds[partIndex]), textType, rowIndex);
                                if (part.Trim() != "")
                                {
                                    // Part 0 is assigned directly and each later non-empty part is
                                    // appended after the separator. Parts "A", "", "C" give "A" +
                                    // separator + "C".
                                    position = (partIndex == 0) ? part : (position + separator + part);
                                }
                            }
                            if (position != "")
                            {
                                position = Regex.Replace(position, StringTable.StringLookup.D75ygOBQH(12572), StringTable.StringLookup.D75ygOBQH(12588));
                                row[positionColumn] = position;
                            }
                        }
                        if (columnName.ToLower() == "cspartnumber")
                        {
                            hsCode = this.GetDataFromExcel(workbook, importSet, importType, "cspartnumber", textType, rowIndex);
                            // Only codes of 8 to 10 characters are looked up; any other length
                            // clears hsCode and skips enrichment.
                            if ((hsCode.Length < 8) || (hsCode.Length > 10))
                            {
                                hsCode = "";
                            }
                            else
                            {
                                // An 8-character code gets the 11290 suffix. If the result, or an
                                // original code, is 9 characters long, the 292 suffix is then
                                // added, so short codes are padded before DataContent is called.
                                if (hsCode.Length == 8)
                                {
                                    hsCode = hsCode + StringTable.StringLookup.D75ygOBQH(11290);
                                }
                                if (hsCode.Length == 9)
                                {
                                    hsCode = hsCode + StringTable.StringLookup.D75ygOBQH(292);
                                }
                                DataTable table2 = tongGuanData.DataContent(hsCode);
                                if (table2 != null)
                                {
                                    // Only the first row of the lookup result is used for the
                                    // p_hs_* columns.
                                    DataRow row2 = table2.Rows[0];
                                    row["p_hs_name"] = row2["Name(商品名称)"].ToString();
                                    row["p_hs_unit"] = row2["Unit_of_quantity(法定第一单位)"].ToString();
                                    string str6 = row2["Unit_of_quantity2"].ToString();
                                    // The literal text "None" is stored as an empty second unit.
                                    if (str6 == "None")
                                    {
                                        str6 = "";
                                    }
                                    row["p_hs_unit2"] = str6;
                                    string str7 = row2["Assessable_value1(完税价格)"].ToString();
                                    string str8 = row2["Customs_duty1(关税税率)"].ToString();
                                    string str10 = row2["Consumption_duty1(消费税率)"].ToString();
                                    string str11 = row2["Tax_rate1(增值税率)"].ToString();
                                    // result is reused for each field. A field is written only
                                    // when its text, with 美元 removed, parses as a double;
                                    // otherwise the column keeps its earlier value.
                                    double result = 0.0;
                                    if (double.TryParse(str7.Replace("美元", ""), out result))
                                    {
                                        row["p_hs_nom"] = result;
                                    }
                                    if (double.TryParse(str8.Replace("美元", ""), out result))
                                    {
                                        row["p_hs_tax"] = result;
                                    }
                                    if (double.TryParse(str10.Replace("美元", ""), out result))
                                    {
                                        row["p_hs_tax2"] = result;
                                    }
                                    if (double.TryParse(str11.Replace("美元", ""), out result))
                                    {
                                        row["p_hs_tax3"] = result;
                                    }
                                    row["p_hs_maker"] = row2["Manufacturer(生产厂家)"].ToString();
                                }
                            }
                        }
                    }
                    int supplierPdNoIndex = this.IsExistpdno(dataFromExcel, arg_pd);
                    // A positive count means the pdno repeats, so the sheet offset is appended.
                    // For example, pdno "P100" at rowIndex 7 becomes "P100-07".
                    if (supplierPdNoIndex > 0)
                    {
                        row["pdno"] = dataFromExcel + "-" + rowIndex.ToString("00");
                    }
                }
                status = 1;
            }
            catch (Exception exception)
            {
                // Any failure, such as an unreadable file or a bad conversion, ends the whole
                // import with -1.
                status = -1;
                BaseOp.Msg(exception.Message);
            }
            finally
            {
                // This runs on normal completion, on the early return and after an exception, so
                // the progress bar is always moved to the end and then closed.
                Progress.Position(progressMax);
                Application.DoEvents();
                Progress.Progressbar(0, false);
            }
            return status;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetDataFromExcel(Workbook arg_workbook, DataTable arg_ParameterSet, string arg_Stype, string arg_ColName, string arg_datatype, int arg_Loop)
        {
            int sheetIndex;
            int rowIndex;
            int columnIndex;
            int serialNo;
            object obj2 = null;
            string filterValue = "";
            string filterString = "";

            // The filter is built from two lookup fragments around the column name and import
            // type, plus a closing quote. Only the first matching mapping row is used.
            DataRow[] rowArray = arg_ParameterSet.Select(StringTable.StringLookup.D75ygOBQH(12902) + arg_ColName + StringTable.StringLookup.D75ygOBQH(12924) + arg_Stype + "'");
            if (rowArray.Length > 0)
            {
                // The stored sheet, row and column numbers are 1-based and are decremented below.
                // A DBNull value becomes 0, then -1, and is rejected by the range check.
                sheetIndex = (rowArray[0]["wTableID"] == DBNull.Value) ? 0 : int.Parse(rowArray[0]["wTableID"].ToString());
                rowIndex = (rowArray[0]["wRow"] == DBNull.Value) ? 0 : int.Parse(rowArray[0]["wRow"].ToString());
                columnIndex = (rowArray[0]["wColumn"] == DBNull.Value) ? 0 : int.Parse(rowArray[0]["wColumn"].ToString());
                serialNo = (rowArray[0]["pssn"] == DBNull.Value) ? 0 : int.Parse(rowArray[0]["pssn"].ToString());
                filterValue = (rowArray[0]["fixformula"] == DBNull.Value) ? "" : rowArray[0]["fixformula"].ToString();
                sheetIndex--;
                rowIndex--;
                columnIndex--;
            }
            else
            {
                return "";
            }
            // A pssn of 0, including DBNull, turns the mapping off and yields an empty string.
            if (serialNo == 0)
            {
                return "";
            }
            // A non-empty fixformula is returned as a constant for every row, with no cell read
            // and no type conversion.
            if (!string.IsNullOrEmpty(filterValue))
            {
                return filterValue;
            }
            if (((sheetIndex < 0) || (rowIndex < 0)) || (columnIndex < 0))
            {
                return "";
            }
            Worksheet worksheet = arg_workbook.Worksheets[sheetIndex];
            Cells cells = worksheet.Cells;
            // The row offset is added to the mapped start row. For example, wRow 3 becomes 2, and
            // with arg_Loop 5 the cell read is 0-based row 7.
            obj2 = cells[(rowIndex + arg_Loop), columnIndex].Value;
            if (obj2 == null)
            {
                return "";
            }

            filterString = obj2.ToString();
            // Conversion happens only for the three type names the caller passes. Any other type
            // returns the cell's ToString text unchanged.
            if (arg_datatype == "double")
            {
                filterString = this.ToDouble(filterString);
            }
            else if (arg_datatype == "int")
            {
                filterString = this.ToInt(filterString);
            }
            else if (arg_datatype == "datetime")
            {
                filterString = this.ToDatetime(filterString);
            }
            return filterString;
        }

        /// <summary>
        /// Direct-coordinate variant: tableID, Excelrow and Excelcol are 1-based and converted to
        /// 0-based indexes. There is no mapping lookup and no row offset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetDataFromExcel(Workbook arg_workbook, int tableID, int Excelrow, int Excelcol, string arg_datatype)
        {
            object obj2 = null;
            string str = "";
            Worksheet worksheet = arg_workbook.Worksheets[tableID - 1];
            Cells cells = worksheet.Cells;
            obj2 = cells[Excelrow - 1, Excelcol - 1].Value;
            if (obj2 == null)
            {
                return str;
            }
            str = obj2.ToString();
            if (arg_datatype == "double")
            {
                str = this.ToDouble(str);
            }
            else if (arg_datatype == "int")
            {
                str = this.ToInt(str);
            }
            else if (arg_datatype == "datetime")
            {
                str = this.ToDatetime(str);
            }
            return str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ToDatetime(string arg_data)
        {
            // This starting value is replaced by TryParse, which writes result whether it succeeds
            // or fails.
            DateTime result = DateTime.Parse("1900-01-01 00:00:00");
            string str = "";
            if (!DateTime.TryParse(arg_data, out result))
            {
                try
                {
                    // If general parsing fails, the text is tried once more as month/day/year.
                    // Both paths produce yyyy-MM-dd, and text that fits neither becomes empty.
                    str = DateTime.ParseExact(arg_data, "M/d/yyyy", CultureInfo.CurrentCulture).ToString("yyyy-MM-dd");
                }
                catch (Exception)
                {
                    str = "";
                }
            }
            else
            {
                str = result.ToString("yyyy-MM-dd");
            }
            return str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int IsExistcspdno(string arg_csname, string arg_cspdno)
        {
            // Counts suppliermaster rows for this part number and supplier name; single quotes are
            // doubled before they are placed in the SQL text.
            return int.Parse(BaseOp.GetValue("Select isnull(count(0),0)  from supplierdb..suppliermaster where part_no = '" + EscapeQuote(arg_cspdno) + "' and col_d = '" + EscapeQuote(arg_csname) + "'"));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int IsExistpdno(string arg_pdno, DataTable arg_pd)
        {
            // The row being imported already carries this pdno, so more than one match means
            // earlier rows in this import share it. The extra matches are returned.
            DataRow[] rowArray = arg_pd.Select("pdno = '" + EscapeQuote(arg_pdno) + "'");
            if (rowArray.Length > 1)
            {
                return (rowArray.Length - 1);
            }
            // When the pdno is unique in memory, the result is the count of importdatalog entries
            // with flag 0 for it.
            return int.Parse(BaseOp.GetValue("select count(id) as Totalnum from tptime..importdatalog where flag = 0 and pdno='" + EscapeQuote(arg_pdno) + "'"));
        }

        private static string EscapeQuote(string arg_value)
        {
            // Doubles each single quote so the value stays inside the quoted SQL or Select
            // literal, and passes null through.
            return (arg_value == null) ? null : arg_value.Replace("'", "''");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ToDouble(string arg_data)
        {
            double result = 0.0;
            string str = "";
            // Unparseable text returns the 292 lookup string rather than empty. Parsed values are
            // re-rendered with the current culture's default format.
            if (!double.TryParse(arg_data, out result))
            {
                return StringTable.StringLookup.D75ygOBQH(292);
            }
            str = result.ToString();
            return str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ToInt(string arg_data)
        {
            int result = 0;
            string str = "";
            // Unparseable or out-of-range integer text becomes empty, so ImportPd leaves that
            // column at its earlier value.
            if (!int.TryParse(arg_data, out result))
            {
                return "";
            }
            str = result.ToString();
            return str;
        }
    }
}
