/*
 * Shows a read-only grid of fee statistics returned by OparateFee.StatSaleInportStill. Every query
 * entry point builds a filter string and hands it to BeginWork: the query dialog, the
 * current-month and previous-month menu items, and Enter in the search box. BeginWork shows a
 * FrmMessage and starts MyWork. DoWork stores the resulting table in the shared Mytable field.
 * RunWorkerCompleted then runs on the UI thread, binds that table to MainList, adds the sum row
 * and closes the message form.
 */
namespace GalteZo.Report.UI
{
    #region
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using GalteZo.Common.Client;
    using MyControls;
    using GalteZo.Financia.UI;
    using GalteZo.Report.Logic;
    #endregion
    /// <summary>
    /// 进出仓费用统计
    /// </summary>
    public sealed class FrmStatSaleInportStill : FrmBaseList
    {
        FrmMessage FrmMessage;
        /// <summary>
        /// Written by DoWork on the worker thread and read only in RunWorkerCompleted after the
        /// worker has finished.
        /// </summary>
        DataTable Mytable;
        string Strbgdate;
        string Streddate;
        string strShowDate;
        private IContainer components;
        private BackgroundWorker MyWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        private ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Out;
        private ToolStripSeparator toolStripSeparator2;
        private MyControls.MyDataGridView MainList;
        private MyControls.MyToolStripSplitButton Btn_Qry;
        private ToolStripMenuItem 当月费用ToolStripMenuItem;
        private ToolStripMenuItem 上月费用ToolStripMenuItem;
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
        private DataGridViewTextBoxColumn feename;
        private DataGridViewTextBoxColumn jsdw;
        private DataGridViewTextBoxColumn feecurrency;
        private DataGridViewTextBoxColumn amt;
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
        private GalteZo.Report.Logic.OparateFee Logic;

        /// <summary>
        /// 进出仓费用统计
        /// </summary>
        public FrmStatSaleInportStill()
        {
            //进出仓费用统计
            InitializeComponent();
            Strbgdate = "";
            Streddate = "";
            strShowDate = "";
            // A single instance is created here and reused by every query the worker runs.
            Logic = new GalteZo.Report.Logic.OparateFee();
        }

        #region FrmLoad
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            this.ActiveControl = MainList;
        }
        #endregion 加载

        #region 显示数据
        /// <summary>
        /// While a query is still running, IsBusy is true and the new request is dropped without
        /// notice, so a second click does not queue another load.
        /// </summary>
        void BeginWork(string arg_where)
        {
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it touches no controls. An exception thrown here reaches
            // RunWorkerCompleted as e.Error.
            Mytable = Logic.StatSaleInportStill(e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous data source, and the wait form is closed
            // before the message box appears.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                    FrmMessage.Close();
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
            // Called after DataSource is assigned, so it works on the newly bound rows.
            MainList.ShowSum(StringTable.Get(3830));
            if (FrmMessage != null)
                FrmMessage.Close();
        }

        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // Element 0 is the first day of the month and element 1 is the last day; both are used
            // as range bounds.
            string[] StrDate = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = StrDate[0];
            Streddate = StrDate[1];
            // The filter is built by inserting the two date strings between fixed fragments, so it
            // covers first day through last day.
            string strWhere = StringTable.Get(3974) + Strbgdate + StringTable.Get(126);
            strWhere += StringTable.Get(4010) + Streddate + StringTable.Get(2810);
            strShowDate = Strbgdate + StringTable.Get(2834) + Streddate;
            BeginWork(strWhere);
        }
        #endregion 

        #region 查询数据
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmStatInportStillQry fm = new FrmStatInportStillQry())
            {
                // Only OK starts a query. StrWhere is read before the using block disposes the
                // dialog.
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(fm.StrWhere);
                }
            }
        }
        #endregion

        #region 输出数据
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports what MainList currently shows, using the form title.
            BaseOp.ExportToExcel(MainList, this.Text, true);
        }
        #endregion

        #region 关闭窗口
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 关键字查询
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Input that is empty or only whitespace does nothing.
                if (TxtSearch.Text.Trim() != "")
                {
                    // The trimmed text goes into the filter twice, with each single quote doubled,
                    // so O'Neil becomes O''Neil.
                    string strWhere = StringTable.Get(2844) + TxtSearch.Text.Trim().Replace("'", "''") + StringTable.Get(2894) + TxtSearch.Text.Trim().Replace("'", "''") + StringTable.Get(2940);
                    BeginWork(strWhere);
                }
            }
        }
        #endregion

        /// <summary>
        /// Same steps as Rbt_Now_Click, but the range comes from PreMonthFirstDAyAndLastDay, which
        /// covers the previous month.
        /// </summary>
        private void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] StrDate = BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = StrDate[0];
            Streddate = StrDate[1];
            string strWhere = StringTable.Get(3974) + Strbgdate + StringTable.Get(126);
            strWhere += StringTable.Get(4010) + Streddate + StringTable.Get(2810);
            strShowDate = Strbgdate + StringTable.Get(2834) + Streddate;
            BeginWork(strWhere);
        }

        /// <summary>
        /// Disposes the designer container, which holds the components created in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Wires the handlers: the Btn_Qry ButtonClick opens the query dialog, the current-month
        /// item runs Rbt_Now_Click, and the previous-month item runs its own handler. Column1 fills
        /// the leftover width, and storeid is bound but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatSaleInportStill));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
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
            this.feename = new DataGridViewTextBoxColumn();
            this.jsdw = new DataGridViewTextBoxColumn();
            this.feecurrency = new DataGridViewTextBoxColumn();
            this.amt = new DataGridViewTextBoxColumn();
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
            this.MyWork.DoWork += new DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = Color.FromArgb(237, 244, 249);
            this.TxtSearch.BorderColor = Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = Color.FromArgb(237, 244, 249);
            this.TxtSearch.EmptyTextTip = StringTable.Get(1352);
            this.TxtSearch.EmptyTextTipColor = Color.Gray;
            this.TxtSearch.Image = ((Image)(resources.GetObject(StringTable.Get(1374))));
            this.TxtSearch.Location = new Point(0, 0);
            this.TxtSearch.Name = StringTable.Get(1408);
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
            this.MainTool.Name = StringTable.Get(1430);
            this.MainTool.Size = new Size(880, 27);
            this.MainTool.TabIndex = 70;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((Image)(resources.GetObject(StringTable.Get(1450))));
            this.Btn_Close.ImageTransparentColor = Color.Magenta;
            this.Btn_Close.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Close.Name = StringTable.Get(542);
            this.Btn_Close.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new Size(68, 24);
            this.Btn_Close.Text = StringTable.Get(564);
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = StringTable.Get(1484);
            this.toolStripSeparator1.Size = new Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((Image)(resources.GetObject(StringTable.Get(1526))));
            this.Btn_Out.ImageTransparentColor = Color.Magenta;
            this.Btn_Out.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Out.Name = StringTable.Get(1556);
            this.Btn_Out.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new Size(68, 24);
            this.Btn_Out.Text = StringTable.Get(1574);
            this.Btn_Out.Click += new EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = StringTable.Get(1590);
            this.toolStripSeparator2.Size = new Size(6, 27);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Qry.DropDownItems.AddRange(new ToolStripItem[] {
            this.上月费用ToolStripMenuItem,
            this.当月费用ToolStripMenuItem});
            this.Btn_Qry.Image = ((Image)(resources.GetObject(StringTable.Get(1632))));
            this.Btn_Qry.ImageTransparentColor = Color.Magenta;
            this.Btn_Qry.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Qry.Name = StringTable.Get(516);
            this.Btn_Qry.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new Size(80, 24);
            this.Btn_Qry.Text = StringTable.Get(534);
            this.Btn_Qry.ButtonClick += new EventHandler(this.Btn_Qry_Click);
            // 
            // 上月费用ToolStripMenuItem
            // 
            this.上月费用ToolStripMenuItem.Name = StringTable.Get(1662);
            this.上月费用ToolStripMenuItem.Size = new Size(118, 22);
            this.上月费用ToolStripMenuItem.Text = StringTable.Get(1708);
            this.上月费用ToolStripMenuItem.Click += new EventHandler(this.上月费用ToolStripMenuItem_Click);
            // 
            // 当月费用ToolStripMenuItem
            // 
            this.当月费用ToolStripMenuItem.Name = StringTable.Get(1720);
            this.当月费用ToolStripMenuItem.Size = new Size(118, 22);
            this.当月费用ToolStripMenuItem.Text = StringTable.Get(1766);
            this.当月费用ToolStripMenuItem.Click += new EventHandler(this.Rbt_Now_Click);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            dataGridViewCellStyle1.Font = new Font(StringTable.Get(1778), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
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
            this.feename,
            this.jsdw,
            this.feecurrency,
            this.amt,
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
            this.MainList.Name = StringTable.Get(1786);
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font(StringTable.Get(1778), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle2.SelectionForeColor = Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new Size(876, 493);
            this.MainList.TabIndex = 242;
            // 
            // stype
            // 
            this.stype.DataPropertyName = StringTable.Get(4046);
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.stype.DefaultCellStyle = dataGridViewCellStyle4;
            this.stype.HeaderText = StringTable.Get(4060);
            this.stype.Name = StringTable.Get(4046);
            this.stype.ReadOnly = true;
            this.stype.Width = 58;
            // 
            // csname
            // 
            this.csname.DataPropertyName = StringTable.Get(500);
            this.csname.HeaderText = StringTable.Get(1830);
            this.csname.Name = StringTable.Get(500);
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // feedate
            // 
            this.feedate.DataPropertyName = StringTable.Get(4068);
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.feedate.DefaultCellStyle = dataGridViewCellStyle5;
            this.feedate.HeaderText = StringTable.Get(4086);
            this.feedate.Name = StringTable.Get(4068);
            this.feedate.ReadOnly = true;
            this.feedate.Width = 88;
            // 
            // accbillno
            // 
            this.accbillno.DataPropertyName = StringTable.Get(4094);
            this.accbillno.HeaderText = StringTable.Get(4116);
            this.accbillno.Name = StringTable.Get(4094);
            this.accbillno.ReadOnly = true;
            this.accbillno.Width = 120;
            // 
            // cslinker
            // 
            this.cslinker.DataPropertyName = StringTable.Get(4128);
            this.cslinker.HeaderText = StringTable.Get(4148);
            this.cslinker.Name = StringTable.Get(4128);
            this.cslinker.ReadOnly = true;
            // 
            // currency
            // 
            this.currency.DataPropertyName = StringTable.Get(1242);
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = null;
            this.currency.DefaultCellStyle = dataGridViewCellStyle6;
            this.currency.FillWeight = 25F;
            this.currency.HeaderText = StringTable.Get(2050);
            this.currency.Name = StringTable.Get(1242);
            this.currency.ReadOnly = true;
            this.currency.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.currency.Width = 47;
            // 
            // thispay
            // 
            this.thispay.DataPropertyName = StringTable.Get(4158);
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = StringTable.Get(2076);
            this.thispay.DefaultCellStyle = dataGridViewCellStyle7;
            this.thispay.FillWeight = 45F;
            this.thispay.HeaderText = StringTable.Get(4176);
            this.thispay.Name = StringTable.Get(4158);
            this.thispay.ReadOnly = true;
            this.thispay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.thispay.Width = 85;
            // 
            // exchangerate
            // 
            this.exchangerate.DataPropertyName = StringTable.Get(4188);
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.exchangerate.DefaultCellStyle = dataGridViewCellStyle8;
            this.exchangerate.HeaderText = StringTable.Get(4216);
            this.exchangerate.Name = StringTable.Get(4188);
            this.exchangerate.ReadOnly = true;
            this.exchangerate.Width = 58;
            // 
            // bsthispay
            // 
            this.bsthispay.DataPropertyName = StringTable.Get(4228);
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = StringTable.Get(2076);
            this.bsthispay.DefaultCellStyle = dataGridViewCellStyle9;
            this.bsthispay.FillWeight = 45F;
            this.bsthispay.HeaderText = StringTable.Get(4250);
            this.bsthispay.Name = StringTable.Get(4228);
            this.bsthispay.ReadOnly = true;
            this.bsthispay.Width = 110;
            // 
            // selfbank
            // 
            this.selfbank.DataPropertyName = StringTable.Get(4270);
            this.selfbank.HeaderText = StringTable.Get(4290);
            this.selfbank.Name = StringTable.Get(4270);
            this.selfbank.ReadOnly = true;
            // 
            // noteno
            // 
            this.noteno.DataPropertyName = StringTable.Get(1076);
            this.noteno.HeaderText = StringTable.Get(4302);
            this.noteno.Name = StringTable.Get(1076);
            this.noteno.ReadOnly = true;
            this.noteno.Width = 150;
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = StringTable.Get(4318);
            this.sealno.HeaderText = StringTable.Get(4334);
            this.sealno.Name = StringTable.Get(4318);
            this.sealno.ReadOnly = true;
            // 
            // billno
            // 
            this.billno.DataPropertyName = StringTable.Get(1876);
            this.billno.HeaderText = StringTable.Get(1892);
            this.billno.Name = StringTable.Get(1876);
            this.billno.ReadOnly = true;
            this.billno.Width = 120;
            // 
            // carryno
            // 
            this.carryno.DataPropertyName = StringTable.Get(1936);
            this.carryno.HeaderText = StringTable.Get(1954);
            this.carryno.Name = StringTable.Get(1936);
            this.carryno.ReadOnly = true;
            this.carryno.Width = 88;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = StringTable.Get(1966);
            this.contractno.FillWeight = 58F;
            this.contractno.HeaderText = StringTable.Get(1990);
            this.contractno.Name = StringTable.Get(1966);
            this.contractno.ReadOnly = true;
            this.contractno.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.contractno.Width = 109;
            // 
            // invoiceno
            // 
            this.invoiceno.DataPropertyName = StringTable.Get(2000);
            this.invoiceno.FillWeight = 56F;
            this.invoiceno.HeaderText = StringTable.Get(2022);
            this.invoiceno.Name = StringTable.Get(2000);
            this.invoiceno.ReadOnly = true;
            this.invoiceno.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.invoiceno.Width = 106;
            // 
            // feename
            // 
            this.feename.DataPropertyName = StringTable.Get(2204);
            dataGridViewCellStyle10.NullValue = null;
            this.feename.DefaultCellStyle = dataGridViewCellStyle10;
            this.feename.HeaderText = StringTable.Get(4346);
            this.feename.Name = StringTable.Get(2204);
            this.feename.ReadOnly = true;
            this.feename.Width = 88;
            // 
            // jsdw
            // 
            this.jsdw.DataPropertyName = StringTable.Get(2234);
            dataGridViewCellStyle11.NullValue = null;
            this.jsdw.DefaultCellStyle = dataGridViewCellStyle11;
            this.jsdw.FillWeight = 50F;
            this.jsdw.HeaderText = StringTable.Get(2246);
            this.jsdw.Name = StringTable.Get(2234);
            this.jsdw.ReadOnly = true;
            this.jsdw.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.jsdw.Width = 94;
            // 
            // feecurrency
            // 
            this.feecurrency.DataPropertyName = StringTable.Get(4362);
            dataGridViewCellStyle12.NullValue = null;
            this.feecurrency.DefaultCellStyle = dataGridViewCellStyle12;
            this.feecurrency.HeaderText = StringTable.Get(2050);
            this.feecurrency.Name = StringTable.Get(4362);
            this.feecurrency.ReadOnly = true;
            this.feecurrency.Width = 56;
            // 
            // amt
            // 
            this.amt.DataPropertyName = StringTable.Get(2258);
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = StringTable.Get(2076);
            this.amt.DefaultCellStyle = dataGridViewCellStyle13;
            this.amt.HeaderText = StringTable.Get(4388);
            this.amt.Name = StringTable.Get(2258);
            this.amt.ReadOnly = true;
            this.amt.Width = 85;
            // 
            // feerate
            // 
            this.feerate.DataPropertyName = StringTable.Get(2280);
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.feerate.DefaultCellStyle = dataGridViewCellStyle14;
            this.feerate.HeaderText = StringTable.Get(4400);
            this.feerate.Name = StringTable.Get(2280);
            this.feerate.ReadOnly = true;
            this.feerate.Width = 68;
            // 
            // bsamt
            // 
            this.bsamt.DataPropertyName = StringTable.Get(2306);
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = StringTable.Get(2076);
            this.bsamt.DefaultCellStyle = dataGridViewCellStyle15;
            this.bsamt.HeaderText = StringTable.Get(4412);
            this.bsamt.Name = StringTable.Get(2306);
            this.bsamt.ReadOnly = true;
            this.bsamt.Width = 120;
            // 
            // billcur_cw
            // 
            this.billcur_cw.DataPropertyName = StringTable.Get(4434);
            dataGridViewCellStyle16.NullValue = null;
            this.billcur_cw.DefaultCellStyle = dataGridViewCellStyle16;
            this.billcur_cw.FillWeight = 50F;
            this.billcur_cw.HeaderText = StringTable.Get(4458);
            this.billcur_cw.Name = StringTable.Get(4434);
            this.billcur_cw.ReadOnly = true;
            this.billcur_cw.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.billcur_cw.Width = 68;
            // 
            // ghthispay
            // 
            this.ghthispay.DataPropertyName = StringTable.Get(4470);
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ghthispay.DefaultCellStyle = dataGridViewCellStyle17;
            this.ghthispay.HeaderText = StringTable.Get(4492);
            this.ghthispay.Name = StringTable.Get(4470);
            this.ghthispay.ReadOnly = true;
            // 
            // ghexchange
            // 
            this.ghexchange.DataPropertyName = StringTable.Get(4504);
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = StringTable.Get(4528);
            this.ghexchange.DefaultCellStyle = dataGridViewCellStyle18;
            this.ghexchange.HeaderText = StringTable.Get(4536);
            this.ghexchange.Name = StringTable.Get(4504);
            this.ghexchange.ReadOnly = true;
            this.ghexchange.Width = 68;
            // 
            // bsthispay_cw
            // 
            this.bsthispay_cw.DataPropertyName = StringTable.Get(4548);
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = StringTable.Get(2076);
            this.bsthispay_cw.DefaultCellStyle = dataGridViewCellStyle19;
            this.bsthispay_cw.HeaderText = StringTable.Get(4576);
            this.bsthispay_cw.Name = StringTable.Get(4548);
            this.bsthispay_cw.ReadOnly = true;
            this.bsthispay_cw.Width = 95;
            // 
            // CounterFee
            // 
            this.CounterFee.DataPropertyName = StringTable.Get(4594);
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = StringTable.Get(2076);
            this.CounterFee.DefaultCellStyle = dataGridViewCellStyle20;
            this.CounterFee.HeaderText = StringTable.Get(4618);
            this.CounterFee.Name = StringTable.Get(4594);
            this.CounterFee.ReadOnly = true;
            this.CounterFee.Width = 95;
            // 
            // stillamt
            // 
            this.stillamt.DataPropertyName = StringTable.Get(2396);
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = StringTable.Get(2076);
            this.stillamt.DefaultCellStyle = dataGridViewCellStyle21;
            this.stillamt.HeaderText = StringTable.Get(4632);
            this.stillamt.Name = StringTable.Get(2396);
            this.stillamt.ReadOnly = true;
            this.stillamt.Width = 85;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = StringTable.Get(2470);
            this.Column1.ReadOnly = true;
            // 
            // storeid
            // 
            this.storeid.DataPropertyName = StringTable.Get(2488);
            this.storeid.HeaderText = StringTable.Get(2488);
            this.storeid.Name = StringTable.Get(2488);
            this.storeid.ReadOnly = true;
            this.storeid.Visible = false;
            // 
            // FrmStatSaleInportStill
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Billtype = StringTable.Get(2540);
            this.ClientSize = new Size(880, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = StringTable.Get(4640);
            this.Text = StringTable.Get(4688);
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
        #endregion
    }
}
