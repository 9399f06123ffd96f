/*
 * Shows stock totals per storage location in a read-only grid. A search either comes from the
 * query dialog or from a location typed into the search box, and both go through BeginWork.
 * BeginWork shows a wait message and starts the background worker, whose DoWork fetches the table
 * through Logic.PlacenoStat. The completed handler then binds that table to the grid, adds totals
 * and closes the wait message, or shows the error instead. Mytable and FrmMessage are the state
 * that passes from the worker's start to its completion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;
using MyControls;

namespace GalteZo.Store.UI
{
    /// <summary>
    /// 库位存货统计
    /// </summary>
    public sealed class FrmPlacenoStat : FrmBaseList
    {
        private System.ComponentModel.IContainer components;
        public MyDataGridView MainList;
        private System.ComponentModel.BackgroundWorker MyWork;
        private ToolStrip MainTool;
        private MyToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private MyToolStripButton Btn_Out;
        private ToolStripSeparator toolStripSeparator3;
        private MyToolStripButton Btn_Qry;
        private WatermarkSearchBox TxtSearch;
        private DataGridViewTextBoxColumn placeno;
        private DataGridViewTextBoxColumn pdno;
        private DataGridViewTextBoxColumn pdname;
        private DataGridViewTextBoxColumn spec;
        private DataGridViewTextBoxColumn qty;
        private DataGridViewTextBoxColumn freezeqty;
        private DataGridViewTextBoxColumn useqty;
        private DataGridViewTextBoxColumn netweight;
        private DataGridViewTextBoxColumn grossweight;
        private DataGridViewTextBoxColumn vol;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn storeID;
        /// <summary>
        /// Holds the wait form of the most recent query; each BeginWork replaces it, and the
        /// completed handler closes whichever one it holds.
        /// </summary>
        private FrmMessage FrmMessage;
        private OparateStorage Logic;
        /// <summary>
        /// Written on the worker thread in DoWork and read on the UI thread in the completed
        /// handler; each query replaces the previous table.
        /// </summary>
        private DataTable Mytable;

        /// <summary>
        /// 库存库位统计构造
        /// </summary>
        public FrmPlacenoStat()
        {
            Logic = new OparateStorage();
            InitializeComponent();
        }

        #region Load ---

        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            // Giving the grid focus on load lets keyboard navigation start in the list without a
            // click.
            ActiveControl = MainList;
        }

        #endregion

        #region Method & Function ---

        /// <summary>
        ///信息加载　
        /// </summary>
        /// <param name="Arg_where">
        /// 查寻条件
        /// </param>
        /// <example>
        /// MyWork.RunWorkerAsync(e.Argument.ToString());
        ///</example>
        private void BeginWork(string Arg_where)
        {
            // A query started while another is still running is dropped, not queued, so the grid
            // shows the earlier filter's results.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                // An owned form stays above its owner, so the wait message cannot fall behind this
                // list.
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// 数据加载数据
        /// 在数据库中加载入数据
        /// </summary>
        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This runs on the worker thread, so it only stores the table; binding to the grid is
            // left to the completed handler on the UI thread.
            Mytable = Logic.PlacenoStat(e.Argument.ToString());
        }

        /// <summary>
        /// 加载完成　
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure Mytable is not bound, so the grid keeps the rows from the previous
            // successful query.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                    FrmMessage.Close();
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Bind first, then compute totals, because the sums are taken from the rows now in the
            // grid.
            MainList.DataSource = Mytable;
            MainList.DataGridViewShowSum("");
            // FrmMessage is null until the first query starts, and the handler must not fail then.
            if (FrmMessage != null)
                FrmMessage.Close();
        }

        #endregion
        #region Event ---

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The dialog is disposed only after StrWhere has been read inside this block.
            using (FrmstorageQry frm = new FrmstorageQry(false))
            {
                // StrWhere is handed on unchanged as the where text for PlacenoStat, the same
                // route the search box uses.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                   // A cancelled dialog leaves the current list as it is.
                   BeginWork(frm.StrWhere);
                }
            }
        }
               
        /// <summary>
        /// 删除行
        /// </summary>
        private void DelRow()
        {
            // Any exception here, including an id cell whose text is not a number, is swallowed,
            // so when the parse fails the row stays in the grid.
            try
            {
                if (MainList.RowCount > 0)
                {
                    long.Parse(MainList.Rows[MainList.CurrentRow.Index].Cells["id"].Value.ToString());
                    MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
                    MainList.Focus();
                    // After removal the current row moves to a neighbour, and selecting it keeps
                    // one row highlighted.
                    MainList.Rows[MainList.CurrentRow.Index].Selected = true;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 打印事件
        /// </summary>
        private void Btn_Print_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 导出到 Excel 
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports the rows as the grid shows them, so hidden columns and the current filter
            // follow the grid.
            BaseOp.ExportToExcel(MainList, "库位库存统计", true);
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
      
        /// <summary>
        /// 搜索框事件
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on blank or whitespace-only text does nothing, so an empty search never
            // reloads the list.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                 // Single quotes are doubled so the typed text stays inside the quoted literal,
                 // and % on both sides matches the location anywhere in placeno. For example, A'1
                 // becomes q.placeno like '%A''1%'.
                 string strSqlWhere = "q.placeno like '%" + TxtSearch.Text.Replace("'", "''") + "%'";
                 BeginWork(strSqlWhere);

                // Selecting the text means the next location typed replaces the previous one.
                TxtSearch.SelectAll();
            }
        }
        #endregion

        /// <summary>
        /// Having a handler attached stops the grid from showing its default error dialog when a
        /// cell value cannot be displayed.
        /// </summary>
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// components owns the designer-created non-visual parts such as the worker, so they are
        /// disposed with the form before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Each data column binds by DataPropertyName to a column of the table from PlacenoStat.
        /// storeID is bound but hidden, and Column1 has no data source and only fills the remaining
        /// width. Weight and volume use N2, so 1234.5 shows as 1,234.50 under a culture that uses
        /// commas for thousands. Only DoWork and RunWorkerCompleted are wired on the worker, so it
        /// has no progress handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle pdnoStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle qtyStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle freezeqtyStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle useqtyStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle netweightStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grossweightStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle volStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPlacenoStat));
            MainList = new MyDataGridView();
            placeno = new DataGridViewTextBoxColumn();
            pdno = new DataGridViewTextBoxColumn();
            pdname = new DataGridViewTextBoxColumn();
            spec = new DataGridViewTextBoxColumn();
            qty = new DataGridViewTextBoxColumn();
            freezeqty = new DataGridViewTextBoxColumn();
            useqty = new DataGridViewTextBoxColumn();
            netweight = new DataGridViewTextBoxColumn();
            grossweight = new DataGridViewTextBoxColumn();
            vol = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            storeID = new DataGridViewTextBoxColumn();
            MyWork = new System.ComponentModel.BackgroundWorker();
            MainTool = new ToolStrip();
            Btn_Close = new MyToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            Btn_Out = new MyToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            Btn_Qry = new MyToolStripButton();
            TxtSearch = new WatermarkSearchBox();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PicTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MainList).BeginInit();
            MainTool.SuspendLayout();
            SuspendLayout();
            // 
            // lbl_Title
            // 
            lbl_Title.Location = new Point(0, 498);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(MainList);
            // 
            // MainList
            // 
            MainList.AllowUserToAddRows = false;
            alternatingStyle.BackColor = Color.WhiteSmoke;
            MainList.AlternatingRowsDefaultCellStyle = alternatingStyle;
            MainList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            MainList.BackgroundColor = Color.White;
            MainList.BorderStyle = BorderStyle.None;
            MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = Color.FromArgb(220, 235, 243);
            columnHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            MainList.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            MainList.ColumnHeadersHeight = 22;
            MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            MainList.Columns.AddRange(new DataGridViewColumn[] {
            placeno,
            pdno,
            pdname,
            spec,
            qty,
            freezeqty,
            useqty,
            netweight,
            grossweight,
            vol,
            Column1,
            storeID});
            MainList.GridColor = Color.Silver;
            MainList.HighlightSelectedColumnHeaders = false;
            MainList.IsShowMenu = true;
            MainList.Location = new Point(2, 7);
            MainList.MultiSelect = false;
            MainList.Name = "MainList";
            MainList.PaintEnhancedSelection = false;
            MainList.ReadOnly = true;
            MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeadersStyle.BackColor = Color.White;
            rowHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            rowHeadersStyle.SelectionForeColor = Color.DodgerBlue;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            MainList.RowHeadersDefaultCellStyle = rowHeadersStyle;
            MainList.RowHeadersWidth = 40;
            MainList.Roworder = true;
            rowsStyle.ForeColor = Color.Black;
            rowsStyle.SelectionBackColor = Color.FromArgb(255, 213, 141);
            rowsStyle.SelectionForeColor = Color.Black;
            MainList.RowsDefaultCellStyle = rowsStyle;
            MainList.RowTemplate.Height = 21;
            MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MainList.Size = new Size(876, 490);
            MainList.TabIndex = 20;
            MainList.DataError += new DataGridViewDataErrorEventHandler(MainList_DataError);
            // 
            // placeno
            // 
            placeno.DataPropertyName = "placeno";
            placeno.HeaderText = "库位";
            placeno.Name = "placeno";
            placeno.ReadOnly = true;
            placeno.Width = 80;
            // 
            // pdno
            // 
            pdno.DataPropertyName = "pdno";
            pdnoStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pdno.DefaultCellStyle = pdnoStyle;
            pdno.FillWeight = 50F;
            pdno.HeaderText = "产品编号";
            pdno.Name = "pdno";
            pdno.ReadOnly = true;
            pdno.Width = 88;
            // 
            // pdname
            // 
            pdname.DataPropertyName = "pdname";
            pdname.HeaderText = "产品名称";
            pdname.Name = "pdname";
            pdname.ReadOnly = true;
            pdname.Width = 120;
            // 
            // spec
            // 
            spec.DataPropertyName = "spec";
            spec.HeaderText = "规格";
            spec.Name = "spec";
            spec.ReadOnly = true;
            // 
            // qty
            // 
            qty.DataPropertyName = "qty";
            qtyStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            qtyStyle.NullValue = null;
            qty.DefaultCellStyle = qtyStyle;
            qty.HeaderText = "数量";
            qty.Name = "qty";
            qty.ReadOnly = true;
            qty.Width = 90;
            // 
            // freezeqty
            // 
            freezeqty.DataPropertyName = "freezeqty";
            freezeqtyStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            freezeqtyStyle.NullValue = null;
            freezeqty.DefaultCellStyle = freezeqtyStyle;
            freezeqty.HeaderText = "冻结数量";
            freezeqty.Name = "freezeqty";
            freezeqty.ReadOnly = true;
            freezeqty.Width = 90;
            // 
            // useqty
            // 
            useqty.DataPropertyName = "useqty";
            useqtyStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            useqty.DefaultCellStyle = useqtyStyle;
            useqty.HeaderText = "可用数量";
            useqty.Name = "useqty";
            useqty.ReadOnly = true;
            useqty.Width = 90;
            // 
            // netweight
            // 
            netweight.DataPropertyName = "netweight";
            netweightStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            netweightStyle.Format = "N2";
            netweightStyle.NullValue = null;
            netweight.DefaultCellStyle = netweightStyle;
            netweight.HeaderText = "净重";
            netweight.Name = "netweight";
            netweight.ReadOnly = true;
            netweight.Width = 90;
            // 
            // grossweight
            // 
            grossweight.DataPropertyName = "grossweight";
            grossweightStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grossweightStyle.Format = "N2";
            grossweightStyle.NullValue = null;
            grossweight.DefaultCellStyle = grossweightStyle;
            grossweight.HeaderText = "毛重";
            grossweight.Name = "grossweight";
            grossweight.ReadOnly = true;
            grossweight.Width = 90;
            // 
            // vol
            // 
            vol.DataPropertyName = "vol";
            volStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            volStyle.Format = "N2";
            volStyle.NullValue = null;
            vol.DefaultCellStyle = volStyle;
            vol.FillWeight = 50F;
            vol.HeaderText = "体积";
            vol.Name = "vol";
            vol.ReadOnly = true;
            vol.Width = 90;
            // 
            // Column1
            // 
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column1.HeaderText = "";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            // 
            // storeID
            // 
            storeID.DataPropertyName = "storeID";
            storeID.HeaderText = "仓库ID";
            storeID.Name = "storeID";
            storeID.ReadOnly = true;
            storeID.Visible = false;
            // 
            // MyWork
            // 
            MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(MyWork_DoWork);
            MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(MyWork_RunWorkerCompleted);
            // 
            // MainTool
            // 
            MainTool.AutoSize = false;
            MainTool.BackColor = Color.FromArgb(237, 244, 249);
            MainTool.BackgroundImageLayout = ImageLayout.Stretch;
            MainTool.GripStyle = ToolStripGripStyle.Hidden;
            MainTool.Items.AddRange(new ToolStripItem[] {
            Btn_Close,
            toolStripSeparator1,
            Btn_Out,
            toolStripSeparator3,
            Btn_Qry});
            MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            MainTool.Location = new Point(0, 0);
            MainTool.Name = "MainTool";
            MainTool.Size = new Size(880, 27);
            MainTool.TabIndex = 76;
            // 
            // Btn_Close
            // 
            Btn_Close.Alignment = ToolStripItemAlignment.Right;
            Btn_Close.Image = (Image)resources.GetObject("Btn_Close.Image");
            Btn_Close.ImageTransparentColor = Color.Magenta;
            Btn_Close.Margin = new Padding(2, 1, 2, 2);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Padding = new Padding(0, 0, 1, 0);
            Btn_Close.Size = new Size(68, 24);
            Btn_Close.Text = "关闭";
            Btn_Close.Click += new EventHandler(Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 27);
            // 
            // Btn_Out
            // 
            Btn_Out.Alignment = ToolStripItemAlignment.Right;
            Btn_Out.Image = (Image)resources.GetObject("Btn_Out.Image");
            Btn_Out.ImageTransparentColor = Color.Magenta;
            Btn_Out.Margin = new Padding(2, 1, 2, 2);
            Btn_Out.Name = "Btn_Out";
            Btn_Out.Padding = new Padding(0, 0, 1, 0);
            Btn_Out.Size = new Size(68, 24);
            Btn_Out.Text = "导出";
            Btn_Out.Click += new EventHandler(Btn_Out_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 27);
            // 
            // Btn_Qry
            // 
            Btn_Qry.Alignment = ToolStripItemAlignment.Right;
            Btn_Qry.Image = (Image)resources.GetObject("Btn_Qry.Image");
            Btn_Qry.ImageTransparentColor = Color.Magenta;
            Btn_Qry.Margin = new Padding(2, 1, 2, 2);
            Btn_Qry.Name = "Btn_Qry";
            Btn_Qry.Padding = new Padding(0, 0, 1, 0);
            Btn_Qry.Size = new Size(68, 24);
            Btn_Qry.Text = "查询";
            Btn_Qry.Click += new EventHandler(Btn_Qry_Click);
            // 
            // TxtSearch
            // 
            TxtSearch.BackColor = Color.FromArgb(237, 244, 249);
            TxtSearch.BorderColor = Color.LightGray;
            TxtSearch.DropDownButtonBackColor = Color.FromArgb(237, 244, 249);
            TxtSearch.EmptyTextTip = "输入库位按回车查询";
            TxtSearch.EmptyTextTipColor = Color.Gray;
            TxtSearch.Image = (Image)resources.GetObject("TxtSearch.Image");
            TxtSearch.Location = new Point(0, 0);
            TxtSearch.Name = "TxtSearch";
            TxtSearch.Size = new Size(251, 24);
            TxtSearch.TabIndex = 77;
            TxtSearch.KeyDown += new KeyEventHandler(TxtSearch_KeyDown);
            // 
            // FrmPlacenoStat
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Billtype = "PlacenoStat";
            ClientSize = new Size(880, 523);
            Controls.Add(TxtSearch);
            Controls.Add(MainTool);
            Name = "FrmPlacenoStat";
            Text = "库位统计";
            Load += new EventHandler(FrmAuditingList_Load);
            Controls.SetChildIndex(groupBox1, 0);
            Controls.SetChildIndex(lbl_Title, 0);
            Controls.SetChildIndex(PicTitle, 0);
            Controls.SetChildIndex(MainTool, 0);
            Controls.SetChildIndex(TxtSearch, 0);
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PicTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)MainList).EndInit();
            MainTool.ResumeLayout(false);
            MainTool.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
