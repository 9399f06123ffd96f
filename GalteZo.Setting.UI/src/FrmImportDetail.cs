/*
 * Edits the import-detail rows kept under ImportID '0' in im_importdetail, shown in MainList
 * through the shared table Mytable. The constructor fills the Excelcol drop-down with spreadsheet
 * column letters, and Load reads the rows and binds them. The read button seeds a fixed set of
 * header (表头) and detail (明细) items, skipping field names already present, and gives new rows
 * fresh ids. The checkboxes and grid events keep isimp, tableID, Excelrow, Excelcol and defValue
 * consistent. Save checks every imported row that has no default value, then writes Mytable back;
 * closing offers to save unsaved changes through the same handler and the lastSaveOk flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;
using MyControls;


namespace GalteZo.Setting.UI
{
    public partial class FrmImportDetail : FrmBase
    {
        /// <summary>
        /// Created in Load and used by nearly every handler, so those handlers need Load to have
        /// run; the grid reads and writes it through data binding.
        /// </summary>
        DataTable Mytable;
        /// <summary>
        /// Btn_Save_Click sets this to false on entry and to true only after SaveData succeeds, so
        /// FormClosing can tell whether the save it just triggered worked.
        /// </summary>
        bool lastSaveOk;
        public FrmImportDetail()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes to the Excelcol column object
            // created there.
            GetExcelCol();
        }

        private void FrmImportDetail_Load(object sender, EventArgs e)
        {
            // The same ImportID='0' condition is passed to SaveData, and new rows get ImportID 0
            // in Btn_ReadCol_Click, so loaded, seeded and saved rows all belong to one set.
            Mytable = BaseOp.GetDt("select * from im_importdetail where importid='0'");
            MainList.DataSource = Mytable;
        }
        /// <summary>
        /// Builds the value/display list for the Excelcol combo column. A cell stores the 1-based
        /// column position as a string and shows the letter.
        /// </summary>
        private void GetExcelCol()
        {
            DataTable resultTable = new DataTable();
            resultTable.Columns.Add("value", Type.GetType("System.String"));
            resultTable.Columns.Add("display", Type.GetType("System.String"));

            int i = 0;

            // 104 letters in spreadsheet order: A→"1", Z→"26", AA→"27", AZ→"52", BA→"53",
            // CZ→"104".
            foreach (string nm in new string[] {"A","B", "C", "D", "E", "F","G", "H", "I", "J", "K", "L",
                "M", "N", "O", "P", "Q", "R","S", "T", "U", "V", "W", "X",
                "Y", "Z", "AA", "AB", "AC", "AD","AE", "AF", "AG", "AH", "AI", "AJ",
                "AK", "AL", "AM", "AN", "AO", "AP","AQ", "AR", "AS", "AT", "AU", "AV",
                "AW", "AX", "AY", "AZ", "BA", "BB","BC", "BD", "BE", "BF", "BG", "BH",
                "BI", "BJ", "BK", "BL", "BM", "BN","BO", "BP", "BQ", "BR", "BS", "BT",
                "BU", "BV", "BW", "BX", "BY", "BZ","CA", "CB", "CC", "CD", "CE", "CF",
                "CG", "CH", "CI", "CJ", "CK", "CL","CM", "CN", "CO", "CP", "CQ", "CR",
                "CS", "CT", "CU", "CV", "CW", "CX","CY", "CZ"
            })
            {
                // Incremented before use, so numbering starts at 1, not 0.
                i++;
                DataRow dr = resultTable.NewRow();
                dr["value"] = i.ToString();
                dr["display"] = nm;
                resultTable.Rows.Add(dr);

            }
            {
                // A blank entry is added after the letters so a cell can hold "". Btn_Save_Click
                // treats "" the same as DBNull, as unfilled.
                DataRow dr = resultTable.NewRow();
                dr["value"] = "";
                dr["display"] = "";
                resultTable.Rows.Add(dr);
                // The data source is set only after all rows exist, so the combo sees the full
                // list.
                Excelcol.DataSource = resultTable;
                Excelcol.DisplayMember = "display";
                Excelcol.ValueMember = "value";
            }

        }




        /// <summary>
        /// Adds the row only when no row in Mytable already has its fieldname. Rows loaded from the
        /// database or added by an earlier click are kept with their current values, so pressing
        /// the read button again adds only missing items.
        /// </summary>
        private void IsInsert(DataRow arg_row)
        {
            string fieldname = arg_row["fieldname"].ToString();
            DataRow[] dr = Mytable.Select("fieldname='" + fieldname + "'");
            if (dr.Length == 0)
            {
                Mytable.Rows.Add(arg_row);
            }
        }

        private void AddItem(string display, string fieldname, string codetype, string stype)
        {
            // The new row takes Mytable's schema; columns not set here keep their column defaults,
            // which is how the id loop in Btn_ReadCol_Click spots rows that still need ids.
            DataRow dr = Mytable.NewRow();
            dr["display"] = display;
            dr["fieldname"] = fieldname;
            dr["codetype"] = codetype;
            dr["stype"] = stype;
            IsInsert(dr);
        }

        private void Btn_ReadCol_Click(object sender, EventArgs e)
        {
            // These are set before any item is added, so any CheckedChanged handler that fires
            // acts only on rows already in the grid. Setting a box that is already checked raises
            // no event. New rows get isimp 0 further down.
            Bnt_SelectAll.Checked = true;
            Btn_SelectHead.Checked = true;
            Btn_Selectdetail.Checked = true;

            // Never changed below, so every new row gets ImportID 0, matching the Load query and
            // the SaveData filter.
            long ImpID = 0;
            long ImpDetID = 0;


            #region 插入数据表 
            //表头
            AddItem("项目01", "field01", "", "表头");
            AddItem("项目02", "field02", "", "表头");
            AddItem("项目03", "field03", "港口", "表头");
            AddItem("项目04", "field04", "", "表头");
            AddItem("项目05", "field05", "", "表头");
            AddItem("项目06", "field06", "", "表头");
            AddItem("项目07", "field07", "类别01", "表头");
            AddItem("项目08", "field08", "类别02", "表头");
            AddItem("仓库", "field09", "仓库", "表头");
            AddItem("项目10", "field10", "仓库", "表头");
            AddItem("项目11", "field11", "仓库", "表头");
            AddItem("项目12", "field12", "类别03", "表头");
            AddItem("项目13", "field13", "类别03", "表头");
            AddItem("项目14", "field14", "类别04", "表头");
            AddItem("项目15", "field15", "类别04", "表头");
            AddItem("项目16", "field16", "类别05", "表头");
            AddItem("类别06", "field17", "类别06", "表头");
            AddItem("类别07", "field18", "类别07", "表头");
            AddItem("项目19", "field19", "类别08", "表头");
            AddItem("项目20", "field20", "", "表头");
            AddItem("项目21", "field21", "", "表头");
            AddItem("项目22", "field22", "", "表头");
            AddItem("项目23", "field23", "", "表头");
            AddItem("项目24", "field24", "", "表头");
            AddItem("类别09", "field25", "类别09", "表头");
            AddItem("项目26", "field26", "仓库", "表头");
            AddItem("项目27", "field27", "", "表头");
            AddItem("项目28", "field28", "", "表头");
            AddItem("项目29", "field29", "", "表头");
            AddItem("项目30", "field30", "", "表头");
            AddItem("项目31", "field31", "", "表头");
            AddItem("项目32", "field32", "", "表头");
            AddItem("项目33", "field33", "", "表头");
            AddItem("项目34", "field34", "", "表头");
            AddItem("项目35", "field35", "", "表头");
            AddItem("项目36", "field36", "类别10", "表头");
            AddItem("项目37", "field37", "", "表头");
            AddItem("项目38", "field38", "", "表头");
            AddItem("项目39", "field39", "", "表头");
            AddItem("项目40", "field40", "", "表头");
            AddItem("项目41", "field41", "", "表头");
            AddItem("项目42", "field42", "", "表头");
            AddItem("项目43", "field43", "", "表头");
            AddItem("项目44", "field44", "", "表头");
            AddItem("项目45", "field45", "", "表头");
            AddItem("项目46", "field46", "", "表头");
            AddItem("项目47", "field47", "", "表头");

            //明细
            AddItem("项目48", "field48", "", "明细");
            AddItem("项目49", "field49", "", "明细");
            AddItem("项目50", "field50", "", "明细");
            AddItem("项目51", "field51", "", "明细");
            AddItem("项目52", "field52", "", "明细");
            AddItem("项目53", "field53", "", "明细");
            AddItem("项目54", "field54", "", "明细");
            AddItem("项目55", "field55", "", "明细");
            AddItem("项目56", "field56", "", "明细");
            AddItem("项目57", "field57", "", "明细");
            AddItem("项目58", "field58", "", "明细");
            AddItem("项目59", "field59", "", "明细");
            AddItem("项目60", "field60", "", "明细");
            AddItem("项目61", "field61", "", "明细");
            AddItem("项目62", "field62", "类别11", "明细");
            AddItem("项目63", "field63", "", "明细");
            AddItem("类别12", "field64", "类别12", "明细");
            AddItem("项目65", "field65", "", "明细");
            AddItem("项目66", "field66", "类别11", "明细");
            AddItem("项目67", "field67", "", "明细");
            AddItem("项目68", "field68", "类别11", "明细");
            AddItem("项目69", "field69", "", "明细");
            AddItem("项目70", "field70", "类别04", "明细");
            AddItem("项目71", "field71", "类别14", "明细");
            AddItem("项目72", "field72", "", "明细");
            AddItem("项目73", "field73", "", "明细");
            AddItem("项目74", "field74", "", "明细");
            AddItem("类别02", "field75", "类别13", "明细");
            AddItem("项目76", "field76", "", "明细");
            AddItem("项目77", "field77", "类别10", "明细");
            AddItem("项目78", "field78", "", "明细");
            AddItem("项目79", "field79", "", "明细");
            AddItem("项目80", "field80", "", "明细");
            AddItem("类别09", "field81", "类别09", "明细");
            AddItem("项目82", "field82", "", "明细");
            AddItem("项目83", "field83", "", "明细");
            #endregion
            // The maximum is the row count plus 20, and positions start at 20. With an empty grid
            // the items above give 83 rows (47 header, 36 detail), so the bar runs from 20 to 102
            // out of 103.
            Progress.Progressbar(MainList.Rows.Count + 20, true);
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                Progress.Position(i + 20);
                // Lets the progress bar repaint while the loop runs on the UI thread.
                Application.DoEvents();

                // Only rows without an ImportDetailID get ids and defaults, so rows that already
                // have one are not renumbered or reset on a repeat click.
                if (MainList["ImportDetailID", i].Value == System.DBNull.Value)
                {
                    // One id request per new row.
                    ImpDetID = BaseOp.GetTableId("im_importdetail");
                    MainList["ImportID", i].Value = ImpID;
                    MainList["ImportDetailID", i].Value = ImpDetID;
                    // New rows start with option 1 and unticked; the isimp value is turned into
                    // "0" when Btn_Save_Click and MainList_CellEnter compare it as text.
                    MainList["tableID", i].Value = 1;
                    MainList["isimp", i].Value = 0;
                    MainList["isdel", i].Value = "0";
                    MainList.CurrentCell = MainList[0, i];
                }

            }

            System.Threading.Thread.Sleep(100);
            Progress.Progressbar(0, false);
        }

        /// <summary>
        /// Pushes pending grid edits first, then validates row by row. Checks apply only to rows
        /// with isimp "1" and a blank defValue; such a row needs tableID, Excelrow and Excelcol in
        /// that order. The first missing value stops the save, shows a message and moves to that
        /// cell by index: 3, 4 and 5 match the column order tableID, Excelrow, Excelcol in the
        /// grid. Example: isimp 1, defValue "", tableID 1, Excelrow empty → the 【栏】 message, focus
        /// on column 4, nothing written and lastSaveOk stays false.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            lastSaveOk = false;

            // This pushes any pending grid edit into Mytable so the checks below and the save see
            // it.
            this.BindingContext[Mytable].EndCurrentEdit();
            for (int i = 0; i < MainList.Rows.Count; i++)
            {

                // The cell may hold the int 1 or the string "1"; ToString gives "1" either way,
                // which also matches the column's TrueValue.
                string strCheck = MainList["isimp", i].Value == System.DBNull.Value ? "" : MainList["isimp", i].Value.ToString();
                // Trimmed, so a default made only of spaces counts as missing and the row still
                // needs its location fields.
                string strColValue = MainList["defValue", i].Value == System.DBNull.Value ? "" : MainList["defValue", i].Value.ToString().Trim();
                if (strCheck == "1" && strColValue == "")
                {
                    string strType = MainList["tableID", i].Value == System.DBNull.Value ? "" : MainList["tableID", i].Value.ToString();
                    if (string.IsNullOrEmpty(strType))
                    {
                        BaseOp.Msg("封包导入类项目在【选项】栏必须逐行填写。");
                        MainList.Focus();
                        MainList.CurrentCell = MainList[3, i];
                        return;
                    }



                    string Excelrow = MainList["Excelrow", i].Value == System.DBNull.Value ? "" : MainList["Excelrow", i].Value.ToString();
                    if (string.IsNullOrEmpty(Excelrow))
                    {
                        BaseOp.Msg("封包导入类项目在【栏】栏必须逐行填写。");
                        MainList.Focus();
                        MainList.CurrentCell = MainList[4, i];
                        return;
                    }
                    string ColName = MainList["Excelcol", i].Value == System.DBNull.Value ? "" : MainList["Excelcol", i].Value.ToString();
                    if (string.IsNullOrEmpty(ColName))
                    {
                        BaseOp.Msg("无缺省值时，封包导入类项目在【对应】栏必须逐行填写。");
                        MainList.Focus();
                        MainList.CurrentCell = MainList[5, i];
                        return;
                    }
                }
            }

            // SaveData reports failure with -1. In that case the form keeps its unsaved changes.
            if (BaseOp.SaveData(Mytable, "im_importdetail", "ImportID='0'") == -1)
            {
                BaseOp.Msg("数据保存不成功");
                return;
            }
            // Set only on this path, after SaveData has not returned -1.
            lastSaveOk = true;
            BaseOp.OpenSaved();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// HasChanges covers edited, seeded and removed rows alike. Yes calls the save handler; if
        /// validation stops it or SaveData fails, lastSaveOk stays false and the close is cancelled
        /// so nothing is lost. No closes without saving. Cancel keeps the form open.
        /// </summary>
        private void FrmImportDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Mytable.DataSet.HasChanges())
            {
                DialogResult dr = BaseOp.Msg("窗口信息未保存，是否保存？", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Yes)
                {
                    Btn_Save_Click(sender, e);
                    if (!lastSaveOk)
                    {
                        e.Cancel = true;
                    }
                }
                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }

        }
        /// <summary>
        /// The defValue lookup column is one object shared by all rows, so its source list is reset
        /// here each time a cell is entered, from that row's codetype. 仓库 reads warehouse names
        /// from t_whs; 款式类型 and 港口 use the user's own table when it has rows, otherwise a fallback;
        /// other code types use BaseOp.CodeView. A blank codetype clears the list.
        /// </summary>
        private void MainList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (MainList.Columns[e.ColumnIndex] is DataGridViewDataWindowColumn)
            {
                DataGridViewDataWindowColumn dgvdw = (DataGridViewDataWindowColumn)MainList.Columns[e.ColumnIndex];
                string codetype = MainList["codetype", e.RowIndex].Value == System.DBNull.Value ? "" : MainList["codetype", e.RowIndex].Value.ToString();

                if (codetype != "")
                {

                    dgvdw.IsExists = false;
                    dgvdw.PopAutosize = true;
                    if (codetype == "仓库")
                    {
                        // Queried each time such a row's cell is entered, not cached.
                        DataTable dtStyleKind = BaseOp.GetDt("select distinct whsname from t_whs order by whsname");
                        dgvdw.DisplayField = "whsname";
                        dgvdw.SetFilterCol = "whsname";
                        dgvdw.SetColName = "仓库";
                        dgvdw.Dt = dtStyleKind;
                    }
                    else if (codetype == "款式类型")
                    {
                        dgvdw.DisplayField = "textname";
                        dgvdw.SetFilterCol = "textname";
                        dgvdw.SetColName = "名称";
                        if (GetBaseData.UserWhs.Rows.Count > 0)
                        {
                            dgvdw.Dt = GetBaseData.UserWhs;
                        }
                        else
                        {
                            dgvdw.Dt = BaseOp.whs;
                        }

                    }
                    else
                    {

                        dgvdw.DisplayField = "textname";
                        dgvdw.SetFilterCol = "textname";
                        dgvdw.SetColName = "名称";
                        if (codetype == "港口")
                        {
                            if (GetBaseData.UserPort.Rows.Count > 0)
                            {
                                dgvdw.Dt = GetBaseData.UserPort;
                            }
                            else
                            {
                                dgvdw.Dt = BaseOp.CodeView("港口").ToTable();
                            }

                        }
                        else
                        {

                            dgvdw.Dt = BaseOp.CodeView(codetype).ToTable();
                        }
                    }
                }
                else
                {
                    // Sets both flags opposite to the branch above, so a row without a code type
                    // does not keep the previous row's list.
                    dgvdw.IsExists = true; dgvdw.Dt = null;
                }

            }
            // For the four location and default columns, an F4 keystroke is sent when the row's
            // isimp text is "0". A DBNull isimp becomes "" and sends nothing.
            if (MainList.Columns[e.ColumnIndex].Name == "Excelrow")
            {
                string isimp = MainList["isimp", e.RowIndex].Value == System.DBNull.Value ? "" : MainList["isimp", e.RowIndex].Value.ToString();
                if (isimp == "0")
                {
                    SendKeys.Send("{F4}");
                }
            }
            if (MainList.Columns[e.ColumnIndex].Name == "Excelcol")
            {
                string isimp = MainList["isimp", e.RowIndex].Value == System.DBNull.Value ? "" : MainList["isimp", e.RowIndex].Value.ToString();
                if (isimp == "0")
                {
                    SendKeys.Send("{F4}");
                }
            }
            if (MainList.Columns[e.ColumnIndex].Name == "defValue")
            {
                string isimp = MainList["isimp", e.RowIndex].Value == System.DBNull.Value ? "" : MainList["isimp", e.RowIndex].Value.ToString();
                if (isimp == "0")
                {
                    SendKeys.Send("{F4}");
                }
            }

            if (MainList.Columns[e.ColumnIndex].Name == "tableID")
            {
                string isimp = MainList["isimp", e.RowIndex].Value == System.DBNull.Value ? "" : MainList["isimp", e.RowIndex].Value.ToString();
                if (isimp == "0")
                {
                    SendKeys.Send("{F4}");
                }
            }
        }

        /// <summary>
        /// A non-blank default value clears the three location cells, so a row holds either a
        /// default or a spreadsheet location. That matches Btn_Save_Click, which asks for the
        /// location only when the default is blank.
        /// </summary>
        private void MainList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (MainList.Columns[e.ColumnIndex].Name == "defValue")
            {
                string val = MainList["defValue", e.RowIndex].Value == System.DBNull.Value ? "" : MainList["defValue", e.RowIndex].Value.ToString().Trim();
                if (val != "")
                {
                    MainList["tableID", e.RowIndex].Value = System.DBNull.Value;
                    MainList["Excelrow", e.RowIndex].Value = System.DBNull.Value;
                    MainList["Excelcol", e.RowIndex].Value = System.DBNull.Value;
                }

            }
        }

        private void MainList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>
        /// With a handler attached, even an empty one, the grid shows no error dialog of its own.
        /// Values the grid can't show, such as an Excelcol value missing from the combo list, are
        /// skipped without notice.
        /// </summary>
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Sets isimp to 1 or 0 only on header rows. Unlike unticking a single cell in
        /// MainList_CellContentClick, this does not clear the row's location or default cells.
        /// </summary>
        private void Btn_SelectHead_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_SelectHead.Checked)
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    string strtype = MainList["stype", i].Value.ToString();
                    if (strtype == "表头")
                    {
                        MainList["isimp", i].Value = 1;
                    }

                }
            }
            else
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    string strtype = MainList["stype", i].Value.ToString();
                    if (strtype == "表头")
                    {
                        MainList["isimp", i].Value = 0;
                    }

                }
             }
        }

        /// <summary>
        /// Acts on every row whatever its stype, and does not change the header and detail
        /// checkboxes.
        /// </summary>
        private void Bnt_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (Bnt_SelectAll.Checked)
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    MainList["isimp", i].Value = 1;

                }
            }
            else
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    MainList["isimp", i].Value = 0;
                }

            }
        }
        private void MainList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (MainList.Columns[e.ColumnIndex].Name == "isimp")
            {
                // Commits the checkbox toggle first; without it the cell would still hold the
                // value from before the click.
                MainList.EndEdit();
                int isimp = int.Parse(MainList["isimp", e.RowIndex].Value.ToString());
                // Unticking clears the location and default cells, so a row not imported carries
                // none of them.
                if (isimp==0)
                {
                    MainList["tableID", e.RowIndex].Value = System.DBNull.Value;
                    MainList["Excelrow", e.RowIndex].Value = System.DBNull.Value;
                    MainList["Excelcol", e.RowIndex].Value = System.DBNull.Value;
                    MainList["defValue", e.RowIndex].Value = System.DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Rowscount is taken before the loop because Rows.Count shrinks with each removal;
        /// removing index 0 each time empties the grid. The removals go through the binding to
        /// Mytable, so HasChanges reports them and closing will offer to save.
        /// </summary>
        private void Btn_ClearData_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                if (BaseOp.Msg("确定重置导入项目吗？", MessageBoxButtons.YesNo)==DialogResult.Yes)
                {
                    int Rowscount = MainList.Rows.Count;

                    for (int i = 0; i < Rowscount; i++)
                    {
                        MainList.Rows.RemoveAt(0);
                    }
                }

            }
        }

        /// <summary>
        /// Shows detail rows' type in red, selected or not, to set them apart from header rows.
        /// </summary>
        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (MainList.Columns[e.ColumnIndex].Name == "stype")
            {
                if (e.Value.ToString() == "明细")
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same as Btn_SelectHead_CheckedChanged, but for detail rows.
        /// </summary>
        private void Btn_Selectdetail_CheckedChanged(object sender, EventArgs e)
        {


            if (Btn_Selectdetail.Checked)
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    string strtype = MainList["stype", i].Value.ToString();
                    if (strtype == "明细")
                    {
                        MainList["isimp", i].Value = 1;
                    }

                }
            }
            else
            {
                for (int i = 0; i < MainList.Rows.Count; i++)
                {
                    string strtype = MainList["stype", i].Value.ToString();
                    if (strtype == "明细")
                    {
                        MainList["isimp", i].Value = 0;
                    }

                }
            }
        }

    }

}
