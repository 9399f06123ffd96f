/*
 * Shows a read-only grid of sale import balance rows and loads the rows off the UI thread. Every
 * query path builds a SQL condition that starts with " and " and hands it to BeginWork. The paths
 * are the current-month and previous-month menu items, the query dialog, and Enter in the search
 * box. BeginWork starts MyWork only when it is idle. MyWork_DoWork fetches a DataTable through
 * OparateFee into Mytable. MyWork_RunWorkerCompleted then binds that table to MainList on the UI
 * thread, totals two columns and closes the progress form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Report.Logic;
namespace GalteZo.Report.UI
{
    public sealed class FrmStatSaleInportStill_B : GalteZo.Common.Client.FrmBaseList
    {
        private GalteZo.Common.Client.FrmMessage FrmMessage;
        /// <summary>
        /// MyWork_DoWork writes this on the worker thread and MyWork_RunWorkerCompleted reads it
        /// afterwards, so the two never touch it at the same time.
        /// </summary>
        private DataTable Mytable;

        /// <summary>
        /// These hold the date bounds of the last month shortcut used; the query dialog and the
        /// search box leave them unchanged.
        /// </summary>
        private string Strbgdate, Streddate,strShowDate;

        private OparateFee Logic;

        private System.ComponentModel.IContainer components;
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        private ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Out;
        private ToolStripSeparator toolStripSeparator2;
        private MyControls.MyToolStripSplitButton Btn_Qry;
        private ToolStripMenuItem 当月费用ToolStripMenuItem;
        private ToolStripMenuItem 上月费用ToolStripMenuItem;
        private MyControls.MyDataGridView MainList;
        private DataGridViewTextBoxColumn stype;
        private DataGridViewTextBoxColumn csname;
        private DataGridViewTextBoxColumn feedate;
        private DataGridViewTextBoxColumn accbillno;
        private DataGridViewTextBoxColumn cslinker;
        private DataGridViewTextBoxColumn currency;
        private DataGridViewTextBoxColumn thispay;
        private DataGridViewTextBoxColumn exchangerate;
        private DataGridViewTextBoxColumn bsthispay;
        private DataGridViewTextBoxColumn selfbank;
        private DataGridViewTextBoxColumn noteno;
        private DataGridViewTextBoxColumn sealno;
        private DataGridViewTextBoxColumn billno;
        private DataGridViewTextBoxColumn carryno;
        private DataGridViewTextBoxColumn contractno;
        private DataGridViewTextBoxColumn invoiceno;
        private DataGridViewTextBoxColumn tabno;
        private DataGridViewTextBoxColumn jsdw;
        private DataGridViewTextBoxColumn feecurrency;
        private DataGridViewTextBoxColumn sumamt;
        private DataGridViewTextBoxColumn feerate;
        private DataGridViewTextBoxColumn bsamt;
        private DataGridViewTextBoxColumn billcur_cw;
        private DataGridViewTextBoxColumn ghthispay;
        private DataGridViewTextBoxColumn ghexchange;
        private DataGridViewTextBoxColumn bsthispay_cw;
        private DataGridViewTextBoxColumn CounterFee;
        private DataGridViewTextBoxColumn stillamt;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn storeid;

        /// <summary>
        /// Styles are loaded after InitializeComponent because the grid and toolbar must exist
        /// first; the OparateFee created here serves every query.
        /// </summary>
        public FrmStatSaleInportStill_B()
        {
            InitializeComponent();

            Loadmodesinfo.LoadStyle(MainList);
           
            Loadmodesinfo.LoadStyle(MainTool);


            Strbgdate = ""; ;
            Streddate = "";
            strShowDate = "";
                       
            Logic = new OparateFee();
        }

        /// <summary>
        /// Sets up the grid columns, applies button roles to this form, and gives the grid focus.
        /// </summary>
        void FrmAuditingList_Load(object sender, EventArgs e)
        {

            this.MainList.SetCol();

            BaseOp.ButtonRole(this);

            this.ActiveControl = this.MainList;
        }
        /// <summary>
        /// 开始工作
        /// </summary>
        /// <param name="arg_where"></param>
        void BeginWork(string arg_where)
        {
            // While a query is running, a new request is dropped without notice rather than
            // queued, so only one fetch writes Mytable at a time.
            if (MyWork.IsBusy == false)
            {
                // A new progress form is made for each run; the completed handler closes it on
                // both the error and success paths.
                FrmMessage = new FrmMessage();

                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(arg_where);

                this.MyWork.WorkerReportsProgress = true;
            }
        }
        void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This runs off the UI thread, so it must not touch controls; an exception thrown here
            // reaches the completed handler as e.Error.
            Mytable = Logic.StatSaleInportStill_B( e.Argument.ToString());  
        }

        void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps the rows it showed before, and only the error text is
            // shown.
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

            // The two amount column names are passed as one comma-separated string.
            MainList.ShowSum("sumamt,stillamt");

            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }

        }
        /// <summary>
        /// 当月费用
        /// </summary>
        void Rbt_Now_Click(object sender, EventArgs e)
        {
            // s[0] and s[1] are compared as text against the first ten characters of a style-121
            // conversion, which is yyyy-mm-dd. Both bounds therefore need that form, and the range
            // includes both ends.
            string[] s = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = s[0];
            Streddate = s[1];
            string strText = @" and convert(nvarchar(10),a.sailer.billdate,121)>='" + Strbgdate + "' and convert(nvarchar(10),a.sailer.billdate,121)<='" + Streddate + "'";
            strShowDate = Strbgdate + "至" + Streddate;
             
            BeginWork(strText);

        }
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The dialog supplies the whole condition in StrWhere. Nothing runs if the dialog is
            // cancelled, and the using block disposes it either way.
            using (GalteZo.Financia.UI.FrmStatInportStillQry f = new Financia.UI.FrmStatInportStillQry())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(f.StrWhere);
                }
            }
        }

        void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, true);
        }

        void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Blank or whitespace-only text starts no query.
            if (e.KeyCode == Keys.Enter && TxtSearch.Text.Trim() != "")
            {
                // Doubling single quotes keeps the value inside its SQL literal, for example ab'c
                // becomes ab''c. Without % in the input, like compares the whole value.
                string strValue = TxtSearch.Text.Trim().Replace("'", "''");
                string strWhere = @" and ( a.sailer.csnote like '" + strValue + @"' or 
                                           a.sailer.invoiceno like '" + strValue + "' or  a.sailer.linker like '" + strValue + "' )"; 
                   
                BeginWork(strWhere);
            }
        }

        void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This works like the current-month handler except for the month that BaseOp returns.
            string[] s = BaseOp.PreMonthFirstDAyAndLastDay();

            Strbgdate = s[0];
            Streddate = s[1];

            string strText = @" and convert(nvarchar(10),a.sailer.billdate,121)>='" + Strbgdate + "' and convert(nvarchar(10),a.sailer.billdate,121)<='" + Streddate + "'";
            strShowDate = Strbgdate + "至" + Streddate;

            BeginWork(strText);
        }

        /// <summary>
        /// Releases the components container built by InitializeComponent before the base form
        /// disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, search box and read-only grid, and wires the worker and click
        /// events. Each grid column binds by DataPropertyName to a column of the table from
        /// StatSaleInportStill_B. storeid is bound but hidden, and Column1 is unbound and fills the
        /// leftover width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatSaleInportStill_B));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle stypeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle feedateStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle currencyStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle thispayStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle exchangerateStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle bsthispayStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle tabnoStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle jsdwStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle feecurrencyStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle sumamtStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle feerateStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle bsamtStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle billcurStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle ghthispayStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle ghexchangeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle bsthispayCwStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle counterFeeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle stillamtStyle = new DataGridViewCellStyle();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MainTool = new ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.Btn_Qry = new MyControls.MyToolStripSplitButton();
            this.上月费用ToolStripMenuItem = new ToolStripMenuItem();
            this.当月费用ToolStripMenuItem = new ToolStripMenuItem();
            this.MainList = new MyControls.MyDataGridView();
            this.stype = new DataGridViewTextBoxColumn();
            this.csname = new DataGridViewTextBoxColumn();
            this.feedate = new DataGridViewTextBoxColumn();
            this.accbillno = new DataGridViewTextBoxColumn();
            this.cslinker = new DataGridViewTextBoxColumn();
            this.currency = new DataGridViewTextBoxColumn();
            this.thispay = new DataGridViewTextBoxColumn();
            this.exchangerate = new DataGridViewTextBoxColumn();
            this.bsthispay = new DataGridViewTextBoxColumn();
            this.selfbank = new DataGridViewTextBoxColumn();
            this.noteno = new DataGridViewTextBoxColumn();
            this.sealno = new DataGridViewTextBoxColumn();
            this.billno = new DataGridViewTextBoxColumn();
            this.carryno = new DataGridViewTextBoxColumn();
            this.contractno = new DataGridViewTextBoxColumn();
            this.invoiceno = new DataGridViewTextBoxColumn();
            this.tabno = new DataGridViewTextBoxColumn();
            this.jsdw = new DataGridViewTextBoxColumn();
            this.feecurrency = new DataGridViewTextBoxColumn();
            this.sumamt = new DataGridViewTextBoxColumn();
            this.feerate = new DataGridViewTextBoxColumn();
            this.bsamt = new DataGridViewTextBoxColumn();
            this.billcur_cw = new DataGridViewTextBoxColumn();
            this.ghthispay = new DataGridViewTextBoxColumn();
            this.ghexchange = new DataGridViewTextBoxColumn();
            this.bsthispay_cw = new DataGridViewTextBoxColumn();
            this.CounterFee = new DataGridViewTextBoxColumn();
            this.stillamt = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.storeid = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            this.MainTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new Point(0, 498);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = Color.FromArgb(237, 244, 249);
            this.TxtSearch.BorderColor = Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = Color.FromArgb(237, 244, 249);
            this.TxtSearch.EmptyTextTip = "请输入搜索内容";
            this.TxtSearch.EmptyTextTipColor = Color.Gray;
            this.TxtSearch.Image = ((Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new Size(230, 24);
            this.TxtSearch.TabIndex = 69;
            this.TxtSearch.KeyDown += new KeyEventHandler(this.TxtSearch_KeyDown);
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
            this.toolStripSeparator2,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new Size(880, 27);
            this.MainTool.TabIndex = 70;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = Color.Magenta;
            this.Btn_Close.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new Size(68, 24);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 27);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Qry.DropDownItems.AddRange(new ToolStripItem[] {
            this.上月费用ToolStripMenuItem,
            this.当月费用ToolStripMenuItem});
            this.Btn_Qry.Image = ((Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = Color.Magenta;
            this.Btn_Qry.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new Size(80, 24);
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.ButtonClick += new EventHandler(this.Btn_Qry_Click);
            // 
            // 上月费用ToolStripMenuItem
            // 
            this.上月费用ToolStripMenuItem.Name = "上月费用ToolStripMenuItem";
            this.上月费用ToolStripMenuItem.Size = new Size(118, 22);
            this.上月费用ToolStripMenuItem.Text = "上月费用";
            this.上月费用ToolStripMenuItem.Click += new EventHandler(this.上月费用ToolStripMenuItem_Click);
            // 
            // 当月费用ToolStripMenuItem
            // 
            this.当月费用ToolStripMenuItem.Name = "当月费用ToolStripMenuItem";
            this.当月费用ToolStripMenuItem.Size = new Size(118, 22);
            this.当月费用ToolStripMenuItem.Text = "当月费用";
            this.当月费用ToolStripMenuItem.Click += new EventHandler(this.Rbt_Now_Click);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.Gainsboro;
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new DataGridViewColumn[] {
            this.stype,
            this.csname,
            this.feedate,
            this.accbillno,
            this.cslinker,
            this.currency,
            this.thispay,
            this.exchangerate,
            this.bsthispay,
            this.selfbank,
            this.noteno,
            this.sealno,
            this.billno,
            this.carryno,
            this.contractno,
            this.invoiceno,
            this.tabno,
            this.jsdw,
            this.feecurrency,
            this.sumamt,
            this.feerate,
            this.bsamt,
            this.billcur_cw,
            this.ghthispay,
            this.ghexchange,
            this.bsthispay_cw,
            this.CounterFee,
            this.stillamt,
            this.Column1,
            this.storeid});
            this.MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.ImeMode = ImeMode.On;
            this.MainList.IsShowMenu = true;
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
            this.MainList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.MainList.Roworder = true;
            rowsStyle.ForeColor = Color.Black;
            rowsStyle.SelectionBackColor = Color.FromArgb(255, 213, 141);
            rowsStyle.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = rowsStyle;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new Size(876, 493);
            this.MainList.TabIndex = 242;
            // 
            // stype
            // 
            this.stype.DataPropertyName = "stype";
            stypeStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.stype.DefaultCellStyle = stypeStyle;
            this.stype.HeaderText = "stype";
            this.stype.Name = "stype";
            this.stype.ReadOnly = true;
            this.stype.Width = 58;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "csname";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // feedate
            // 
            this.feedate.DataPropertyName = "feedate";
            feedateStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.feedate.DefaultCellStyle = feedateStyle;
            this.feedate.HeaderText = "feedate";
            this.feedate.Name = "feedate";
            this.feedate.ReadOnly = true;
            this.feedate.Width = 88;
            // 
            // accbillno
            // 
            this.accbillno.DataPropertyName = "accbillno";
            this.accbillno.HeaderText = "accbillno";
            this.accbillno.Name = "accbillno";
            this.accbillno.ReadOnly = true;
            this.accbillno.Width = 120;
            // 
            // cslinker
            // 
            this.cslinker.DataPropertyName = "cslinker";
            this.cslinker.HeaderText = "cslinker";
            this.cslinker.Name = "cslinker";
            this.cslinker.ReadOnly = true;
            // 
            // currency
            // 
            this.currency.DataPropertyName = "currency";
            currencyStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            currencyStyle.NullValue = null;
            this.currency.DefaultCellStyle = currencyStyle;
            this.currency.FillWeight = 25F;
            this.currency.HeaderText = "currency";
            this.currency.Name = "currency";
            this.currency.ReadOnly = true;
            this.currency.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.currency.Width = 47;
            // 
            // thispay
            // 
            this.thispay.DataPropertyName = "thispay";
            thispayStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            thispayStyle.Format = "N2";
            this.thispay.DefaultCellStyle = thispayStyle;
            this.thispay.FillWeight = 45F;
            this.thispay.HeaderText = "thispay";
            this.thispay.Name = "thispay";
            this.thispay.ReadOnly = true;
            this.thispay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.thispay.Width = 85;
            // 
            // exchangerate
            // 
            this.exchangerate.DataPropertyName = "exchangerate";
            exchangerateStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.exchangerate.DefaultCellStyle = exchangerateStyle;
            this.exchangerate.HeaderText = "exchangerate";
            this.exchangerate.Name = "exchangerate";
            this.exchangerate.ReadOnly = true;
            this.exchangerate.Width = 58;
            // 
            // bsthispay
            // 
            this.bsthispay.DataPropertyName = "bsthispay";
            bsthispayStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            bsthispayStyle.Format = "N2";
            this.bsthispay.DefaultCellStyle = bsthispayStyle;
            this.bsthispay.FillWeight = 45F;
            this.bsthispay.HeaderText = "bsthispay";
            this.bsthispay.Name = "bsthispay";
            this.bsthispay.ReadOnly = true;
            this.bsthispay.Width = 110;
            // 
            // selfbank
            // 
            this.selfbank.DataPropertyName = "selfbank";
            this.selfbank.HeaderText = "selfbank";
            this.selfbank.Name = "selfbank";
            this.selfbank.ReadOnly = true;
            // 
            // noteno
            // 
            this.noteno.DataPropertyName = "noteno";
            this.noteno.HeaderText = "noteno";
            this.noteno.Name = "noteno";
            this.noteno.ReadOnly = true;
            this.noteno.Width = 150;
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = "sealno";
            this.sealno.HeaderText = "sealno";
            this.sealno.Name = "sealno";
            this.sealno.ReadOnly = true;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            this.billno.HeaderText = "billno";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            this.billno.Width = 120;
            // 
            // carryno
            // 
            this.carryno.DataPropertyName = "carryno";
            this.carryno.HeaderText = "carryno";
            this.carryno.Name = "carryno";
            this.carryno.ReadOnly = true;
            this.carryno.Width = 88;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.FillWeight = 58F;
            this.contractno.HeaderText = "contractno";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            this.contractno.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.contractno.Width = 109;
            // 
            // invoiceno
            // 
            this.invoiceno.DataPropertyName = "invoiceno";
            this.invoiceno.FillWeight = 56F;
            this.invoiceno.HeaderText = "invoiceno";
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.ReadOnly = true;
            this.invoiceno.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.invoiceno.Width = 106;
            // 
            // tabno
            // 
            this.tabno.DataPropertyName = "tabno";
            tabnoStyle.NullValue = null;
            this.tabno.DefaultCellStyle = tabnoStyle;
            this.tabno.HeaderText = "tabno";
            this.tabno.Name = "tabno";
            this.tabno.ReadOnly = true;
            this.tabno.Width = 88;
            // 
            // jsdw
            // 
            this.jsdw.DataPropertyName = "jsdw";
            jsdwStyle.NullValue = null;
            this.jsdw.DefaultCellStyle = jsdwStyle;
            this.jsdw.FillWeight = 50F;
            this.jsdw.HeaderText = "jsdw";
            this.jsdw.Name = "jsdw";
            this.jsdw.ReadOnly = true;
            this.jsdw.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.jsdw.Width = 94;
            // 
            // feecurrency
            // 
            this.feecurrency.DataPropertyName = "feecurrency";
            feecurrencyStyle.NullValue = null;
            this.feecurrency.DefaultCellStyle = feecurrencyStyle;
            this.feecurrency.HeaderText = "currency";
            this.feecurrency.Name = "feecurrency";
            this.feecurrency.ReadOnly = true;
            this.feecurrency.Width = 56;
            // 
            // sumamt
            // 
            this.sumamt.DataPropertyName = "sumamt";
            sumamtStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            sumamtStyle.Format = "N2";
            this.sumamt.DefaultCellStyle = sumamtStyle;
            this.sumamt.HeaderText = "sumamt";
            this.sumamt.Name = "sumamt";
            this.sumamt.ReadOnly = true;
            this.sumamt.Width = 85;
            // 
            // feerate
            // 
            this.feerate.DataPropertyName = "feerate";
            feerateStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.feerate.DefaultCellStyle = feerateStyle;
            this.feerate.HeaderText = "feerate";
            this.feerate.Name = "feerate";
            this.feerate.ReadOnly = true;
            this.feerate.Width = 68;
            // 
            // bsamt
            // 
            this.bsamt.DataPropertyName = "bsamt";
            bsamtStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            bsamtStyle.Format = "N2";
            this.bsamt.DefaultCellStyle = bsamtStyle;
            this.bsamt.HeaderText = "bsamt";
            this.bsamt.Name = "bsamt";
            this.bsamt.ReadOnly = true;
            this.bsamt.Width = 120;
            // 
            // billcur_cw
            // 
            this.billcur_cw.DataPropertyName = "billcur_cw";
            billcurStyle.NullValue = null;
            this.billcur_cw.DefaultCellStyle = billcurStyle;
            this.billcur_cw.FillWeight = 50F;
            this.billcur_cw.HeaderText = "billcur_cw";
            this.billcur_cw.Name = "billcur_cw";
            this.billcur_cw.ReadOnly = true;
            this.billcur_cw.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.billcur_cw.Width = 68;
            // 
            // ghthispay
            // 
            this.ghthispay.DataPropertyName = "ghthispay";
            ghthispayStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ghthispay.DefaultCellStyle = ghthispayStyle;
            this.ghthispay.HeaderText = "ghthispay";
            this.ghthispay.Name = "ghthispay";
            this.ghthispay.ReadOnly = true;
            // 
            // ghexchange
            // 
            this.ghexchange.DataPropertyName = "ghexchange";
            ghexchangeStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ghexchangeStyle.Format = "N4";
            this.ghexchange.DefaultCellStyle = ghexchangeStyle;
            this.ghexchange.HeaderText = "ghexchange";
            this.ghexchange.Name = "ghexchange";
            this.ghexchange.ReadOnly = true;
            this.ghexchange.Width = 68;
            // 
            // bsthispay_cw
            // 
            this.bsthispay_cw.DataPropertyName = "bsthispay_cw";
            bsthispayCwStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            bsthispayCwStyle.Format = "N2";
            this.bsthispay_cw.DefaultCellStyle = bsthispayCwStyle;
            this.bsthispay_cw.HeaderText = "bsthispay_cw";
            this.bsthispay_cw.Name = "bsthispay_cw";
            this.bsthispay_cw.ReadOnly = true;
            this.bsthispay_cw.Width = 95;
            // 
            // CounterFee
            // 
            this.CounterFee.DataPropertyName = "CounterFee";
            counterFeeStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            counterFeeStyle.Format = "N2";
            this.CounterFee.DefaultCellStyle = counterFeeStyle;
            this.CounterFee.HeaderText = "CounterFee";
            this.CounterFee.Name = "CounterFee";
            this.CounterFee.ReadOnly = true;
            this.CounterFee.Width = 95;
            // 
            // stillamt
            // 
            this.stillamt.DataPropertyName = "stillamt";
            stillamtStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            stillamtStyle.Format = "N2";
            this.stillamt.DefaultCellStyle = stillamtStyle;
            this.stillamt.HeaderText = "stillamt";
            this.stillamt.Name = "stillamt";
            this.stillamt.ReadOnly = true;
            this.stillamt.Width = 85;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // storeid
            // 
            this.storeid.DataPropertyName = "storeid";
            this.storeid.HeaderText = "storeid";
            this.storeid.Name = "storeid";
            this.storeid.ReadOnly = true;
            this.storeid.Visible = false;
            // 
            // FrmStatSaleInportStill_B
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Billtype = "StatSaleInportStill_B";
            this.ClientSize = new Size(880, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmStatSaleInportStill_B";
            this.Text = "销售进口余额统计";
            this.Load += new EventHandler(this.FrmAuditingList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
