/*
 * Extends a Sunny.UI data grid with a right-click menu for copying a cell, hiding, freezing and
 * unfreezing a column, and opening search, filter, sort and column-setup dialogs, plus optional
 * row numbers, a border, Return-as-Tab navigation and Shift-click range marking. A right mouse-up
 * stores the click point in IntX and IntY, and the menu handlers hit-test that point to find the
 * cell or column to act on. SetCol reads column visibility, order and width from a per-form,
 * per-grid XML file, and the setup and sort dialogs run it again after they close. The ShowSum
 * family appends a read-only total row to the bound DataTable, with SumInto resolving column names
 * and writing DataTable.Compute sums into it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;

namespace MyControls
{
    /// <summary>
    /// 自定义右键加强版DataGridView
    /// </summary>
    public class MyDataGridView : Sunny.UI.UIDataGridView
    {
        /// <summary>
        /// When true, OnRowPostPaint draws 1-based row numbers on every row.
        /// </summary>
        private bool roworder;
        /// <summary>
        /// Decides whether the sort item is visible; it is read each time the menu opens.
        /// </summary>
        private bool isSort;
        private bool drawBorder;
        private bool isShowMenu;
        /// <summary>
        /// When true, Return is turned into a Tab keystroke in both ProcessDialogKey and OnKeyDown.
        /// </summary>
        private bool isEnter;
        /// <summary>
        /// Set while key value 16 is down and cleared on its release; OnCellClick marks ranges only
        /// while it is true.
        /// </summary>
        private bool KeyShift;
        /// <summary>
        /// Anchor row for Shift-click marking; -1 means no anchor yet, and releasing the key resets
        /// it to -1 so the next press starts a new range.
        /// </summary>
        private int BgRow;
        /// <summary>
        /// Client coordinates of the last right mouse-up; every menu handler hit-tests this point,
        /// so left clicks made in between don't change which cell the menu acts on.
        /// </summary>
        private int IntX;
        private int IntY;
        /// <summary>
        /// Name of the grid column that Shift-click ranges write 1 into; an empty string turns
        /// range marking off.
        /// </summary>
        private string selectColName;
        /// <summary>
        /// Container for the context menu created in InitializeComponent.
        /// </summary>
        private IContainer components;
        private ContextMenuStrip MyContextMenuStrip;
        private ToolStripMenuItem ItemHide;
        private ToolStripMenuItem ItemCopy;
        private ToolStripMenuItem ItemSort;
        private ToolStripMenuItem ItemSet;
        private ToolStripMenuItem ItemDz;
        private ToolStripMenuItem ItemJd;
        private ToolStripMenuItem ItemSearch;
        private ToolStripMenuItem ItemFilter;

        public bool HighlightSelectedColumnHeaders { get; set; }
        public bool PaintEnhancedSelection { get; set; }
        /// <summary>
        /// 是否显示排序菜单
        /// </summary>
        [DefaultValue(false)]
        [Description("是否显示排序菜单")]
        [Browsable(true)]
        public bool IsSort
        {
            get { return isSort; }
            set { isSort = value; }
        }

        /// <summary>
        /// 设置选择字段名称，KeyShift+单击进行多选设置
        /// </summary>
        [Description("选择字段名称")]
        [Browsable(true)]
        public string SelectColName
        {
            get { return selectColName; }
            set { selectColName = value; }
        }

        /// <summary>
        /// 是否按回车键转移光标
        /// </summary>
        [DefaultValue(true)]
        [Description("是否按回车键转移光标")]
        [Browsable(true)]
        public bool IsEnter
        {
            get { return isEnter; }
            set { isEnter = value; }
        }

        /// <summary>
        /// 是否显示弹出菜单
        /// </summary>
        [Description("是否显示弹出菜单")]
        [Browsable(true)]
        [DefaultValue(true)]
        public bool IsShowMenu
        {
            get { return isShowMenu; }
            set
            {
                // When turned off, the grid's menu is cleared only if it is this control's own
                // menu, so a ContextMenuStrip assigned from outside stays in place.
                isShowMenu = value;
                if (value)
                    this.ContextMenuStrip = MyContextMenuStrip;
                else if (this.ContextMenuStrip == MyContextMenuStrip)
                    this.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// 是否允许出现序号
        /// </summary>
        [Description("是否自动生产序号")]
        [DefaultValue(false)]
        [Browsable(true)]
        public bool Roworder
        {
            get { return roworder; }
            set { roworder = value; }
        }

        /// <summary>
        /// 是否显示边框
        /// </summary>
        [Description("是否绘制边框")]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool DrawBorder
        {
            get { return drawBorder; }
            set { drawBorder = value; }
        }

        public MyDataGridView()
            : base()
        {
            // Defaults are set before InitializeComponent builds the menu; BgRow starts at -1 so
            // the first Shift-click sets an anchor instead of marking rows.
            isShowMenu = true;
            isEnter = true;
            BgRow = -1;
            selectColName = "";
            InitializeComponent();

            this.AllowUserToOrderColumns = false;
            // This always takes the constructor default (true), because the property cannot be set
            // before the constructor runs. Changing IsShowMenu later attaches or removes the menu
            // through its setter.
            if (IsShowMenu)
            {
                this.ContextMenuStrip = MyContextMenuStrip;
            }
        }

        /// <summary>
        /// 个性化GridView初始化
        /// </summary>
        public void SetCol()
        {
            try
            {

                // The file name joins the startup folder, two global prefix and suffix strings,
                // and the form and grid names, so each grid on each form has its own file; a grid
                // not yet on a form makes FindForm return null, and the catch below then leaves
                // all columns unchanged.
                string fn = Application.StartupPath + GalteZo.GlobalVar.GlobalVar.SARYPAMETERLEFT + this.FindForm().Name + this.Name + GalteZo.GlobalVar.GlobalVar.SARYPAMETERRIGHT;
                if (File.Exists(fn))
                {
                    DataTable dt = new DataTable("ColumnConfig");
                    // ReadXml loads the schema and rows stored in the file; the loop below reads
                    // their Name, Visible, Order and Width fields.
                    dt.ReadXml(fn);
                    string colname = "";
                    int index = 0;//显示顺序
                    int isshow = 0;//是否显示
                    int coltag = 0;//列宽
                    DataRow[] dr = null;
                    foreach (DataGridViewColumn column in this.Columns)
                    {
                        colname = column.Name;
                        // The name is quoted inside the filter expression; only the first matching
                        // row is used, and grid columns with no row keep their current settings.
                        dr = dt.Select("Name='" + colname + "'");
                        if (dr.Length > 0)
                        {
                            //-----------列显示控制------------
                            isshow = int.Parse(dr[0]["Visible"].ToString());
                            // Visible 0 hides the column and any other number shows it; a value
                            // int.Parse rejects throws, and because the catch wraps the whole
                            // loop, the columns after it stay as they were.
                            if (isshow == 0)
                                column.Visible = false;
                            else
                                column.Visible = true;
                            //-----------排序控制------------
                            index = int.Parse(dr[0]["Order"].ToString());
                            // Order goes straight into DisplayIndex; an index outside the column
                            // range throws and ends the loop the same way.
                            column.DisplayIndex = index;
                            //-----------列宽设置------------
                            coltag = (dr[0]["Width"] == DBNull.Value) ? 0 : int.Parse(dr[0]["Width"].ToString());
                            // A missing Width becomes 0 and any value of 2 or less is skipped, so
                            // Width 80 sets 80 pixels while 0, 1 or 2 keep the current width.
                            if (coltag > 2)
                                column.Width = coltag;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // The silver frame is drawn after the base painting so it sits on top, along the
            // client edge.
            if (drawBorder)
                ControlPaint.DrawBorder(pe.Graphics, this.ClientRectangle, Color.Silver, ButtonBorderStyle.Solid);
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // Handlers run inside the base call; whatever they set for Cancel is then replaced
            // with false.
            base.OnDataError(displayErrorDialogIfNoHandler, e);
            e.Cancel = false;
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // Mono leaves the inherited row font empty; the row-number painters here and in the
            // dialogs draw with it, so it falls back to the grid's font.
            if (e.InheritedRowStyle.Font == null)
                e.InheritedRowStyle.Font = this.Font;
            base.OnRowPostPaint(e);

            // The number is RowIndex plus one, so row 0 shows 1; it is drawn 10 pixels right and 6
            // down from the row's top-left corner, over the row header, in the font ensured above.
            if (roworder == true)
            {
                using (SolidBrush b = new SolidBrush(Color.Black))
                {
                    e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6);
                }
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Returning true marks Return as handled, so the base call's own Return handling does
            // not run and only the sent Tab moves the focus.
            if (isEnter && keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            else
                return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// 复制单元格事件
        /// </summary>
        public void ItemCopy_Click(object sender, EventArgs e)
        {
            if (this.Rows.Count > 0)
            {
                try
                {
                    // Hit-testing outside a cell gives index -1, which makes the indexer throw;
                    // the empty catch then leaves the clipboard untouched.
                    int nRowIndex = this.HitTest(IntX, IntY).RowIndex;
                    int nColIndex = this.HitTest(IntX, IntY).ColumnIndex;
                    string CellValue = this[nColIndex, nRowIndex].FormattedValue.ToString();
                    // Passing true keeps the text on the clipboard after the application exits.
                    Clipboard.SetDataObject(CellValue, true);
                    IDataObject object2 = Clipboard.GetDataObject();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 隐藏列事件
        /// </summary>
        public void ItemHide_Click(object sender, EventArgs e)
        {
            if (this.Rows.Count > 0)
            {
                try
                {
                    // The column comes from the stored right-click point; a point outside any
                    // column gives -1, and the thrown exception is swallowed.
                    int nColIndex = this.HitTest(IntX, IntY).ColumnIndex;
                    this.Columns[nColIndex].Visible = false;
                }
                catch (Exception)
                {
                }
            }
        }

        public void ItemSet_Click(object sender, EventArgs e)
        {
            // The dialog receives this grid and is shown modally; SetCol runs only after it closes
            // and re-reads the configuration file whatever the dialog result was.
            using (FrmSetCol ff = new FrmSetCol(this))
            {
                ff.ShowDialog();
                SetCol();
            }
        }

        public void ItemSort_Click(object sender, EventArgs e)
        {
            // Sorting needs at least one row; with none, no dialog opens.
            if (this.Rows.Count > 0)
            {
                using (FrmSetSort fs = new FrmSetSort(this))
                {
                    fs.ShowDialog();
                    SetCol();
                }
            }
        }

        public void ItemDz_Click(object sender, EventArgs e)
        {
            try
            {
                // Freezes the column under the stored right-click point; the handler below
                // unfreezes it the same way.
                int nColIndex = this.HitTest(IntX, IntY).ColumnIndex;
                this.Columns[nColIndex].Frozen = true;
            }
            catch (Exception)
            {
            }
        }

        public void ItemJd_Click(object sender, EventArgs e)
        {
            try
            {
                int nColIndex = this.HitTest(IntX, IntY).ColumnIndex;
                this.Columns[nColIndex].Frozen = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 设置统计列
        /// </summary>
        public void ShowSum(string arg_colname)
        {
            if (this.Rows.Count > 0)
            {
                // DataSource must itself be a DataTable or the cast throws; the new row is added
                // to the table, and the grid's last row is then taken as the one showing it.
                DataTable dt = (DataTable)this.DataSource;
                DataRow drw = dt.NewRow();
                dt.Rows.Add(drw);
                DataGridViewRow dgvr = this.Rows[this.Rows.Count - 1];
                dgvr.ReadOnly = true;
                dgvr.DefaultCellStyle.BackColor = Color.WhiteSmoke;
                // The label goes into the first grid column.
                dgvr.Cells[0].Value = "合计：";
                SumInto(drw, arg_colname);
                // AcceptChanges marks the total row Unchanged instead of Added, so code looking
                // for the table's added rows does not see it; the other two ShowSum overloads
                // leave it Added.
                drw.AcceptChanges();
            }
        }

        /// <summary>
        /// 设置统计列索引位置
        /// </summary>
        public void ShowSum(string arg_colname, int arg_colindex)
        {
            if (this.Rows.Count > 0)
            {
                DataTable dt = (DataTable)this.DataSource;
                DataRow drw = dt.NewRow();
                dt.Rows.Add(drw);
                DataGridViewRow dgvr = this.Rows[this.Rows.Count - 1];
                dgvr.ReadOnly = true;
                dgvr.DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
                // Same steps as the first overload, but the label goes into the column at
                // arg_colindex.
                dgvr.Cells[arg_colindex].Value = "合计：";
                SumInto(drw, arg_colname);
            }
        }

        /// <summary>
        /// 设置统计列支持多列设置
        /// </summary>
        public void ShowSum(string arg_colname, string dvcolname)
        {
            if (this.Rows.Count > 0)
            {
                DataTable dt = (DataTable)this.DataSource;
                DataRow drw = dt.NewRow();
                dt.Rows.Add(drw);
                DataGridViewRow dgvr = this.Rows[this.Rows.Count - 1];
                dgvr.ReadOnly = true;
                dgvr.DefaultCellStyle.BackColor = Color.WhiteSmoke;
                dgvr.Cells[0].Value = "合计：";
                SumInto(drw, arg_colname);
            }
        }

        /// <summary>
        /// 设置统计列（列名以逗号、分号或竖线分隔）；表中没有的列或不是数值的列跳过
        /// </summary>
        public void DataGridViewShowSum(string arg_colname)
        {
            DataGridViewShowSum(arg_colname, 0);
        }

        /// <summary>
        /// 设置统计列，“合计：”写在 arg_colindex 列
        /// </summary>
        public void DataGridViewShowSum(string arg_colname, int arg_colindex)
        {
            // Unlike ShowSum, a grid not bound directly to a DataTable is left alone instead of
            // throwing.
            DataTable dt = this.DataSource as DataTable;
            if (dt == null)
                return;
            List<string> cols = new List<string>();
            // Keeps only entries that name a number-typed table column, so "Qty,Name,Price" with a
            // text Name becomes "Qty;Price"; header texts are dropped here because they are not
            // table columns. If nothing is left, ShowSum still adds a labelled row with no sums,
            // provided the grid has rows.
            foreach (string ColName in arg_colname.Split(';', ',', '|'))
                if (dt.Columns.Contains(ColName) && IsNumber(dt.Columns[ColName].DataType))
                    cols.Add(ColName);
            ShowSum(string.Join(";", cols.ToArray()), arg_colindex);
        }

        /// <summary>
        /// Entries are separated by semicolons, commas or bars (callers use all three). An entry is a
        /// column of the bound table or a grid column's header text (its DataPropertyName is summed);
        /// only number columns are summed, so an empty entry, a text column or a name of no column adds nothing.
        /// </summary>
        private void SumInto(DataRow drw, string arg_colname)
        {
            DataTable dt = drw.Table;
            // Each entry is summed on its own; the total row is already in the table but empty,
            // and sum skips DBNull, so rows holding 10 and 20 give 30. A column named twice is
            // summed again with that 30 included, giving 60.
            foreach (string ArgName in arg_colname.Split(';', ',', '|'))
            {
                string ColName = ArgName;
                // An entry that is not a table column is matched against header texts; once it
                // maps to a DataPropertyName that is a table column, later columns stop replacing
                // it, so the first such match wins.
                foreach (DataGridViewColumn column in this.Columns)
                    if (!dt.Columns.Contains(ColName) && ArgName != "" && column.HeaderText == ArgName)
                        ColName = column.DataPropertyName;
                if (dt.Columns.Contains(ColName) && IsNumber(dt.Columns[ColName].DataType))
                    drw[ColName] = dt.Compute("sum(" + ColName + ")", "");
            }
        }

        private static bool IsNumber(Type t)
        {
            // Only these six types count; byte, unsigned and other numeric types are not summed.
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short);
        }

        /// <summary>
        /// Exposes the grid's explicitly implemented ISupportInitialize BeginInit as a public
        /// method; EndInit below does the same for the closing call.
        /// </summary>
        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }

        public void ShowEditSum(string arg_colname, int arg_colindex)
        {
            if (this.Rows.Count > 0)
            {
                DataTable dt = (DataTable)this.DataSource;
                DataRow drw = dt.NewRow();
                dt.Rows.Add(drw);
                DataGridViewRow dgvr = this.Rows[this.Rows.Count - 1];
                dgvr.ReadOnly = true;
                dgvr.DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
                dgvr.Cells[arg_colindex].Value = "合计：";
                // Unlike SumInto, entries are neither mapped from header text nor type-checked, so
                // each non-empty one must name a table column that Compute can sum, or the
                // exception reaches the caller.
                string[] ArrArg = arg_colname.Split(';', ',', '|');
                foreach (string ColName in ArrArg)
                {
                    if (ColName != "")
                        drw[ColName] = dt.Compute("sum(" + ColName + ")", "");
                    // AcceptChanges runs after every entry, empty ones included; the row is
                    // Unchanged once the loop finishes.
                    drw.AcceptChanges();
                }
            }
        }

        private void ItemSearch_Click(object sender, EventArgs e)
        {
            InputBox ib = new InputBox(this);//InputBox是自定义对话框，如果Owner属性不设置为本窗体，在父窗体会产生滚动条
            ib.Owner = this.FindForm();
            // Shown modelessly, so this returns at once and the box stays open beside the grid.
            ib.Show();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // This sends Tab only when IsEnter is on, as a fallback for Return keys that
            // ProcessDialogKey did not handle.
            if (isEnter && e.KeyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
            // Key value 16 sets KeyShift and a hand cursor; OnKeyUp undoes both and drops the
            // range anchor.
            if (e.KeyValue == 16)
            {
                KeyShift = true;
                this.Cursor = System.Windows.Forms.Cursors.Hand;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyValue == 16)
            {
                KeyShift = false;
                BgRow = -1;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            base.OnKeyUp(e);
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            // Range marking needs a SelectColName, at least one row and KeyShift; the first such
            // click only records the current row as the anchor.
            if (selectColName != "")
            {
                if (this.Rows.Count > 0 && KeyShift)
                {
                    if (BgRow == -1)
                        BgRow = this.CurrentRow.Index;
                    else
                    {
                        int EndRow = this.CurrentRow.Index;
                        // Marks rows between the anchor and the clicked row, both included and in
                        // either direction, then makes the clicked row the new anchor. So anchor 2
                        // and a click on row 5 set rows 2 to 5, and the next click continues from 5.
                        for (int i = Math.Min(BgRow, EndRow); i <= Math.Max(BgRow, EndRow); i++)
                        {
                            this[selectColName, i].Value = 1;
                        }
                        BgRow = EndRow;
                    }

                }
            }
            base.OnCellClick(e);
        }

        private void ItemFilter_Click(object sender, EventArgs e)
        {
            // The filter dialog opens with true here and with false in ReturnWhere, which reads
            // its strWhere.
            using (FrmSetFilter ff = new FrmSetFilter(this, true))
            {
                ff.ShowDialog();
            }
        }

        /// <summary>
        /// 返回过滤条件
        /// </summary>
        /// <returns></returns>
        public string ReturnWhere()
        {
            string strWhere = "";
            // strWhere is read only when the dialog closes with OK; any other result returns an
            // empty string.
            using (FrmSetFilter ff = new FrmSetFilter(this, false))
            {
                if (ff.ShowDialog() == DialogResult.OK)
                    strWhere = ff.strWhere;
            }
            return strWhere;
        }

        /// <summary>
        /// 获取鼠标的位置
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Only the right button records the point, which the menu handlers above hit-test.
            if (e.Button == MouseButtons.Right)
            {
                this.IntX = e.X;
                this.IntY = e.Y;
            }
            base.OnMouseUp(e);
        }

        /// <summary>
        /// 是否开启排序菜单
        /// </summary>
        private void MyContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Runs each time the menu opens, so a change to IsSort shows on the next opening.
            if (isSort)
                ItemSort.Visible = true;
            else
                ItemSort.Visible = false;
        }

        #region Windows 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, so disposing it releases the menu together with
            // the grid.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MyContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemHide = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemDz = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemJd = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemSort = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemSet = new System.Windows.Forms.ToolStripMenuItem();
            this.MyContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MyContextMenuStrip
            // 
            this.MyContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ItemCopy,
            this.ItemHide,
            this.ItemDz,
            this.ItemJd,
            this.ItemSearch,
            this.ItemFilter,
            this.ItemSort,
            this.ItemSet});
            this.MyContextMenuStrip.Name = "MyContextMenuStrip";
            this.MyContextMenuStrip.Size = new System.Drawing.Size(95, 180);
            this.MyContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.MyContextMenuStrip_Opening);
            // 
            // ItemCopy
            // 
            this.ItemCopy.Name = "ItemCopy";
            this.ItemCopy.Size = new System.Drawing.Size(94, 22);
            this.ItemCopy.Text = "复制(&c)";
            this.ItemCopy.Click += new System.EventHandler(this.ItemCopy_Click);
            // 
            // ItemHide
            // 
            this.ItemHide.Name = "ItemHide";
            this.ItemHide.Size = new System.Drawing.Size(94, 22);
            this.ItemHide.Text = "隐藏(&H)";
            this.ItemHide.Click += new System.EventHandler(this.ItemHide_Click);
            // 
            // ItemDz
            // 
            this.ItemDz.Name = "ItemDz";
            this.ItemDz.Size = new System.Drawing.Size(94, 22);
            this.ItemDz.Text = "冻结(&F)";
            this.ItemDz.Click += new System.EventHandler(this.ItemDz_Click);
            // 
            // ItemJd
            // 
            this.ItemJd.Name = "ItemJd";
            this.ItemJd.Size = new System.Drawing.Size(94, 22);
            this.ItemJd.Text = "解冻(&J)";
            this.ItemJd.Click += new System.EventHandler(this.ItemJd_Click);
            // 
            // ItemSearch
            // 
            this.ItemSearch.Name = "ItemSearch";
            this.ItemSearch.Size = new System.Drawing.Size(94, 22);
            this.ItemSearch.Text = "筛选(&S)";
            this.ItemSearch.Click += new System.EventHandler(this.ItemSearch_Click);
            // 
            // ItemFilter
            // 
            this.ItemFilter.Name = "ItemFilter";
            this.ItemFilter.Size = new System.Drawing.Size(94, 22);
            this.ItemFilter.Text = "查询(&R)";
            this.ItemFilter.Click += new System.EventHandler(this.ItemFilter_Click);
            // 
            // ItemSort
            // 
            this.ItemSort.Name = "ItemSort";
            this.ItemSort.Size = new System.Drawing.Size(94, 22);
            this.ItemSort.Text = "排序(&L)";
            this.ItemSort.Click += new System.EventHandler(this.ItemSort_Click);
            // 
            // ItemSet
            // 
            this.ItemSet.Name = "ItemSet";
            this.ItemSet.Size = new System.Drawing.Size(94, 22);
            this.ItemSet.Text = "定制(&T)";
            this.ItemSet.Click += new System.EventHandler(this.ItemSet_Click);
            // 
            // MyDataGridView
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.AutoGenerateColumns = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.MultiSelect = false;
            this.RowTemplate.Height = 23;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.StripeOddColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.MyContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
