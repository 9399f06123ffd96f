/*
 * Shows a read-only grid of fee rows that OparateFee.StatRevFee returns for a where-clause built
 * from the current month, the previous month, a query dialog or a keyword typed into the search
 * box. Every path goes through BeginWork, which opens a FrmMessage window and runs the query on a
 * BackgroundWorker. The worker stores its result in Mytable, and the completion handler binds it
 * to MainList. DistinctRow then numbers each storeid group and blanks the repeated per-record
 * columns, and a sum row is shown on csname. The grid can be exported to Excel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.UI;
using GalteZo.Report.Logic;
namespace GalteZo.Report.UI
{
    /// <summary>
    /// 业务费用统计
    /// </summary>
    public sealed class FrmStatPayFee : FrmBaseList
    {
        private IContainer components;
        private BackgroundWorker MyWork;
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
        /// <summary>
        /// Has no DataPropertyName; DistinctRow writes the group number into this column.
        /// </summary>
        private DataGridViewTextBoxColumn sortno;
        private DataGridViewTextBoxColumn csname;
        private DataGridViewTextBoxColumn tradeunit;
        private DataGridViewTextBoxColumn billno;
        private DataGridViewTextBoxColumn scottare;
        private DataGridViewTextBoxColumn carryno;
        private DataGridViewTextBoxColumn contractno;
        private DataGridViewTextBoxColumn invoiceno;
        private DataGridViewTextBoxColumn billcur;
        private DataGridViewTextBoxColumn Sumcost;
        private DataGridViewTextBoxColumn port;
        private DataGridViewTextBoxColumn declarationdate;
        private DataGridViewTextBoxColumn declaredate;
        private DataGridViewTextBoxColumn feename;
        private DataGridViewTextBoxColumn jsdw;
        private DataGridViewTextBoxColumn currency;
        private DataGridViewTextBoxColumn amt;
        private DataGridViewTextBoxColumn feerate;
        private DataGridViewTextBoxColumn bsamt;
        private DataGridViewTextBoxColumn alpay;
        private DataGridViewTextBoxColumn bsalpay;
        private DataGridViewTextBoxColumn stillamt;
        private DataGridViewTextBoxColumn bsstillamt;
        private DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Hidden, but DistinctRow reads it to find where one record's rows end and the next begin,
        /// so it must stay in the grid.
        /// </summary>
        private DataGridViewTextBoxColumn storeid;
        private DataGridViewTextBoxColumn consignee;

        /// <summary>
        /// Written on the worker thread in MyWork_DoWork and read on the UI thread only after the
        /// worker has completed.
        /// </summary>
        DataTable Mytable;

        string Strbgdate="", Streddate="";
        string strShowDate="";
        /// <summary>
        /// Wait window that BeginWork opens for each query and MyWork_RunWorkerCompleted closes, on
        /// both success and error.
        /// </summary>
        FrmMessage FrmMessage ;
        readonly OparateFee Logic =new OparateFee();

        public FrmStatPayFee()
        {
            InitializeComponent();
        }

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
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmStatPayFee));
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
            MyWork = new BackgroundWorker();
            TxtSearch = new MyControls.WatermarkSearchBox();
            MainTool = new ToolStrip();
            Btn_Close = new MyControls.MyToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            Btn_Out = new MyControls.MyToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            Btn_Qry = new MyControls.MyToolStripSplitButton();
            上月费用ToolStripMenuItem = new ToolStripMenuItem();
            当月费用ToolStripMenuItem = new ToolStripMenuItem();
            MainList = new MyControls.MyDataGridView();
            sortno = new DataGridViewTextBoxColumn();
            csname = new DataGridViewTextBoxColumn();
            tradeunit = new DataGridViewTextBoxColumn();
            billno = new DataGridViewTextBoxColumn();
            scottare = new DataGridViewTextBoxColumn();
            carryno = new DataGridViewTextBoxColumn();
            contractno = new DataGridViewTextBoxColumn();
            invoiceno = new DataGridViewTextBoxColumn();
            billcur = new DataGridViewTextBoxColumn();
            Sumcost = new DataGridViewTextBoxColumn();
            port = new DataGridViewTextBoxColumn();
            declarationdate = new DataGridViewTextBoxColumn();
            declaredate = new DataGridViewTextBoxColumn();
            feename = new DataGridViewTextBoxColumn();
            jsdw = new DataGridViewTextBoxColumn();
            currency = new DataGridViewTextBoxColumn();
            amt = new DataGridViewTextBoxColumn();
            feerate = new DataGridViewTextBoxColumn();
            bsamt = new DataGridViewTextBoxColumn();
            alpay = new DataGridViewTextBoxColumn();
            bsalpay = new DataGridViewTextBoxColumn();
            stillamt = new DataGridViewTextBoxColumn();
            bsstillamt = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            storeid = new DataGridViewTextBoxColumn();
            consignee = new DataGridViewTextBoxColumn();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)(PicTitle)).BeginInit();
            MainTool.SuspendLayout();
            ((ISupportInitialize)(MainList)).BeginInit();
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
            // MyWork
            // 
            MyWork.DoWork += new DoWorkEventHandler(MyWork_DoWork);
            MyWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(MyWork_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            TxtSearch.BackColor = Color.FromArgb(237, 244, 249);
            TxtSearch.BorderColor = Color.LightGray;
            TxtSearch.DropDownButtonBackColor = Color.FromArgb(237, 244, 249);
            TxtSearch.EmptyTextTip = "客户名称/经营单位";
            TxtSearch.EmptyTextTipColor = Color.Gray;
            TxtSearch.Image = ((Image)(resources.GetObject("TxtSearch.Image")));
            TxtSearch.Location = new Point(0, 0);
            TxtSearch.Name = "TxtSearch";
            TxtSearch.Size = new Size(230, 24);
            TxtSearch.TabIndex = 69;
            TxtSearch.KeyDown += new KeyEventHandler(TxtSearch_KeyDown);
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
            toolStripSeparator2,
            Btn_Qry});
            MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            MainTool.Location = new Point(0, 0);
            MainTool.Name = "MainTool";
            MainTool.Size = new Size(880, 27);
            MainTool.TabIndex = 70;
            // 
            // Btn_Close
            // 
            Btn_Close.Alignment = ToolStripItemAlignment.Right;
            Btn_Close.Image = ((Image)(resources.GetObject("Btn_Close.Image")));
            Btn_Close.ImageTransparentColor = Color.Magenta;
            Btn_Close.Margin = new Padding(2, 1, 2, 2);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Padding = new Padding(0, 0, 1, 0);
            Btn_Close.Size = new Size(50, 24);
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
            Btn_Out.Image = ((Image)(resources.GetObject("Btn_Out.Image")));
            Btn_Out.ImageTransparentColor = Color.Magenta;
            Btn_Out.Margin = new Padding(2, 1, 2, 2);
            Btn_Out.Name = "Btn_Out";
            Btn_Out.Padding = new Padding(0, 0, 1, 0);
            Btn_Out.Size = new Size(68, 24);
            Btn_Out.Text = "导出";
            Btn_Out.Click += new EventHandler(Btn_Out_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 27);
            // 
            // Btn_Qry
            // 
            Btn_Qry.Alignment = ToolStripItemAlignment.Right;
            Btn_Qry.DropDownItems.AddRange(new ToolStripItem[] {
            上月费用ToolStripMenuItem,
            当月费用ToolStripMenuItem});
            Btn_Qry.Image = ((Image)(resources.GetObject("Btn_Qry.Image")));
            Btn_Qry.ImageTransparentColor = Color.Magenta;
            Btn_Qry.Margin = new Padding(2, 1, 2, 2);
            Btn_Qry.Name = "Btn_Qry";
            Btn_Qry.Padding = new Padding(0, 0, 1, 0);
            Btn_Qry.Size = new Size(62, 24);
            Btn_Qry.Text = "查询";
            Btn_Qry.ButtonClick += new EventHandler(Btn_Qry_Click);
            // 
            // 上月费用ToolStripMenuItem
            // 
            上月费用ToolStripMenuItem.Name = "上月费用ToolStripMenuItem";
            上月费用ToolStripMenuItem.Size = new Size(152, 22);
            上月费用ToolStripMenuItem.Text = "上月费用";
            上月费用ToolStripMenuItem.Click += new EventHandler(上月费用ToolStripMenuItem_Click);
            // 
            // 当月费用ToolStripMenuItem
            // 
            当月费用ToolStripMenuItem.Name = "当月费用ToolStripMenuItem";
            当月费用ToolStripMenuItem.Size = new Size(152, 22);
            当月费用ToolStripMenuItem.Text = "当月费用";
            当月费用ToolStripMenuItem.Click += new EventHandler(Rbt_Now_Click);
            // 
            // MainList
            // 
            MainList.AllowUserToAddRows = false;
            MainList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            MainList.BackgroundColor = Color.White;
            MainList.BorderStyle = BorderStyle.None;
            MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            MainList.ColumnHeadersHeight = 22;
            MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            MainList.Columns.AddRange(new DataGridViewColumn[] {
            sortno,
            csname,
            tradeunit,
            billno,
            scottare,
            carryno,
            contractno,
            invoiceno,
            billcur,
            Sumcost,
            port,
            declarationdate,
            declaredate,
            feename,
            jsdw,
            currency,
            amt,
            feerate,
            bsamt,
            alpay,
            bsalpay,
            stillamt,
            bsstillamt,
            Column1,
            storeid,
            consignee});
            MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            MainList.GridColor = Color.Silver;
            MainList.HighlightSelectedColumnHeaders = false;
            MainList.ImeMode = ImeMode.On;
            MainList.IsShowMenu = true;
            MainList.Location = new Point(1, 7);
            MainList.MultiSelect = false;
            MainList.Name = "MainList";
            MainList.PaintEnhancedSelection = false;
            MainList.ReadOnly = true;
            MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle2.SelectionForeColor = Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            MainList.RowHeadersVisible = false;
            MainList.RowHeadersWidth = 30;
            MainList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            MainList.RowTemplate.Height = 21;
            MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MainList.Size = new Size(876, 493);
            MainList.TabIndex = 242;
            // 
            // sortno
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            sortno.DefaultCellStyle = dataGridViewCellStyle4;
            sortno.HeaderText = "序号";
            sortno.Name = "sortno";
            sortno.ReadOnly = true;
            sortno.Width = 40;
            // 
            // csname
            // 
            csname.DataPropertyName = "csname";
            csname.HeaderText = "客户名称";
            csname.Name = "csname";
            csname.ReadOnly = true;
            csname.Width = 88;
            // 
            // tradeunit
            // 
            tradeunit.DataPropertyName = "tradeunit";
            tradeunit.HeaderText = "经营单位";
            tradeunit.Name = "tradeunit";
            tradeunit.ReadOnly = true;
            tradeunit.Width = 200;
            // 
            // billno
            // 
            billno.DataPropertyName = "billno";
            billno.HeaderText = "业务编号";
            billno.Name = "billno";
            billno.ReadOnly = true;
            billno.Width = 120;
            // 
            // scottare
            // 
            scottare.DataPropertyName = "scottare";
            scottare.HeaderText = "柜型";
            scottare.Name = "scottare";
            scottare.ReadOnly = true;
            scottare.Width = 66;
            // 
            // carryno
            // 
            carryno.DataPropertyName = "carryno";
            carryno.HeaderText = "提单号";
            carryno.Name = "carryno";
            carryno.ReadOnly = true;
            carryno.Width = 88;
            // 
            // contractno
            // 
            contractno.DataPropertyName = "contractno";
            contractno.FillWeight = 58F;
            contractno.HeaderText = "合同号";
            contractno.Name = "contractno";
            contractno.ReadOnly = true;
            contractno.SortMode = DataGridViewColumnSortMode.NotSortable;
            contractno.Width = 109;
            // 
            // invoiceno
            // 
            invoiceno.DataPropertyName = "invoiceno";
            invoiceno.FillWeight = 56F;
            invoiceno.HeaderText = "发票号";
            invoiceno.Name = "invoiceno";
            invoiceno.ReadOnly = true;
            invoiceno.SortMode = DataGridViewColumnSortMode.NotSortable;
            invoiceno.Width = 106;
            // 
            // billcur
            // 
            billcur.DataPropertyName = "billcur";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = null;
            billcur.DefaultCellStyle = dataGridViewCellStyle5;
            billcur.FillWeight = 25F;
            billcur.HeaderText = "币别";
            billcur.Name = "billcur";
            billcur.ReadOnly = true;
            billcur.SortMode = DataGridViewColumnSortMode.NotSortable;
            billcur.Width = 47;
            // 
            // Sumcost
            // 
            Sumcost.DataPropertyName = "Sumcost";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            Sumcost.DefaultCellStyle = dataGridViewCellStyle6;
            Sumcost.FillWeight = 45F;
            Sumcost.HeaderText = "货值";
            Sumcost.Name = "Sumcost";
            Sumcost.ReadOnly = true;
            Sumcost.SortMode = DataGridViewColumnSortMode.NotSortable;
            Sumcost.Width = 85;
            // 
            // port
            // 
            port.DataPropertyName = "port";
            port.HeaderText = "口岸";
            port.Name = "port";
            port.ReadOnly = true;
            // 
            // declarationdate
            // 
            declarationdate.DataPropertyName = "declarationdate";
            dataGridViewCellStyle7.Format = "yyyy-MM-dd";
            declarationdate.DefaultCellStyle = dataGridViewCellStyle7;
            declarationdate.HeaderText = "报关日期";
            declarationdate.Name = "declarationdate";
            declarationdate.ReadOnly = true;
            // 
            // declaredate
            // 
            declaredate.DataPropertyName = "declaredate";
            dataGridViewCellStyle8.Format = "yyyy-MM-dd";
            declaredate.DefaultCellStyle = dataGridViewCellStyle8;
            declaredate.HeaderText = "申报日期";
            declaredate.Name = "declaredate";
            declaredate.ReadOnly = true;
            // 
            // feename
            // 
            feename.DataPropertyName = "feename";
            dataGridViewCellStyle9.NullValue = null;
            feename.DefaultCellStyle = dataGridViewCellStyle9;
            feename.HeaderText = "费用名称";
            feename.Name = "feename";
            feename.ReadOnly = true;
            feename.Width = 88;
            // 
            // jsdw
            // 
            jsdw.DataPropertyName = "jsdw";
            dataGridViewCellStyle10.NullValue = null;
            jsdw.DefaultCellStyle = dataGridViewCellStyle10;
            jsdw.FillWeight = 50F;
            jsdw.HeaderText = "结算单位";
            jsdw.Name = "jsdw";
            jsdw.ReadOnly = true;
            jsdw.SortMode = DataGridViewColumnSortMode.NotSortable;
            jsdw.Width = 94;
            // 
            // currency
            // 
            currency.DataPropertyName = "currency";
            dataGridViewCellStyle11.NullValue = null;
            currency.DefaultCellStyle = dataGridViewCellStyle11;
            currency.HeaderText = "币别";
            currency.Name = "currency";
            currency.ReadOnly = true;
            currency.Width = 56;
            // 
            // amt
            // 
            amt.DataPropertyName = "amt";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            amt.DefaultCellStyle = dataGridViewCellStyle12;
            amt.FillWeight = 50F;
            amt.HeaderText = "金额";
            amt.Name = "amt";
            amt.ReadOnly = true;
            amt.SortMode = DataGridViewColumnSortMode.NotSortable;
            amt.Width = 95;
            // 
            // feerate
            // 
            feerate.DataPropertyName = "feerate";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            feerate.DefaultCellStyle = dataGridViewCellStyle13;
            feerate.HeaderText = "汇率";
            feerate.Name = "feerate";
            feerate.ReadOnly = true;
            feerate.Width = 58;
            // 
            // bsamt
            // 
            bsamt.DataPropertyName = "bsamt";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            bsamt.DefaultCellStyle = dataGridViewCellStyle14;
            bsamt.FillWeight = 45F;
            bsamt.HeaderText = "本币金额";
            bsamt.Name = "bsamt";
            bsamt.ReadOnly = true;
            bsamt.Width = 85;
            // 
            // alpay
            // 
            alpay.DataPropertyName = "alpay";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            alpay.DefaultCellStyle = dataGridViewCellStyle15;
            alpay.HeaderText = "已付金额";
            alpay.Name = "alpay";
            alpay.ReadOnly = true;
            alpay.Width = 85;
            // 
            // bsalpay
            // 
            bsalpay.DataPropertyName = "bsalpay";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            bsalpay.DefaultCellStyle = dataGridViewCellStyle16;
            bsalpay.HeaderText = "本币已付";
            bsalpay.Name = "bsalpay";
            bsalpay.ReadOnly = true;
            bsalpay.Width = 95;
            // 
            // stillamt
            // 
            stillamt.DataPropertyName = "stillamt";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            stillamt.DefaultCellStyle = dataGridViewCellStyle17;
            stillamt.HeaderText = "未付金额";
            stillamt.Name = "stillamt";
            stillamt.ReadOnly = true;
            stillamt.Width = 85;
            // 
            // bsstillamt
            // 
            bsstillamt.DataPropertyName = "bsstillamt";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            bsstillamt.DefaultCellStyle = dataGridViewCellStyle18;
            bsstillamt.HeaderText = "本币未付";
            bsstillamt.Name = "bsstillamt";
            bsstillamt.ReadOnly = true;
            bsstillamt.Width = 95;
            // 
            // Column1
            // 
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column1.HeaderText = "";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            // 
            // storeid
            // 
            storeid.DataPropertyName = "storeid";
            storeid.HeaderText = "storeid";
            storeid.Name = "storeid";
            storeid.ReadOnly = true;
            storeid.Visible = false;
            // 
            // consignee
            // 
            consignee.DataPropertyName = "consignee";
            consignee.HeaderText = "收货人";
            consignee.Name = "consignee";
            consignee.ReadOnly = true;
            consignee.Visible = false;
            consignee.Width = 200;
            // 
            // FrmStatPayFee
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.None;
            Billtype = "StatPayFee";
            ClientSize = new Size(880, 523);
            Controls.Add(TxtSearch);
            Controls.Add(MainTool);
            Name = "FrmStatPayFee";
            Text = "业务费用统计";
            Load += new EventHandler(FrmAuditingList_Load);
            Controls.SetChildIndex(groupBox1, 0);
            Controls.SetChildIndex(lbl_Title, 0);
            Controls.SetChildIndex(PicTitle, 0);
            Controls.SetChildIndex(MainTool, 0);
            Controls.SetChildIndex(TxtSearch, 0);
            groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(PicTitle)).EndInit();
            MainTool.ResumeLayout(false);
            MainTool.PerformLayout();
            ((ISupportInitialize)(MainList)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            ActiveControl = MainList;
        }

        private void BeginWork(string arg_where)
        {
            // A request that arrives while a query is running is dropped without notice, so a
            // second click neither queues nor restarts the query.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                // The where-clause travels as the worker argument, and MyWork_DoWork reads it back
                // from e.Argument.
                MyWork.RunWorkerAsync(arg_where);

                MyWork.WorkerReportsProgress = true;
            }
        }

     

        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it only fills Mytable and touches no controls.
            Mytable = Logic.StatRevFee("", e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the wait window is closed and the message is shown, and the grid keeps
            // its previous data.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Binding must come first, because DistinctRow walks MainList's rows rather than
            // Mytable.
            MainList.DataSource = Mytable;
            DistinctRow();
            MainList.ShowSum("csname");
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }

        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            string[] data = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = data[0];
            Streddate = data[1];
            // The end bound has 23:59:59 appended so that times during the last day still fall
            // inside the range.
            string strWhere = " BsDate >= '" + Strbgdate + "' ";
            strWhere += " and BsDate <= '" + Streddate + " 23:59:59'  ";

            strShowDate = Strbgdate + " 到 " + Streddate;
            BeginWork(strWhere);
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The dialog supplies the whole where-clause; nothing runs if it is cancelled, and
            // using disposes it either way.
            using (FrmStatRevFeeQry frm = new FrmStatRevFeeQry())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(frm.StrWhere);
                }
            }
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, Text, true);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on an empty or whitespace-only box does nothing.
                if (TxtSearch.Text.Trim() != "")
                {
                    // Single quotes are doubled so that a quote in the keyword stays inside the
                    // SQL string literal.
                    string keyword = TxtSearch.Text.Trim().Replace("'", "''");
                    // Matches the keyword anywhere in csname or tradename, with no date limit.
                    string strwhere = " csname like '%" + keyword + "%' or tradename like '%" + keyword + "%' ";
                    BeginWork(strwhere);
                }
            }
        }

        //上个月
        private void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same clause as the current-month query, but bounded by the previous month's first
            // and last day.
            string[] data = BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = data[0];
            Streddate = data[1];
            string strWhere = " BsDate >= '" + Strbgdate + "' ";
            strWhere += " and BsDate <= '" + Streddate + " 23:59:59'  ";

            strShowDate = Strbgdate + " 到 " + Streddate;
            BeginWork(strWhere);
        }

        private void DistinctRow()
        {
            string lastStoreId="";
            int groupNo = 0;
            // Record-level columns that are blanked on every row after the first row of the same
            // storeid.
            string clearedColumns = "port;Sumcost;storeid;carryno;scottare;contractno;invoiceno;declaredate;declarationdate;invoiceno";

            Progress.Progressbar(MainList.Rows.Count, true);
            Application.DoEvents();
            // Assumes rows with the same storeid are adjacent. For example, storeids A, A, B give
            // sortno 1, blank, 2, and the second A row loses its port, carryno and the other
            // listed values.
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                // DBNull becomes an empty string. A first row with an empty storeid equals the
                // starting lastStoreId, so it gets no number and is blanked.
                string storeId = MainList["storeid", i].Value == DBNull.Value ? "" : MainList["storeid", i].Value.ToString();
                if (lastStoreId != storeId)
                {
                    lastStoreId = storeId;
                    groupNo++;
                    MainList["sortno", i].Value = groupNo;
                }
                else
                {
                    foreach (string column in clearedColumns.Split(';'))
                    {
                        MainList[column, i].Value = DBNull.Value;
                    }
                }
                Progress.Position(i);
                // Lets the progress bar repaint while this loop runs on the UI thread.
                Application.DoEvents();
            }
            Progress.Progressbar(0, false);
        }
    }
}
