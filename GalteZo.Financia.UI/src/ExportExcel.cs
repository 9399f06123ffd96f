/*
 * Builds Excel workbooks with Aspose.Cells from WinForms data: a formatted report from a
 * DataGridView, a one-row header template from a semicolon-separated list, and single mapped cell
 * writes driven by a settings DataTable. The public methods create a Workbook, prepare Style
 * objects and pass them to the private MergeCells and SetDataToExcel helpers. The helpers take
 * 1-based row and column numbers and subtract one for Aspose's 0-based Cells indexer. Errors are
 * caught inside the public methods and turned into return values plus a user-visible message
 * rather than exceptions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

using Aspose.Cells;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// Stateless helper class; each call builds and saves its own Workbook, so no data is shared
    /// between calls.
    /// </summary>
    public static class ExportExcel
    {
        /// <summary>
        /// 导出Excel表格
        /// </summary>
        /// <returns>导出Excel的地址</returns>
        public static string TabToExcel(string FilePath,DataGridView dgv, string Title, string strShowDate, string arg_csname, string Tel, string Fax, string arg_selfbank, string arg_bank, string arg_selfaccount)
        {
            
            // Only visible DataGridViewTextBoxColumn columns are exported. The same two checks are
            // repeated in the header and body loops, so all three must stay in step or the merged
            // title rows will not match the table width.
            int _ColNum = 0;//导出的列         
            int LineNum = 0;//设置导出行数
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (dgv.Columns[i].Visible)
                {
                    if (dgv.Columns[i] is DataGridViewTextBoxColumn)
                    {
                        _ColNum++;
                    }
                }
            }
            // With 5 grid rows, data fills rows 9–13 and the footer starts at row 17, leaving rows
            // 14–16 empty.
            LineNum = dgv.Rows.Count + 12;
            // A new Workbook starts with one worksheet, and all output goes to that first sheet.
            Workbook _WorkBook = new Workbook();
            Worksheet _WorkSheet = _WorkBook.Worksheets[0];
            try
            {
                            // 1-based column cursor for the header row; it only advances for
                            // exported columns, so hidden columns leave no gaps.
                            int _Col = 1;
                            // Styles.Add returns the index of a new style, which is then fetched
                            // and configured. Each style is created once and shared by every cell
                            // it is applied to.
                            Style st_Hand = _WorkBook.Styles[_WorkBook.Styles.Add()];
                            st_Hand.HorizontalAlignment = TextAlignmentType.Center;
                            st_Hand.Font.Name = "宋体";
                            st_Hand.Font.Size = 24;
                            st_Hand.Font.IsBold = true;
                            // Every merged banner row spans columns 1 to _ColNum, i.e. the full
                            // width of the exported table.
                            MergeCells(_WorkSheet, 1, 1, _ColNum, BaseOp.OrgName, st_Hand);
                            Style st_1 = _WorkBook.Styles[_WorkBook.Styles.Add()];
                            st_1.HorizontalAlignment = TextAlignmentType.Center;
                            st_1.Font.Name = "宋体";
                            st_1.Font.Size = 12;
                            MergeCells(_WorkSheet, 2, 1, _ColNum, "（电话：" + Tel + "   传真：" + Fax, st_1);
                            MergeCells(_WorkSheet, 3, 1, _ColNum, "(" + BaseOp.Orgcurrency, st_1);
                            MergeCells(_WorkSheet, 4, 1, _ColNum, "制表日期：" + strShowDate, st_1);
                            Style st_Title = _WorkBook.Styles[_WorkBook.Styles.Add()];
                            st_Title.HorizontalAlignment = TextAlignmentType.Center;
                            st_Title.Font.Name = "宋体";
                            st_Title.Font.Size = 18;
                            st_Title.Font.IsBold = true;
                            MergeCells(_WorkSheet, 5, 1, _ColNum, Title, st_Title);
                            Style st_2 = _WorkBook.Styles[_WorkBook.Styles.Add()];
                            st_2.HorizontalAlignment = TextAlignmentType.Right;
                            st_2.Font.Name = "宋体";
                            st_2.Font.Size = 14;
                            st_2.Font.IsBold = true;
                            MergeCells(_WorkSheet, 7, 1, _ColNum, "单位名称：" + arg_csname, st_2);
                            Style stTop = _WorkBook.Styles[_WorkBook.Styles.Add()];
                            stTop.HorizontalAlignment = TextAlignmentType.Center;
                            stTop.Font.Name = "宋体";
                            stTop.Font.Size = 10;
                            stTop.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
                            stTop.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                            stTop.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                            stTop.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                            Style stBody = _WorkBook.Styles[_WorkBook.Styles.Add()];
                            stBody.Font.Name = "宋体";
                            stBody.Font.Size = 10;
                            stBody.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
                            stBody.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                            stBody.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                            stBody.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                            // Header texts go into row 8 with the bordered, centred stTop style.
                            for (int i = 0; i < dgv.Columns.Count; i++)
                            {
                                if (dgv.Columns[i].Visible)
                                {
                                    if (dgv.Columns[i] is DataGridViewTextBoxColumn)
                                    {
                                        SetDataToExcel(_WorkSheet, 8, _Col, dgv.Columns[i].HeaderText, stTop);
                                        _Col++;
                                    }

                                }
                            }

                            // Each grid row j is written to sheet row j + 9, directly below the
                            // header row 8.
                            for (int j = 0; j < dgv.Rows.Count; j++)
                            {
                                // Despite its name, this is the 1-based target column within the
                                // current sheet row, restarted for every grid row.
                                int _Rowindex = 1;
                                for (int i = 0; i < dgv.Columns.Count; i++)
                                {
                                    if (dgv.Columns[i].Visible)
                                    {
                                        if (dgv.Columns[i] is DataGridViewTextBoxColumn)
                                        {
                                            // Grid values are exported as strings. Cells whose
                                            // column ValueType is string get a leading apostrophe
                                            // before being passed to SetDataToExcel, which calls
                                            // PutValue with conversion enabled.
                                            var value = Convert.ToString(dgv[i, j].Value);
                                            if(dgv[i, j].ValueType == typeof(string)){
                                                value = "'"+value;
                                            }
                                                
                                            // The column cursor only moves when a value is
                                            // written, keeping the body cells aligned with the
                                            // header cells.
                                            if (value != null)
                                            {
                                                SetDataToExcel(_WorkSheet, j + 9, _Rowindex, value, stBody);
                                                _Rowindex++;
                                            }
                                        }
                                    }
                                }
                            }

                            Style st_Foot = _WorkBook.Styles[_WorkBook.Styles.Add()];
                            st_Foot.HorizontalAlignment = TextAlignmentType.Right;
                            st_Foot.Font.Name = "宋体";
                            st_Foot.Font.Size = 12;
                            // The footer always states page 1 of 1 and stamps the current local
                            // time in yyyy-MM-dd H:mm:ss form.
                            string Foot = "制表人：" + BaseOp.Username + "     打印时间：" + DateTime.Now.ToString("yyyy-MM-dd H:mm:ss") + "   第1页/共1页";
                            MergeCells(_WorkSheet, LineNum, 1, _ColNum, Foot, st_Foot);
                            // The three account lines sit two, three and four rows below the
                            // footer, leaving one empty row after it.
                            MergeCells(_WorkSheet, LineNum + 2, 1, _ColNum, "财务主管:" + arg_selfbank, st_Foot);
                            MergeCells(_WorkSheet, LineNum + 3, 1, _ColNum, "开户行  :" + arg_bank, st_Foot);
                            MergeCells(_WorkSheet, LineNum + 4, 1, _ColNum, "帐  号  :" + arg_selfaccount, st_Foot);
                            // Saving overwrites any existing file at FilePath. Failures here are
                            // caught below like any other step.
                            _WorkBook.Save(FilePath);

                
            }
            catch (Exception ex)
            {
                // Any exception during building or saving is reported in a message box; the caller
                // sees only the empty return value.
                MessageBox.Show("导出失败！\r\n" + ex.Message, "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            return FilePath;

        }

        /// <summary>
        /// Merges one row from BeginColindex (1-based) across EndColindex columns, since the last
        /// Merge argument is a column count. The value goes into the top-left cell. No style or row
        /// fitting is applied.
        /// </summary>
        private static void MergeCells(Worksheet _Wrokseet, int RowIndex, int BeginColindex, int EndColindex, string arg_Value)
        {
            Cells _Cells = _Wrokseet.Cells;
            _Cells.Merge((RowIndex - 1), (BeginColindex - 1), 1, EndColindex);
            _Cells[(RowIndex - 1), (BeginColindex - 1)].PutValue(arg_Value);
        }

        /// <summary>
        /// Same merge as the overload above, then styles the top-left cell and auto-fits the row
        /// height. The fitting is needed for large fonts such as the 24-point heading.
        /// </summary>
        private static void MergeCells(Worksheet _Wrokseet, int RowIndex, int BeginColindex, int EndColindex, string arg_Value, Style arg_stype)
        {
            Cells _Cells = _Wrokseet.Cells;
            _Cells.Merge((RowIndex - 1), (BeginColindex - 1), 1, EndColindex);
            _Cells[(RowIndex - 1), (BeginColindex - 1)].PutValue(arg_Value);
            _Cells[(RowIndex - 1), (BeginColindex - 1)].SetStyle(arg_stype);
            _Wrokseet.AutoFitRow(RowIndex - 1);
        }

        /// <summary>
        /// 生成导入用的Excel模板（仅表头）
        /// </summary>
        public static int ImportToExcel(string arg_Filname, string arg_List, string arg_Name)
        {
            // Ends as 1 after a successful save or -1 after a caught exception.
            int _Return = 0;

            int ColIndex = 0;
            string strValue = arg_List;
            // Each ';'-separated entry becomes one header cell. An empty list yields a single
            // empty cell. The split runs before the try block, so an exception there is not
            // converted to -1.
            string[] strArray = strValue.Split(new char[] { ';' });
            try
            {
                Workbook _WorkBook = new Workbook();
                Worksheet _WorkSheet = _WorkBook.Worksheets[0];
                // The worksheet is renamed to arg_Name, so the name must satisfy Excel's
                // sheet-name rules or the assignment will fail inside the try.
                _WorkSheet.Name = arg_Name;
                Style stBody = _WorkBook.Styles[_WorkBook.Styles.Add()];
                stBody.HorizontalAlignment = TextAlignmentType.Right;
                stBody.Font.Name = "宋体";
                stBody.Font.Size = 10;
                stBody.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
                stBody.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                stBody.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                stBody.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                foreach (string strShow in strArray)
                {
                    ColIndex++;
                    // All headers go in row 1, columns 1, 2, 3… in list order, each with a fixed
                    // column width of 15.
                    SetDataToExcel(_WorkSheet, 1, ColIndex, strShow, 15, stBody);
                }
                _WorkBook.Save(arg_Filname);
                _Return = 1;
            }
            catch (Exception ex)
            {
                _Return = -1;
                BaseOp.Msg(ex.Message);
            }
            return _Return;
        }

        /// <summary>
        /// Writes one body or header cell: PutValue with conversion enabled, then the style, then a
        /// fixed row height of 19. The column is auto-fitted after every cell, so its width follows
        /// the widest content written so far.
        /// </summary>
        private static void SetDataToExcel(Worksheet _Wrokseet, int arg_Rowindex, int arg_Colindex, string arg_value, Style arg_stype)
        {
            Cells _Cells = _Wrokseet.Cells;
            _Cells[(arg_Rowindex - 1), (arg_Colindex - 1)].PutValue(arg_value, true);
            _Cells[(arg_Rowindex - 1), (arg_Colindex - 1)].SetStyle(arg_stype);
            _Cells.SetRowHeight(arg_Rowindex - 1, 19);
            _Wrokseet.AutoFitColumn(arg_Colindex - 1);
        }
        /// <summary>
        /// Header-template variant: stores the text without conversion and sets an explicit column
        /// width instead of auto-fitting.
        /// </summary>
        private static void SetDataToExcel(Worksheet _Wrokseet, int arg_Rowindex, int arg_Colindex, string arg_value, int arg_width, Style arg_stype)
        {
            Cells _Cells = _Wrokseet.Cells;
            _Cells[(arg_Rowindex - 1), (arg_Colindex - 1)].PutValue(arg_value);
            _Cells[(arg_Rowindex - 1), (arg_Colindex - 1)].SetStyle(arg_stype);
            _Cells.SetColumnWidth(arg_Colindex - 1, arg_width);
        }
        //取数据字典
        private static void GetDataFromExcel(Workbook arg_workbook, DataTable arg_ImportSet,
                        string arg_Stype, string arg_ColName, string arg_datatype, object arg_value, int arg_Loop)
        {
            // Position fields start at 0 so that a missing mapping falls into the early-return
            // checks below.
            int _TableIndex = 0;
            int _XRowIndex = 0;
            int _XColIndex = 0;
            int _ExlColStart = 0;
            string _NullDefaultValue = "";

            DataTable _DataDict = arg_ImportSet;
            // Finds the mapping row by ColName and Stype. Only the first match is used; with none,
            // nothing is written.
            DataRow[] dr_Dicts = _DataDict.Select("ColName='" + arg_ColName + "' and Stype='" + arg_Stype + "'");
            if (dr_Dicts.Length > 0)
            {
                // DBNull settings become 0. The settings store 1-based sheet, row and column
                // numbers, which are turned into 0-based indexes below.
                _TableIndex = dr_Dicts[0]["TableIndex"] == System.DBNull.Value ? 0 : int.Parse(dr_Dicts[0]["TableIndex"].ToString());
                _XRowIndex = dr_Dicts[0]["XRowIndex"] == System.DBNull.Value ? 0 : int.Parse(dr_Dicts[0]["XRowIndex"].ToString());
                _XColIndex = dr_Dicts[0]["XColIndex"] == System.DBNull.Value ? 0 : int.Parse(dr_Dicts[0]["XColIndex"].ToString());
                _ExlColStart = dr_Dicts[0]["ExlColStart"] == System.DBNull.Value ? 0 : int.Parse(dr_Dicts[0]["ExlColStart"].ToString());
                _NullDefaultValue = dr_Dicts[0]["NullDefaultValue"] == System.DBNull.Value ? "" : dr_Dicts[0]["NullDefaultValue"].ToString();
                if (dr_Dicts[0]["col_Required"] != System.DBNull.Value)
                {
                    dr_Dicts[0]["col_Required"].ToString();
                }
                _TableIndex--;
                _XRowIndex--;
                _XColIndex--;
            }
            else
            {
                return;
            }
            // An ExlColStart of 0 (or DBNull) means the column is not exported, so the call
            // returns without writing.
            if (_ExlColStart == 0)
            {
                return;
            }
            // A sheet, row or column setting of 0 or DBNull becomes -1 after the decrement, and
            // such a mapping is skipped.
            if ((_TableIndex < 0) || (_XRowIndex < 0) || (_XColIndex < 0))
            {
                return;
            }
            Worksheet _WorkSheet = arg_workbook.Worksheets[_TableIndex];
            Cells _Cells = _WorkSheet.Cells;


            // DBNull values write NullDefaultValue when it is non-empty; otherwise the target cell
            // is left untouched.
            if (arg_value == System.DBNull.Value)
            {
                if (!string.IsNullOrEmpty(_NullDefaultValue))
                {
                    // arg_Loop offsets the row, so record n of a list lands n rows below the
                    // configured starting row; e.g. XRowIndex 5 with arg_Loop 2 writes sheet row
                    // index 6, which is row 7 in Excel.
                    _Cells[_XRowIndex + arg_Loop, _XColIndex].PutValue(_NullDefaultValue);
                }
            }
            else
            {
                // Columns typed "Date" are stored as yyyy-MM-dd text, dropping the time.
                // Convert.ToDateTime throws if the value cannot be converted.
                if (arg_datatype == "Date" && arg_value != System.DBNull.Value)
                {
                    _Cells[_XRowIndex + arg_Loop, _XColIndex].PutValue(Convert.ToDateTime(arg_value).ToString("yyyy-MM-dd"));
                }
                else
                {
                    // Other values go to PutValue as the object itself, keeping their type.
                    _Cells[_XRowIndex + arg_Loop, _XColIndex].PutValue(arg_value);
                }
            }
        }
    }
}
