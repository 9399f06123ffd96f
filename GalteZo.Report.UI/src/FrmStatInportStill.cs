/*
 * Shows a fee report in a multi-header grid, loading the data from OparateFee.StatInportStill on a
 * BackgroundWorker so the window stays responsive. Each query entry point (current month, previous
 * month, the query dialog, the bill-number search box and the grid's own custom filter) builds a
 * where-clause string and passes it to BeginWork. DoWork stores the fetched DataSet and its first
 * table in shared fields. RunWorkerCompleted then binds that table, adds totals and closes the
 * progress form. Export reads the grid, while print reads the stored DataSet, so both reflect the
 * last completed query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;
using System.Drawing;
using GalteZo.Report.Logic;
using GalteZo.Financia.UI;
using MyControls;

namespace GalteZo.Report.UI
{
    /// <summary>
    /// 进口未决费用表
    /// </summary>
    public sealed class FrmStatInportStill : FrmBaseList
    {
        /// <summary>
        /// Created anew for each run in BeginWork and closed in the completion handler; it is null
        /// until the first query starts.
        /// </summary>
        private FrmMessage FrmMessage;
        /// <summary>
        /// Written on the worker thread in DoWork and read on the UI thread only after completion,
        /// and also by print; it is null before the first successful query.
        /// </summary>
        private DataSet Myset;
        private DataTable Mytable;
        /// <summary>
        /// Filled by the month handlers and used only to build their where text.
        /// </summary>
        private String Strbgdate = "", Streddate = "";

        /// <summary>
        /// Data access for the report; it is called only from DoWork.
        /// </summary>
        OparateFee Logic = new OparateFee();

        private IContainer components;
        private BackgroundWorker MyWork;
        private WatermarkSearchBox TxtSearch;
        private ToolStrip MainTool;
        private MyToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private MyToolStripButton Btn_Out;
        private ToolStripSeparator toolStripSeparator2;
        private MyToolStripSplitButton Btn_Qry;
        private ToolStripMenuItem 当月费用ToolStripMenuItem;
        private ToolStripMenuItem 上月费用ToolStripMenuItem;
        private MyMulHeadGridView MainList;
        private ToolStripMenuItem Btn_SelfQry;
        private MyToolStripButton Btn_Print;
        private DataGridViewTextBoxColumn csname;
        private DataGridViewTextBoxColumn billdate;
        private DataGridViewTextBoxColumn billno;
        private DataGridViewTextBoxColumn lkname;
        private DataGridViewTextBoxColumn billtype;
        private DataGridViewTextBoxColumn scottare;
        private DataGridViewTextBoxColumn bank;
        private DataGridViewTextBoxColumn accountno;
        private DataGridViewTextBoxColumn Cscurrency;
        private DataGridViewTextBoxColumn account;
        private DataGridViewTextBoxColumn exchange;
        private DataGridViewTextBoxColumn lkamt;
        private DataGridViewTextBoxColumn storetype;
        private DataGridViewTextBoxColumn sealno;
        private DataGridViewTextBoxColumn Sbno;
        private DataGridViewTextBoxColumn carryno;
        private DataGridViewTextBoxColumn contractno;
        private DataGridViewTextBoxColumn invoiceno;
        private DataGridViewTextBoxColumn feename;
        private DataGridViewTextBoxColumn taxamt;
        private DataGridViewTextBoxColumn Tabno;
        private DataGridViewTextBoxColumn jsNo;
        private DataGridViewTextBoxColumn invno;
        private DataGridViewTextBoxColumn invdate;
        private DataGridViewTextBoxColumn tabcur;
        private DataGridViewTextBoxColumn taborgamt;
        private DataGridViewTextBoxColumn tabexrate;
        private DataGridViewTextBoxColumn tabamt;
        private DataGridViewTextBoxColumn Wcurrency;
        private DataGridViewTextBoxColumn ghorgamt;
        private DataGridViewTextBoxColumn Wexchangerate;
        private DataGridViewTextBoxColumn ghamt;
        private DataGridViewTextBoxColumn CounterFee;
        private DataGridViewTextBoxColumn selfbank;
        private DataGridViewTextBoxColumn still;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn storeid;

        public FrmStatInportStill()
        {
            //
            //必要的构造函数调用
            //
            InitializeComponent();
        }



        #region 页面初始化事件
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            //在此处放置初始化页的用户代码
            MainList.SetCol();
            BaseOp.ButtonRole(this);

            this.ActiveControl = MainList;
            // The first two numbers line up as start column and span: 2+10=12, 12+8=20, 20+8=28,
            // so each header group starts where the previous one ends. Reordering the columns in
            // InitializeComponent shifts which columns fall under each group.
            MainList.AddSpanHeader(2, 10, "进出文件");
            MainList.AddSpanHeader(12, 8, "进口文件");
            MainList.AddSpanHeader(20, 8, "出口文件");
            MainList.AddSpanHeader(28, 6, "快递单");
        }
        #endregion

        #region 开始线程
        private void BeginWork(String arg_where)
        {
            // A query requested while one is still running is dropped without any message.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;

                MyWork.RunWorkerAsync(arg_where);
                MyWork.WorkerReportsProgress = true;	//能否报告进度更新
            }
        }
        #endregion

        #region 线程运行
        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it must not touch controls. Any exception here reaches
            // the completion handler as e.Error. The code takes Tables[0], so it needs the result
            // to hold at least one table.
            Myset = Logic.StatInportStill(e.Argument.ToString());
            Mytable = Myset.Tables[0];
        }
        #endregion

        #region 线程完毕
        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps whatever data it showed before.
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
            MainList.ShowSum("还款费用,免费用,垫付,关联费用");
            // This copies the still value from the second-last row into the last row. With 5 rows,
            // row 3's value is written into row 4. With one row or none, nothing is copied.
            if (MainList.Rows.Count > 1)
            {
                MainList["still", MainList.Rows.Count - 1].Value = MainList["still", MainList.Rows.Count - 2].Value;
            }

            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }
        #endregion

        #region 当月费用
        private void Rbt_Now_Click(object sender, System.EventArgs e)
        {
            String[] sz_return = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = sz_return[0];
            Streddate = sz_return[1];
            // Both bounds are inclusive, and the dates are inserted as text exactly as BaseOp
            // returns them.
            String sz_sql = "billdate >='" + Strbgdate + "'";
            sz_sql += " and billdate <='" + Streddate + "'";
            BeginWork(sz_sql);
        }
        #endregion

        #region 查询
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmStatInportStillQry frm = new FrmStatInportStillQry())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's StrWhere is passed on as is; cancelling the dialog runs
                    // nothing.
                    BeginWork(frm.StrWhere);
                }
            }
        }
        #endregion

        #region 导出
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, true);
        }
        #endregion

        #region 关闭
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 回车查询
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // The blank check uses the trimmed text, but the filter uses the untrimmed text.
            // Doubling single quotes keeps input inside the literal: A'1 becomes billno like
            // '%A''1%'.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                String sz_sql = "billno like '%" + TxtSearch.Text.Replace("'", "''") + "%'";

                BeginWork(sz_sql);
            }
        }
        #endregion


        #region 显示上月
        private void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String[] sz_return = BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = sz_return[0];
            Streddate = sz_return[1];
            String sz_sql = "billdate >='" + Strbgdate + "'";
            sz_sql += " and billdate <='" + Streddate + "'";
            BeginWork(sz_sql);
        }
        #endregion




        #region 自定义查询
        private void Btn_SelfQry_Click(object sender, EventArgs e)
        {
            // An empty string means no condition was chosen, so no query starts.
            var where = MainList.ReturnWhere();
            if (where != "")
            {
                BeginWork(where);
            }
        }
        #endregion

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // Prints the full DataSet last fetched, not the grid as the user has sorted or
            // rearranged it.
            BaseOp.Print(Myset, "进口未决费用明细表", "", "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's DataPropertyName must match a column name in the returned table for the
        /// grid to bind it. The column order set here is what the span headers in the Load handler
        /// rely on. storeid is bound but hidden, and Column1 is unbound and fills the remaining
        /// width. The 当月费用 menu item is wired to Rbt_Now_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmStatInportStill));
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
            this.MyWork = new BackgroundWorker();
            this.TxtSearch = new WatermarkSearchBox();
            this.MainTool = new ToolStrip();
            this.Btn_Close = new MyToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Btn_Print = new MyToolStripButton();
            this.Btn_Out = new MyToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.Btn_Qry = new MyToolStripSplitButton();
            this.Btn_SelfQry = new ToolStripMenuItem();
            this.上月费用ToolStripMenuItem = new ToolStripMenuItem();
            this.当月费用ToolStripMenuItem = new ToolStripMenuItem();
            this.MainList = new MyMulHeadGridView();
            this.csname = new DataGridViewTextBoxColumn();
            this.billdate = new DataGridViewTextBoxColumn();
            this.billno = new DataGridViewTextBoxColumn();
            this.lkname = new DataGridViewTextBoxColumn();
            this.billtype = new DataGridViewTextBoxColumn();
            this.scottare = new DataGridViewTextBoxColumn();
            this.bank = new DataGridViewTextBoxColumn();
            this.accountno = new DataGridViewTextBoxColumn();
            this.Cscurrency = new DataGridViewTextBoxColumn();
            this.account = new DataGridViewTextBoxColumn();
            this.exchange = new DataGridViewTextBoxColumn();
            this.lkamt = new DataGridViewTextBoxColumn();
            this.storetype = new DataGridViewTextBoxColumn();
            this.sealno = new DataGridViewTextBoxColumn();
            this.Sbno = new DataGridViewTextBoxColumn();
            this.carryno = new DataGridViewTextBoxColumn();
            this.contractno = new DataGridViewTextBoxColumn();
            this.invoiceno = new DataGridViewTextBoxColumn();
            this.feename = new DataGridViewTextBoxColumn();
            this.taxamt = new DataGridViewTextBoxColumn();
            this.Tabno = new DataGridViewTextBoxColumn();
            this.jsNo = new DataGridViewTextBoxColumn();
            this.invno = new DataGridViewTextBoxColumn();
            this.invdate = new DataGridViewTextBoxColumn();
            this.tabcur = new DataGridViewTextBoxColumn();
            this.taborgamt = new DataGridViewTextBoxColumn();
            this.tabexrate = new DataGridViewTextBoxColumn();
            this.tabamt = new DataGridViewTextBoxColumn();
            this.Wcurrency = new DataGridViewTextBoxColumn();
            this.ghorgamt = new DataGridViewTextBoxColumn();
            this.Wexchangerate = new DataGridViewTextBoxColumn();
            this.ghamt = new DataGridViewTextBoxColumn();
            this.CounterFee = new DataGridViewTextBoxColumn();
            this.selfbank = new DataGridViewTextBoxColumn();
            this.still = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.storeid = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.PicTitle)).BeginInit();
            this.MainTool.SuspendLayout();
            ((ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new Point(0, 498);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Size = new Size(1002, 501);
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
            this.TxtSearch.EmptyTextTip = "输入单号回车查询";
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
            this.Btn_Print,
            this.Btn_Out,
            this.toolStripSeparator2,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new Size(1001, 27);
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
            // Btn_Print
            // 
            this.Btn_Print.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Print.Image = ((Image)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageTransparentColor = Color.Magenta;
            this.Btn_Print.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Print.Size = new Size(68, 24);
            this.Btn_Print.Text = "打印";
            this.Btn_Print.Click += new EventHandler(this.Btn_Print_Click);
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
            this.Btn_SelfQry,
            this.上月费用ToolStripMenuItem,
            this.当月费用ToolStripMenuItem});
            this.Btn_Qry.Image = ((Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = Color.Magenta;
            this.Btn_Qry.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new Size(62, 24);
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.ButtonClick += new EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_SelfQry
            // 
            this.Btn_SelfQry.Name = "Btn_SelfQry";
            this.Btn_SelfQry.Size = new Size(152, 22);
            this.Btn_SelfQry.Text = "自定义查询";
            this.Btn_SelfQry.Click += new EventHandler(this.Btn_SelfQry_Click);
            // 
            // 上月费用ToolStripMenuItem
            // 
            this.上月费用ToolStripMenuItem.Name = "上月费用ToolStripMenuItem";
            this.上月费用ToolStripMenuItem.Size = new Size(152, 22);
            this.上月费用ToolStripMenuItem.Text = "上月费用";
            this.上月费用ToolStripMenuItem.Click += new EventHandler(this.上月费用ToolStripMenuItem_Click);
            // 
            // 当月费用ToolStripMenuItem
            // 
            this.当月费用ToolStripMenuItem.Name = "当月费用ToolStripMenuItem";
            this.当月费用ToolStripMenuItem.Size = new Size(152, 22);
            this.当月费用ToolStripMenuItem.Text = "当月费用";
            this.当月费用ToolStripMenuItem.Click += new EventHandler(this.Rbt_Now_Click);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 49;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new DataGridViewColumn[] {
            this.csname,
            this.billdate,
            this.billno,
            this.lkname,
            this.billtype,
            this.scottare,
            this.bank,
            this.accountno,
            this.Cscurrency,
            this.account,
            this.exchange,
            this.lkamt,
            this.storetype,
            this.sealno,
            this.Sbno,
            this.carryno,
            this.contractno,
            this.invoiceno,
            this.feename,
            this.taxamt,
            this.Tabno,
            this.jsNo,
            this.invno,
            this.invdate,
            this.tabcur,
            this.taborgamt,
            this.tabexrate,
            this.tabamt,
            this.Wcurrency,
            this.ghorgamt,
            this.Wexchangerate,
            this.ghamt,
            this.CounterFee,
            this.selfbank,
            this.still,
            this.Column1,
            this.storeid});
            this.MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.ImeMode = ImeMode.On;
            this.MainList.Location = new Point(2, 8);
            this.MainList.MergeColumnHeaderBackColor = Color.FromArgb(237, 244, 249);
            this.MainList.MergeColumnNames = ((List<string>)(resources.GetObject("MainList.MergeColumnNames")));
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(255, 213, 141);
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
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new Size(996, 491);
            this.MainList.TabIndex = 242;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "csname";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // billdate
            // 
            this.billdate.DataPropertyName = "billdate";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.billdate.DefaultCellStyle = dataGridViewCellStyle4;
            this.billdate.HeaderText = "billdate";
            this.billdate.Name = "billdate";
            this.billdate.ReadOnly = true;
            this.billdate.Width = 88;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            this.billno.HeaderText = "billno";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            this.billno.Width = 120;
            // 
            // lkname
            // 
            this.lkname.DataPropertyName = "lkname";
            this.lkname.HeaderText = "lkname";
            this.lkname.Name = "lkname";
            this.lkname.ReadOnly = true;
            this.lkname.Width = 150;
            // 
            // billtype
            // 
            this.billtype.DataPropertyName = "billtype";
            this.billtype.HeaderText = "billtype";
            this.billtype.Name = "billtype";
            this.billtype.ReadOnly = true;
            this.billtype.Width = 68;
            // 
            // scottare
            // 
            this.scottare.DataPropertyName = "scottare";
            this.scottare.HeaderText = "scottare";
            this.scottare.Name = "scottare";
            this.scottare.ReadOnly = true;
            this.scottare.Width = 45;
            // 
            // bank
            // 
            this.bank.DataPropertyName = "bank";
            this.bank.HeaderText = "bank";
            this.bank.Name = "bank";
            this.bank.ReadOnly = true;
            // 
            // accountno
            // 
            this.accountno.DataPropertyName = "accountno";
            this.accountno.HeaderText = "accountno";
            this.accountno.Name = "accountno";
            this.accountno.ReadOnly = true;
            // 
            // Cscurrency
            // 
            this.Cscurrency.DataPropertyName = "Cscurrency";
            this.Cscurrency.HeaderText = "Cscurrency";
            this.Cscurrency.Name = "Cscurrency";
            this.Cscurrency.ReadOnly = true;
            this.Cscurrency.Width = 68;
            // 
            // account
            // 
            this.account.DataPropertyName = "account";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.account.DefaultCellStyle = dataGridViewCellStyle5;
            this.account.HeaderText = "account";
            this.account.Name = "account";
            this.account.ReadOnly = true;
            // 
            // exchange
            // 
            this.exchange.DataPropertyName = "exchange";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.exchange.DefaultCellStyle = dataGridViewCellStyle6;
            this.exchange.HeaderText = "exchange";
            this.exchange.Name = "exchange";
            this.exchange.ReadOnly = true;
            // 
            // lkamt
            // 
            this.lkamt.DataPropertyName = "lkamt";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.lkamt.DefaultCellStyle = dataGridViewCellStyle7;
            this.lkamt.HeaderText = "lkamt";
            this.lkamt.Name = "lkamt";
            this.lkamt.ReadOnly = true;
            // 
            // storetype
            // 
            this.storetype.DataPropertyName = "storetype";
            this.storetype.HeaderText = "storetype";
            this.storetype.Name = "storetype";
            this.storetype.ReadOnly = true;
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = "sealno";
            this.sealno.HeaderText = "sealno";
            this.sealno.Name = "sealno";
            this.sealno.ReadOnly = true;
            // 
            // Sbno
            // 
            this.Sbno.DataPropertyName = "Sbno";
            this.Sbno.HeaderText = "Sbno";
            this.Sbno.Name = "Sbno";
            this.Sbno.ReadOnly = true;
            // 
            // carryno
            // 
            this.carryno.DataPropertyName = "carryno";
            this.carryno.HeaderText = "carryno";
            this.carryno.Name = "carryno";
            this.carryno.ReadOnly = true;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.HeaderText = "contractno";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            // 
            // invoiceno
            // 
            this.invoiceno.DataPropertyName = "invoiceno";
            this.invoiceno.HeaderText = "invoiceno";
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.ReadOnly = true;
            // 
            // feename
            // 
            this.feename.DataPropertyName = "feename";
            this.feename.HeaderText = "feename";
            this.feename.Name = "feename";
            this.feename.ReadOnly = true;
            // 
            // taxamt
            // 
            this.taxamt.DataPropertyName = "taxamt";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.taxamt.DefaultCellStyle = dataGridViewCellStyle8;
            this.taxamt.HeaderText = "taxamt";
            this.taxamt.Name = "taxamt";
            this.taxamt.ReadOnly = true;
            // 
            // Tabno
            // 
            this.Tabno.DataPropertyName = "Tabno";
            this.Tabno.HeaderText = "Tabno";
            this.Tabno.Name = "Tabno";
            this.Tabno.ReadOnly = true;
            // 
            // jsNo
            // 
            this.jsNo.DataPropertyName = "jsNo";
            this.jsNo.HeaderText = "jsNo";
            this.jsNo.Name = "jsNo";
            this.jsNo.ReadOnly = true;
            // 
            // invno
            // 
            this.invno.DataPropertyName = "invno";
            this.invno.HeaderText = "invno";
            this.invno.Name = "invno";
            this.invno.ReadOnly = true;
            // 
            // invdate
            // 
            this.invdate.DataPropertyName = "invdate";
            dataGridViewCellStyle9.Format = "yyyy-MM-dd";
            this.invdate.DefaultCellStyle = dataGridViewCellStyle9;
            this.invdate.HeaderText = "invdate";
            this.invdate.Name = "invdate";
            this.invdate.ReadOnly = true;
            this.invdate.Width = 88;
            // 
            // tabcur
            // 
            this.tabcur.DataPropertyName = "tabcur";
            this.tabcur.HeaderText = "tabcur";
            this.tabcur.Name = "tabcur";
            this.tabcur.ReadOnly = true;
            this.tabcur.Width = 45;
            // 
            // taborgamt
            // 
            this.taborgamt.DataPropertyName = "taborgamt";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.taborgamt.DefaultCellStyle = dataGridViewCellStyle10;
            this.taborgamt.HeaderText = "taborgamt";
            this.taborgamt.Name = "taborgamt";
            this.taborgamt.ReadOnly = true;
            // 
            // tabexrate
            // 
            this.tabexrate.DataPropertyName = "tabexrate";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.tabexrate.DefaultCellStyle = dataGridViewCellStyle11;
            this.tabexrate.HeaderText = "tabexrate";
            this.tabexrate.Name = "tabexrate";
            this.tabexrate.ReadOnly = true;
            // 
            // tabamt
            // 
            this.tabamt.DataPropertyName = "tabamt";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.tabamt.DefaultCellStyle = dataGridViewCellStyle12;
            this.tabamt.HeaderText = "tabamt";
            this.tabamt.Name = "tabamt";
            this.tabamt.ReadOnly = true;
            // 
            // Wcurrency
            // 
            this.Wcurrency.DataPropertyName = "Wcurrency";
            this.Wcurrency.HeaderText = "Wcurrency";
            this.Wcurrency.Name = "Wcurrency";
            this.Wcurrency.ReadOnly = true;
            this.Wcurrency.Width = 58;
            // 
            // ghorgamt
            // 
            this.ghorgamt.DataPropertyName = "ghorgamt";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.ghorgamt.DefaultCellStyle = dataGridViewCellStyle13;
            this.ghorgamt.HeaderText = "ghorgamt";
            this.ghorgamt.Name = "ghorgamt";
            this.ghorgamt.ReadOnly = true;
            // 
            // Wexchangerate
            // 
            this.Wexchangerate.DataPropertyName = "Wexchangerate";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Wexchangerate.DefaultCellStyle = dataGridViewCellStyle14;
            this.Wexchangerate.HeaderText = "Wexchangerate";
            this.Wexchangerate.Name = "Wexchangerate";
            this.Wexchangerate.ReadOnly = true;
            // 
            // ghamt
            // 
            this.ghamt.DataPropertyName = "ghamt";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.ghamt.DefaultCellStyle = dataGridViewCellStyle15;
            this.ghamt.HeaderText = "ghamt";
            this.ghamt.Name = "ghamt";
            this.ghamt.ReadOnly = true;
            // 
            // CounterFee
            // 
            this.CounterFee.DataPropertyName = "CounterFee";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.CounterFee.DefaultCellStyle = dataGridViewCellStyle16;
            this.CounterFee.HeaderText = "CounterFee";
            this.CounterFee.Name = "CounterFee";
            this.CounterFee.ReadOnly = true;
            // 
            // selfbank
            // 
            this.selfbank.DataPropertyName = "selfbank";
            this.selfbank.HeaderText = "selfbank";
            this.selfbank.Name = "selfbank";
            this.selfbank.ReadOnly = true;
            // 
            // still
            // 
            this.still.DataPropertyName = "still";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.still.DefaultCellStyle = dataGridViewCellStyle17;
            this.still.HeaderText = "still";
            this.still.Name = "still";
            this.still.ReadOnly = true;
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
            // FrmStatInportStill
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Billtype = "StatInportStill";
            this.ClientSize = new Size(1001, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmStatInportStill";
            this.Text = "进口未决费用表";
            this.Load += new EventHandler(this.FrmAuditingList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.PicTitle)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            ((ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
