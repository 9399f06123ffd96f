/*
 * Lists taxpayer records in a read-only grid and lets the user search, edit, copy and export them.
 * On load, Mytable is handed to Logic.IniCs and then bound to the grid. A search builds a where
 * fragment, either from the quick-search box or from the FrmCsQry dialog, and hands it to a
 * BackgroundWorker. The worker appends the isdel filter and replaces Mytable on its own thread,
 * and the completion handler binds the result and closes the progress popup. Edit and copy both
 * open FrmCs for the selected row's hidden csId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;
using System.ComponentModel;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;

namespace GalteZo.Master.UI
{
    public class FrmTaxpayer : FrmBaseList
    {
        public FrmTaxpayer()
        {
            InitializeComponent();
            // Logic is created after the controls exist; both the Load handler and the worker's
            // DoWork call it.
            Logic=new OparateClient();
        }
        /// <summary>
        /// Each query replaces this reference wholesale, so a FrmCs keeps whichever table was
        /// current when it opened.
        /// </summary>
        public DataTable Mytable = new DataTable();
        /// <summary>
        /// A new progress popup is created for each query and closed in the completion handler.
        /// </summary>
        private FrmMessage FrmMessage;
        OparateClient Logic;

        private IContainer components;
        public MyDataGridView MainList;
        protected BackgroundWorker MyWork;
        private ToolStrip MainTool;
        private MyToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private MyToolStripButton Btn_Out;
        private ToolStripSeparator toolStripSeparator;
        private WatermarkSearchBox TxtSearch;
        private MyToolStripButton Btn_Modify;
        private MyToolStripButton Btn_Qry;
        private DataGridViewTextBoxColumn csno;
        private DataGridViewTextBoxColumn csname;
        private DataGridViewTextBoxColumn taxpayer;
        private DataGridViewTextBoxColumn fullname;
        private DataGridViewTextBoxColumn address;
        private DataGridViewTextBoxColumn financetel;
        private DataGridViewTextBoxColumn csbank;
        private DataGridViewTextBoxColumn csAccountno;
        private DataGridViewTextBoxColumn taxno;
        private DataGridViewTextBoxColumn cstype;
        private DataGridViewTextBoxColumn memo;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn csid;
        private DataGridViewTextBoxColumn warranted;
        private DataGridViewTextBoxColumn isdel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle csnameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle taxpayerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cstypeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle warrantedStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTaxpayer));
            this.MainList = new MyDataGridView();
            this.csno = new DataGridViewTextBoxColumn();
            this.csname = new DataGridViewTextBoxColumn();
            this.taxpayer = new DataGridViewTextBoxColumn();
            this.fullname = new DataGridViewTextBoxColumn();
            this.address = new DataGridViewTextBoxColumn();
            this.financetel = new DataGridViewTextBoxColumn();
            this.csbank = new DataGridViewTextBoxColumn();
            this.csAccountno = new DataGridViewTextBoxColumn();
            this.taxno = new DataGridViewTextBoxColumn();
            this.cstype = new DataGridViewTextBoxColumn();
            this.memo = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.csid = new DataGridViewTextBoxColumn();
            this.warranted = new DataGridViewTextBoxColumn();
            this.isdel = new DataGridViewTextBoxColumn();
            this.MyWork = new BackgroundWorker();
            this.MainTool = new ToolStrip();
            this.Btn_Close = new MyToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Btn_Out = new MyToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.Btn_Modify = new MyToolStripButton();
            this.Btn_Qry = new MyToolStripButton();
            this.TxtSearch = new WatermarkSearchBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.PicTitle)).BeginInit();
            ((ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new Point(0, 578);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Size = new Size(1161, 580);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(220, 235, 243);
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new DataGridViewColumn[] {
            this.csno,
            this.csname,
            this.taxpayer,
            this.fullname,
            this.address,
            this.financetel,
            this.csbank,
            this.csAccountno,
            this.taxno,
            this.cstype,
            this.memo,
            this.Column1,
            this.csid,
            this.warranted,
            this.isdel});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = cellStyle;
            this.MainList.GridColor = Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = Color.White;
            rowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            rowHeaderStyle.SelectionForeColor = Color.DodgerBlue;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            rowsStyle.ForeColor = Color.Black;
            rowsStyle.SelectionBackColor = Color.FromArgb(255, 213, 141);
            rowsStyle.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = rowsStyle;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new Size(1158, 569);
            this.MainList.TabIndex = 13;
            this.MainList.DoubleClick += new EventHandler(this.MainList_DoubleClick);
            // 
            // csno
            // 
            this.csno.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.csno.DataPropertyName = "csno";
            this.csno.FillWeight = 49.02382F;
            this.csno.HeaderText = "编号";
            this.csno.Name = "csno";
            this.csno.ReadOnly = true;
            this.csno.Width = 86;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            csnameStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.csname.DefaultCellStyle = csnameStyle;
            this.csname.FillWeight = 50F;
            this.csname.HeaderText = "简称";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // taxpayer
            // 
            this.taxpayer.DataPropertyName = "taxpayer";
            taxpayerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.taxpayer.DefaultCellStyle = taxpayerStyle;
            this.taxpayer.HeaderText = "纳税人";
            this.taxpayer.Name = "taxpayer";
            this.taxpayer.ReadOnly = true;
            this.taxpayer.Width = 76;
            // 
            // fullname
            // 
            this.fullname.DataPropertyName = "fullname";
            this.fullname.HeaderText = "全称";
            this.fullname.Name = "fullname";
            this.fullname.ReadOnly = true;
            this.fullname.Width = 230;
            // 
            // address
            // 
            this.address.DataPropertyName = "address";
            this.address.FillWeight = 127.4619F;
            this.address.HeaderText = "地址";
            this.address.Name = "address";
            this.address.ReadOnly = true;
            this.address.Width = 330;
            // 
            // financetel
            // 
            this.financetel.DataPropertyName = "financetel";
            this.financetel.FillWeight = 70F;
            this.financetel.HeaderText = "财务电话";
            this.financetel.Name = "financetel";
            this.financetel.ReadOnly = true;
            // 
            // csbank
            // 
            this.csbank.DataPropertyName = "csbank";
            this.csbank.HeaderText = "开户银行";
            this.csbank.Name = "csbank";
            this.csbank.ReadOnly = true;
            this.csbank.Width = 220;
            // 
            // csAccountno
            // 
            this.csAccountno.DataPropertyName = "csAccountno";
            this.csAccountno.HeaderText = "银行账号";
            this.csAccountno.Name = "csAccountno";
            this.csAccountno.ReadOnly = true;
            this.csAccountno.Width = 120;
            // 
            // taxno
            // 
            this.taxno.DataPropertyName = "taxno";
            this.taxno.HeaderText = "税号";
            this.taxno.Name = "taxno";
            this.taxno.ReadOnly = true;
            this.taxno.Width = 88;
            // 
            // cstype
            // 
            this.cstype.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.cstype.DataPropertyName = "cstype";
            cstypeStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.cstype.DefaultCellStyle = cstypeStyle;
            this.cstype.FillWeight = 50F;
            this.cstype.HeaderText = "类型";
            this.cstype.Name = "cstype";
            this.cstype.ReadOnly = true;
            this.cstype.Width = 70;
            // 
            // memo
            // 
            this.memo.DataPropertyName = "memo";
            this.memo.HeaderText = "备注";
            this.memo.Name = "memo";
            this.memo.ReadOnly = true;
            this.memo.Width = 150;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // csid
            // 
            this.csid.DataPropertyName = "csId";
            this.csid.HeaderText = "csId";
            this.csid.Name = "csId";
            this.csid.ReadOnly = true;
            this.csid.Visible = false;
            // 
            // warranted
            // 
            this.warranted.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.warranted.DataPropertyName = "warranted";
            warrantedStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.warranted.DefaultCellStyle = warrantedStyle;
            this.warranted.HeaderText = "审核";
            this.warranted.Name = "warranted";
            this.warranted.ReadOnly = true;
            this.warranted.Visible = false;
            this.warranted.Width = 66;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.ReadOnly = true;
            this.isdel.Visible = false;
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = Color.FromArgb(237, 244, 249);
            this.MainTool.BackgroundImageLayout = ImageLayout.Stretch;
            this.MainTool.GripStyle = ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.toolStripSeparator,
            this.Btn_Modify,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new Size(1160, 27);
            this.MainTool.TabIndex = 66;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = Color.Magenta;
            this.Btn_Close.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new Size(50, 24);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = Color.Magenta;
            this.Btn_Out.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new Size(68, 24);
            this.Btn_Out.Text = "导出";
            this.Btn_Out.Click += new EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new Size(6, 27);
            // 
            // Btn_Modify
            // 
            this.Btn_Modify.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Modify.Image = ((Image)(resources.GetObject("Btn_Modify.Image")));
            this.Btn_Modify.ImageTransparentColor = Color.Magenta;
            this.Btn_Modify.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Modify.Name = "Btn_Modify";
            this.Btn_Modify.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Modify.Size = new Size(50, 24);
            this.Btn_Modify.Text = "修改";
            this.Btn_Modify.Click += new EventHandler(this.Btn_Modify_Click);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Qry.Image = ((Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = Color.Magenta;
            this.Btn_Qry.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new Size(50, 24);
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.Click += new EventHandler(this.Btn_Qry_Click);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = Color.FromArgb(237, 244, 249);
            this.TxtSearch.BorderColor = Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = Color.FromArgb(237, 244, 249);
            this.TxtSearch.EmptyTextTip = "输入查询内容后回车";
            this.TxtSearch.EmptyTextTipColor = Color.Gray;
            this.TxtSearch.Image = ((Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new Point(1, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new Size(238, 24);
            this.TxtSearch.TabIndex = 70;
            this.TxtSearch.KeyDown += new KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // FrmTaxpayer
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Billtype = "Taxpayer";
            this.ClientSize = new Size(1160, 602);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmTaxpayer";
            this.Text = "纳税人资料";
            this.Load += new EventHandler(this.FrmTaxpayer_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.PicTitle)).EndInit();
            ((ISupportInitialize)(this.MainList)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //新建线程
        void BeginWork(string Arg_where)
        {
            // A query started while the worker is busy is dropped without notice, because
            // RunWorkerAsync cannot be called on a busy worker.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }
        //运行
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            string where_c=e.Argument.ToString();
            // Appending works only if the fragment is empty or ends with "and ", e.g. quick search
            // "x" gives " (csname='x' or taxpayer='x' or financetel='x' ) and  isdel=0 ".
            where_c += " isdel=0 ";//单位状态 有效
            // This runs on the worker thread, so it only assigns the field; the grid is bound
            // later in the completion handler.
            Mytable = Logic.RetrieveCsList(Billtype,where_c);//读取企业数据
        }
        //完成
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure, DataSource is left as it was, so the grid keeps showing the previous
            // results.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }
        //窗体加载
        private void FrmTaxpayer_Load(object sender, EventArgs e)
        {
            MainList.SetCol();                          //排序
            BaseOp.ButtonRole(this);                    //按钮权限
            // Mytable must be handed to IniCs before binding, because the grid shows whatever this
            // table holds.
            Logic.IniCs(Mytable);
            MainList.DataSource=Mytable;
            ActiveControl = TxtSearch;
        }

        //修改
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            long id = 0;
            if (MainList.Rows.Count > 0)
            {
                // The current row's hidden csId column is parsed as Int64; the false flag is what
                // separates editing from the copy path below.
                id = Int64.Parse(MainList["csId", MainList.CurrentRow.Index].Value.ToString());
                var Frm = new FrmCs(id,Billtype,Mytable,false);
                Frm.Owner = this;
                Frm.Show();
            }
        }

        //双击编辑
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click only edits when the Modify button is visible, so it follows the same
            // rule as the toolbar button.
            if (Btn_Modify.Visible == true)
            {
                Btn_Modify_Click(sender, e);
            }
        }

        //导出Excel
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }

        //条件查询
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmCsQry frm = new FrmCsQry())
            {
                if (frm.ShowDialog() == DialogResult.OK)//如果正常点击确定按钮
                {
                    // StrWhere is read before the using block disposes the dialog, and a query
                    // runs only when the dialog returns OK.
                    BeginWork(frm.StrWhere);
                }
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)//快速查询
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (TxtSearch.Text == "")
                {
                    BaseOp.Msg("请输入查询项后再查询!");
                    TxtSearch._textBox.Focus();
                    return;
                }
                // Each single quote is doubled so the key stays inside the quoted literal, e.g.
                // O'Neil becomes O''Neil; the columns must match the key exactly.
                string key = TxtSearch.Text.Replace("'", "''");
                string where_c;
                where_c = " (csname='" + key + "' or taxpayer='" + key + "' or "
                    + "financetel='" + key + "' ) and ";
                BeginWork(where_c);
            }
        }
        
        private void Btn_Copy_Click(object sender, EventArgs e)
        {
            long id = 0;
            if (MainList.Rows.Count > 0)
            {
                id = Int64.Parse(MainList["csId", MainList.CurrentRow.Index].Value.ToString());
                // Same lookup as Btn_Modify_Click, but the true flag opens FrmCs in copy mode.
                var Frm = new FrmCs(id, Billtype, Mytable,true);
                Frm.Owner = this;
                Frm.Show();
            }
        }
    }
}
