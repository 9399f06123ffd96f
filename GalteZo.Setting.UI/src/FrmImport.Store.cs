/*
 * Edits one saved import template in a grid. Each grid row pairs a header or line field with an
 * Excel column name or a default value. Loading fills the template's header fields and its stored
 * lines into Mytable, which the grid shows, and offers each stored column name in the column
 * dropdown. Reading fields appends unticked rows for the table columns that are still missing, and
 * opening an .xls file adds its first-row names to the dropdown. Saving checks the ticked rows,
 * writes the header, rewrites all lines, then updates templetid, the row states and the caller's
 * list; closing offers to save pending changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Setting.UI
{
    /// <summary>
    /// Excel导入设置 (the rest of FrmImport, whose designer is FrmImport.cs): edits one import template
    /// of Store.UI FrmImportFile. The template (FStoreImportTemplet) names, for each field of the order header
    /// (wms_store) or its lines (wms_storedetail), the Excel column (by the name in the sheet's first
    /// row) it is read from; Store.UI ExcelToData reads it. Only ticked rows with a column are kept.
    /// </summary>
    public partial class FrmImport
    {
        #region 变量
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private MyTextBox csname;
        private MyFlatButton Btn_FindCsno;
        private MyLabel myLabel15;
        private MyCheckBox isdef;
        private MyTextBox memo;
        private MyTextBox sname;
        private MyLabel myLabel3;
        private MyComBox storetype;
        private MyLabel myLabel2;
        private MyLabel myLabel1;
        private MyDataGridView MainList;
        private MyButton Btn_ReadCol;
        private MyButton Btn_Save;
        private MyButton Btn_SaveAs;
        private MyButton Btn_Close;
        private MyColorPanel PanelBorder;
        private MyCheckBox Bnt_SelectAll;
        private MyCheckBox Btn_SelectHead;
        private MyButton Btn_ClearData;
        private MyTextBox filepath;
        private MyFlatButton Btn_Open;
        private MyFlatButton Btn_SelectFile;
        private MyLabel myLabel4;
        private DataGridViewTextBoxColumn stype;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn isimp;
        private DataGridViewTextBoxColumn tableID;
        private DataGridViewTextBoxColumn Excelrow;
        private DataGridViewComboBoxColumn Excelcol;
        private DataGridViewDataWindowColumn defValue;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn codetype;
        private DataGridViewTextBoxColumn isdel;
        private DataGridViewTextBoxColumn ImportDetailID;
        private DataGridViewTextBoxColumn ImportID;

        /// <summary>
        /// 0 means the template has never been saved. Save sets it to the saved id, so a later 保存
        /// updates that template instead of inserting a new one.
        /// </summary>
        private long templetid;
        /// <summary>
        /// Customer id stored as CsId. It comes from the loaded template or from the picker, and it
        /// stays 0 when neither supplies one.
        /// </summary>
        private long csid;
        /// <summary>
        /// The caller's list, with Number and Name columns. It may be null, and then Save leaves no
        /// list to update.
        /// </summary>
        private DataTable TableList;
        /// <summary>
        /// Holds one row per field, bound to MainList. isimp is "1" or "0", TableId is 0 for header
        /// fields and 1 for line fields, and ExcelCol and DefValue hold the mapping. Row states
        /// drive the unsaved-changes prompt.
        /// </summary>
        private DataTable Mytable;
        private readonly CallCommonService Service = new CallCommonService();
        #endregion

        #region 构造
        /// <summary>Edits template arg_templetid (0: a new one); arg_table receives the saved template row.</summary>
        public FrmImport(int arg_templetid, DataTable arg_table)
        {
            InitializeComponent();
            templetid = arg_templetid;
            TableList = arg_table;
        }

        /// <summary>A new template.</summary>
        public FrmImport(DataTable arg_table) : this(0, arg_table)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 加载
        private void FrmImport_Load(object sender, EventArgs e)
        {
            // The display column is xm, and id holds IN or OUT.
            DataTable kinds = new DataTable();
            kinds.Columns.Add("xm");
            kinds.Columns.Add("id");
            kinds.Rows.Add("进仓单", "IN");
            kinds.Rows.Add("出仓单", "OUT");
            storetype.Dt = kinds;
            // A new template (id 0) keeps empty header fields and csid 0.
            if (templetid != 0)
            {
                DataTable head = Service.ReturnDataTable(
                    "select ImportTempletName, Memo, IsDef, CsId, CsName from FStoreImportTemplet where ImportTempletId=@id",
                    new[] { "@id" }, new object[] { templetid });
                if (head.Rows.Count > 0)
                {
                    sname.Text = head.Rows[0]["ImportTempletName"].ToString();
                    memo.Text = head.Rows[0]["Memo"].ToString();
                    // The flag is compared as text, so any value other than "1", null included,
                    // leaves the box unticked.
                    isdef.Checked = head.Rows[0]["IsDef"].ToString() == "1";
                    // TryParse leaves csid at 0 when CsId is null or not numeric.
                    long.TryParse(head.Rows[0]["CsId"].ToString(), out csid);
                    csname.Text = head.Rows[0]["CsName"].ToString();
                }
            }
            // Every stored line comes back ticked ('1'), because Save writes only ticked rows.
            // isdetail 0 is shown as 表头 and any other value as 明细, and header fields come first.
            Mytable = Service.ReturnDataTable(
                "select case when isdetail=0 then '表头' else '明细' end as sname, fieldname as name, '1' as isimp,"
                + " isdetail as TableId, excelrow as ExcelRow, excelcol as ExcelCol, defvalue as DefValue, '' as codetype,"
                + " '0' as isdel, ImportTempletDetailId as ImportDetailID, ImportTempletId as ImportID"
                + " from FStoreImportTempletDetail where ImportTempletId=@id order by isdetail, ImportTempletDetailId",
                new[] { "@id" }, new object[] { templetid });
            // Each stored column name is added to the combo column's items, so the cell can show
            // its value before any file is opened.
            foreach (DataRow row in Mytable.Rows)
            {
                AddExcelCol(row["ExcelCol"].ToString());
            }
            // Loaded rows are marked unchanged, so GetChanges at closing reports only the user's
            // edits.
            Mytable.AcceptChanges();
            MainList.DataSource = Mytable;
        }

        /// <summary>Offers a column name in the 类型列 list (once).</summary>
        private void AddExcelCol(string arg_name)
        {
            // Empty names are skipped, and a name already in the list is offered only once. For
            // example, two sheet columns both headed 数量 give one entry.
            if (arg_name != "" && !Excelcol.Items.Contains(arg_name))
            {
                Excelcol.Items.Add(arg_name);
            }
        }
        #endregion

        #region 读取
        private void storetype_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e)
        {
            // Picking a kind reruns the field read. Because that read adds only missing rows,
            // running it again adds nothing that already exists.
            Btn_ReadCol_Click(sender, e);
        }

        /// <summary>Adds, unticked, the header and line fields the template does not name yet.</summary>
        private void Btn_ReadCol_Click(object sender, EventArgs e)
        {
            // Header fields are read before line fields, so new rows are appended in that order
            // after the existing ones.
            ReadFields("wms_store", "表头", 0);
            ReadFields("wms_storedetail", "明细", 1);
        }

        private void ReadFields(string arg_table, string arg_type, int arg_tableid)
        {
            // "where 1=0" returns no rows but the full column set, so the table's schema supplies
            // the field names.
            DataTable fields = BaseOp.GetDt("select * from " + arg_table + " where 1=0");
            foreach (DataColumn c in fields.Columns)
            {
                // A field counts as present only when both name and TableId match. A column name
                // found in both tables therefore gets two rows, one 表头 and one 明细.
                if (Mytable.Select("name='" + c.ColumnName + "' and TableId=" + arg_tableid).Length > 0)
                {
                    continue;
                }
                // New rows are unticked and have no column, default or ImportDetailID. Save gives
                // every kept line a fresh id anyway.
                DataRow row = Mytable.NewRow();
                row["sname"] = arg_type;
                row["name"] = c.ColumnName;
                row["isimp"] = "0";
                row["TableId"] = arg_tableid;
                row["isdel"] = "0";
                row["ImportID"] = templetid;
                Mytable.Rows.Add(row);
            }
        }

        private void Btn_SelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Execl文件(*.xls)|*.xls";
            dialog.CheckFileExists = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                filepath.Text = dialog.FileName;
                // Choosing a file loads its column names at once.
                Btn_Open_Click(sender, e);
            }
        }

        /// <summary>Reads the column names in the first row of the file into the 类型列 list.</summary>
        private void Btn_Open_Click(object sender, EventArgs e)
        {
            // An empty path does nothing.
            if (filepath.Text == "")
            {
                return;
            }
            try
            {
                // Only the first worksheet is read, and its row 0 supplies the column names.
                Aspose.Cells.Cells cells = new Aspose.Cells.Workbook(filepath.Text).Worksheets[0].Cells;
                // MaxDataColumn is the last column index holding data, so the loop is inclusive.
                // Columns A to D give i from 0 to 3.
                for (int i = 0; i <= cells.MaxDataColumn; i++)
                {
                    // Convert.ToString turns a null cell value into an empty string, which
                    // AddExcelCol skips. Trimming makes " 数量 " and "数量" the same entry.
                    AddExcelCol(Convert.ToString(cells[0, i].Value).Trim());
                }
            }
            catch (Exception ex)
            {
                // Any read failure is shown as a message, and names already added stay in the
                // list.
                BaseOp.Msg("读取文件失败:" + ex.Message);
            }
        }

        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // When the picker returns rows, the first supplies the id and the name.
            DataRow[] rows = BaseOp.SelectUseCs("0", "0");
            if (rows != null)
            {
                csid = long.Parse(rows[0]["Id"].ToString());
                csname.Text = rows[0]["Name"].ToString();
            }
        }
        #endregion

        #region 保存
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            Save(false);
        }

        /// <summary>另存: the same lines under a new template.</summary>
        private void Btn_SaveAs_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        private void Save(bool arg_asnew)
        {
            // Both calls commit a cell still being edited into Mytable, so the checks and the copy
            // below see the last typed value.
            MainList.EndEdit();
            this.BindingContext[Mytable].EndCurrentEdit();
            if (sname.Text.Trim() == "")
            {
                BaseOp.Msg("请输入方案名称！");
                this.ActiveControl = sname;
                return;
            }
            // Every ticked row needs either an Excel column or a non-blank default. Deleted rows
            // are skipped because their fields cannot be read.
            foreach (DataRow row in Mytable.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row["isimp"].ToString() == "1"
                    && row["ExcelCol"].ToString() == "" && row["DefValue"].ToString().Trim() == "")
                {
                    BaseOp.Msg("导入项目【" + row["name"] + "】必须选择类型列。");
                    return;
                }
            }
            // Save-as always takes a new id, and so does a template that has never been saved. In
            // both cases the existing template is left as it was.
            bool isnew = arg_asnew || templetid == 0;
            long id = isnew ? BaseOp.GetTableId("FStoreImportTemplet") : templetid;
            // The line table's column names match FStoreImportTempletDetail. Each ticked row gets
            // a fresh id from GetTableId, and isdetail is normalised so that TableId "0" gives 0
            // and anything else gives 1.
            DataTable lines = new DataTable();
            foreach (string c in new[] { "ImportTempletDetailId", "ImportTempletId", "fieldname", "excelcol", "excelrow", "defvalue", "isdetail" })
            {
                lines.Columns.Add(c);
            }
            foreach (DataRow row in Mytable.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row["isimp"].ToString() == "1")
                {
                    lines.Rows.Add(BaseOp.GetTableId("FStoreImportTempletDetail"), id, row["name"], row["ExcelCol"],
                        row["ExcelRow"], row["DefValue"], row["TableId"].ToString() == "0" ? 0 : 1);
                }
            }
            try
            {
                // A new template inserts its header. An existing one updates the header and
                // deletes all its lines in the same command, and SaveTables then writes the
                // current ticked rows as new lines.
                Service.ReturnDataTable(isnew
                    ? "insert into FStoreImportTemplet (ImportTempletId, ImportTempletName, Memo, IsDef, CsId, CsName) values (@id, @name, @memo, @isdef, @csid, @csname)"
                    : "update FStoreImportTemplet set ImportTempletName=@name, Memo=@memo, IsDef=@isdef, CsId=@csid, CsName=@csname where ImportTempletId=@id;"
                        + " delete from FStoreImportTempletDetail where ImportTempletId=@id",
                    new[] { "@id", "@name", "@memo", "@isdef", "@csid", "@csname" },
                    new object[] { id, sname.Text.Trim(), memo.Text, isdef.Checked ? 1 : 0, csid, csname.Text });
                Service.SaveTables(new[] { lines }, new[] { "FStoreImportTempletDetail" }, new[] { "ImportTempletDetailId" });
            }
            catch (Exception ex)
            {
                // The method returns before templetid and the row states change, so the form stays
                // dirty and the closing prompt still appears.
                BaseOp.Msg("数据保存不成功:" + ex.Message);
                return;
            }
            // From here on the form edits the saved template. After 另存, later saves go to the
            // copy.
            templetid = id;
            foreach (DataRow row in Mytable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    row["ImportID"] = id;
                }
            }
            // Clearing the row states lets FormClosing find no changes, and it also drops rows
            // marked deleted.
            Mytable.AcceptChanges();
            if (TableList != null)
            {
                // The row is matched on Number. A template not yet in the list gets a new row
                // appended.
                DataRow[] rows = TableList.Select("Number=" + id);
                DataRow row = rows.Length > 0 ? rows[0] : TableList.Rows.Add();
                row["Number"] = id;
                row["Name"] = sname.Text.Trim();
            }
            BaseOp.OpenSaved();
            // DialogResult is set only when the form is shown modally; a modal caller uses it to
            // tell that a save happened.
            if (this.Modal)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close after a successful modal save skips the prompt. Mytable is null if loading
            // never ran.
            if (Mytable == null || this.DialogResult == DialogResult.OK)
            {
                return;
            }
            MainList.EndEdit();
            if (Mytable.GetChanges() != null)
            {
                DialogResult dr = BaseOp.Msg("窗口信息未保存，是否保存？", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Yes)
                {
                    // If Save stops at a check or fails, the changes remain and the close is
                    // cancelled, so nothing is lost silently.
                    Save(false);
                    if (Mytable.GetChanges() != null)
                    {
                        e.Cancel = true;
                    }
                }
                // Choosing No lets the form close without saving.
                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region 表格
        private void Btn_ClearData_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0 && BaseOp.Msg("确定重置导入项目吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The loop runs backwards because deleting an added row removes it from the
                // collection and shifts the later indexes. Rows loaded from the database are only
                // marked deleted until Save.
                for (int i = Mytable.Rows.Count - 1; i >= 0; i--)
                {
                    Mytable.Rows[i].Delete();
                }
            }
        }

        private void Bnt_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // null selects every kind of row.
            SetImp(null, Bnt_SelectAll.Checked);
        }

        private void Btn_SelectHead_CheckedChanged(object sender, EventArgs e)
        {
            // Only header rows, those whose sname is 表头, follow this box.
            SetImp("表头", Btn_SelectHead.Checked);
        }

        /// <summary>Ticks or unticks the rows of one kind (all kinds when arg_type is null).</summary>
        private void SetImp(string arg_type, bool arg_check)
        {
            // CheckedChanged can fire before loading has set Mytable.
            if (Mytable == null)
            {
                return;
            }
            foreach (DataRow row in Mytable.Rows)
            {
                // Deleted rows are skipped because their fields cannot be written.
                if (row.RowState != DataRowState.Deleted && (arg_type == null || row["sname"].ToString() == arg_type))
                {
                    row["isimp"] = arg_check ? "1" : "0";
                }
            }
        }

        private void MainList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // EndEdit commits the checkbox first, so the value read below is the new tick state.
            if (e.RowIndex >= 0 && MainList.Columns[e.ColumnIndex].Name == "isimp")
            {
                MainList.EndEdit();
                // An unticked row keeps no column or default.
                if (MainList["isimp", e.RowIndex].Value.ToString() == "0")
                {
                    MainList["ExcelRow", e.RowIndex].Value = DBNull.Value;
                    MainList["ExcelCol", e.RowIndex].Value = DBNull.Value;
                    MainList["DefValue", e.RowIndex].Value = DBNull.Value;
                }
            }
        }

        private void MainList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A default value takes the place of the column.
            if (e.RowIndex >= 0 && MainList.Columns[e.ColumnIndex].Name == "DefValue"
                && MainList["DefValue", e.RowIndex].Value.ToString().Trim() != "")
            {
                MainList["ExcelCol", e.RowIndex].Value = DBNull.Value;
            }
        }

        private void MainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Line fields are shown in red to set them apart from header fields.
            if (MainList.Columns[e.ColumnIndex].Name == "sname" && e.Value != null && e.Value.ToString() == "明细")
            {
                e.CellStyle.ForeColor = Color.Red;
                e.CellStyle.SelectionForeColor = Color.Red;
            }
        }

        private void MainList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void MainList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        #endregion
    }
}
