using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
namespace GalteZo.Report.UI
{
    public sealed partial class FrmStatOutSaleStill
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BackgroundWorker MyWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private MyControls.MyToolStripSplitButton Btn_Qry;
        private System.Windows.Forms.ToolStripMenuItem 当月费用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上月费用ToolStripMenuItem;
        private MyControls.MyMulHeadGridView MainList;
        private System.Windows.Forms.ToolStripMenuItem Btn_SelfQry;
        private MyControls.MyToolStripButton Btn_Print;
        private System.Windows.Forms.DataGridViewTextBoxColumn billdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn storetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn sealno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sbno;
        private System.Windows.Forms.DataGridViewTextBoxColumn carryno;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractno;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoiceno;
        private System.Windows.Forms.DataGridViewTextBoxColumn declarationdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdDescribe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fpno;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoiceamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn alpay;
        private System.Windows.Forms.DataGridViewTextBoxColumn saccdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn still;
        private System.Windows.Forms.DataGridViewTextBoxColumn Enddate;
        private System.Windows.Forms.DataGridViewTextBoxColumn turntax;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno;
        private System.Windows.Forms.DataGridViewTextBoxColumn lkname;
        private System.Windows.Forms.DataGridViewTextBoxColumn billtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn scottare;
        private System.Windows.Forms.DataGridViewTextBoxColumn bank;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cscurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn account;
        private System.Windows.Forms.DataGridViewTextBoxColumn exchange;
        private System.Windows.Forms.DataGridViewTextBoxColumn lkamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeid;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatOutSaleStill));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Print = new MyControls.MyToolStripButton();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Qry = new MyControls.MyToolStripSplitButton();
            this.Btn_SelfQry = new System.Windows.Forms.ToolStripMenuItem();
            this.上月费用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当月费用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainList = new MyControls.MyMulHeadGridView();
            this.billdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sealno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sbno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carryno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declarationdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdDescribe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fpno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alpay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saccdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.still = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Enddate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.turntax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lkname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scottare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cscurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exchange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lkamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            this.MainTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(0, 498);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Size = new System.Drawing.Size(1002, 501);
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTip = "编号、客户类型、客户";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(269, 24);
            this.TxtSearch.TabIndex = 69;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Print,
            this.Btn_Out,
            this.toolStripSeparator2,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(1001, 27);
            this.MainTool.TabIndex = 70;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new System.Drawing.Size(50, 24);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Print
            // 
            this.Btn_Print.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Print.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Print.Size = new System.Drawing.Size(68, 24);
            this.Btn_Print.Text = "预览/打印";
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(68, 24);
            this.Btn_Out.Text = "导出明细";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Qry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_SelfQry,
            this.上月费用ToolStripMenuItem,
            this.当月费用ToolStripMenuItem});
            this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new System.Drawing.Size(62, 24);
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_SelfQry
            // 
            this.Btn_SelfQry.Name = "Btn_SelfQry";
            this.Btn_SelfQry.Size = new System.Drawing.Size(152, 22);
            this.Btn_SelfQry.Text = "当前列自助查询";
            this.Btn_SelfQry.Click += new System.EventHandler(this.Btn_SelfQry_Click);
            // 
            // 上月费用ToolStripMenuItem
            // 
            this.上月费用ToolStripMenuItem.Name = "上月费用ToolStripMenuItem";
            this.上月费用ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.上月费用ToolStripMenuItem.Text = "上月费用";
            this.上月费用ToolStripMenuItem.Click += new System.EventHandler(this.上月费用ToolStripMenuItem_Click);
            // 
            // 当月费用ToolStripMenuItem
            // 
            this.当月费用ToolStripMenuItem.Name = "当月费用ToolStripMenuItem";
            this.当月费用ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.当月费用ToolStripMenuItem.Text = "当月费用";
            this.当月费用ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Now_Click);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.MainList.ColumnHeadersHeight = 49;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.billdate,
            this.storetype,
            this.sealno,
            this.Sbno,
            this.carryno,
            this.contractno,
            this.invoiceno,
            this.declarationdate,
            this.pdDescribe,
            this.Fpno,
            this.invoiceamt,
            this.alpay,
            this.saccdate,
            this.still,
            this.Enddate,
            this.turntax,
            this.csname,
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
            this.storeid});
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MainList.Location = new System.Drawing.Point(2, 8);
            this.MainList.MergeColumnHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.MainList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("MainList.MergeColumnNames")));
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.MainList.Roworder = true;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(996, 491);
            this.MainList.TabIndex = 242;
            // 
            // billdate
            // 
            this.billdate.DataPropertyName = "billdate";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "yyyy-MM-dd";
            this.billdate.DefaultCellStyle = dataGridViewCellStyle3;
            this.billdate.HeaderText = "出货日期";
            this.billdate.Name = "billdate";
            this.billdate.ReadOnly = true;
            this.billdate.Width = 88;
            // 
            // storetype
            // 
            this.storetype.DataPropertyName = "storetype";
            this.storetype.HeaderText = "仓库";
            this.storetype.Name = "storetype";
            this.storetype.ReadOnly = true;
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = "sealno";
            this.sealno.HeaderText = "出口批号";
            this.sealno.Name = "sealno";
            this.sealno.ReadOnly = true;
            // 
            // Sbno
            // 
            this.Sbno.DataPropertyName = "Sbno";
            this.Sbno.HeaderText = "出仓通知号";
            this.Sbno.Name = "Sbno";
            this.Sbno.ReadOnly = true;
            // 
            // carryno
            // 
            this.carryno.DataPropertyName = "carryno";
            this.carryno.HeaderText = "出货单号";
            this.carryno.Name = "carryno";
            this.carryno.ReadOnly = true;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.HeaderText = "出口合同号";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            // 
            // invoiceno
            // 
            this.invoiceno.DataPropertyName = "invoiceno";
            this.invoiceno.HeaderText = "出口发票号";
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.ReadOnly = true;
            // 
            // declarationdate
            // 
            this.declarationdate.DataPropertyName = "declarationdate";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.declarationdate.DefaultCellStyle = dataGridViewCellStyle4;
            this.declarationdate.HeaderText = "出货日期";
            this.declarationdate.Name = "declarationdate";
            this.declarationdate.ReadOnly = true;
            this.declarationdate.Width = 88;
            // 
            // pdDescribe
            // 
            this.pdDescribe.DataPropertyName = "pdDescribe";
            this.pdDescribe.HeaderText = "品牌描述";
            this.pdDescribe.Name = "pdDescribe";
            this.pdDescribe.ReadOnly = true;
            // 
            // Fpno
            // 
            this.Fpno.DataPropertyName = "Fpno";
            this.Fpno.HeaderText = "发货批次号";
            this.Fpno.Name = "Fpno";
            this.Fpno.ReadOnly = true;
            // 
            // invoiceamt
            // 
            this.invoiceamt.DataPropertyName = "invoiceamt";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "n4";
            this.invoiceamt.DefaultCellStyle = dataGridViewCellStyle5;
            this.invoiceamt.HeaderText = "核销本位币";
            this.invoiceamt.Name = "invoiceamt";
            this.invoiceamt.ReadOnly = true;
            // 
            // alpay
            // 
            this.alpay.DataPropertyName = "alpay";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "n4";
            this.alpay.DefaultCellStyle = dataGridViewCellStyle7;
            this.alpay.HeaderText = "收款本位币";
            this.alpay.Name = "alpay";
            this.alpay.ReadOnly = true;
            // 
            // saccdate
            // 
            this.saccdate.DataPropertyName = "saccdate";
            dataGridViewCellStyle8.Format = "yyyy-MM-dd";
            this.saccdate.DefaultCellStyle = dataGridViewCellStyle8;
            this.saccdate.HeaderText = "核销日期";
            this.saccdate.Name = "saccdate";
            this.saccdate.ReadOnly = true;
            this.saccdate.Width = 88;
            // 
            // still
            // 
            this.still.DataPropertyName = "still";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "n4";
            this.still.DefaultCellStyle = dataGridViewCellStyle9;
            this.still.HeaderText = "剩余收款";
            this.still.Name = "still";
            this.still.ReadOnly = true;
            // 
            // Enddate
            // 
            this.Enddate.DataPropertyName = "Enddate";
            dataGridViewCellStyle10.Format = "yyyy-MM-dd";
            this.Enddate.DefaultCellStyle = dataGridViewCellStyle10;
            this.Enddate.HeaderText = "核销截止时间";
            this.Enddate.Name = "Enddate";
            this.Enddate.ReadOnly = true;
            // 
            // turntax
            // 
            this.turntax.DataPropertyName = "turntax";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "n4";
            this.turntax.DefaultCellStyle = dataGridViewCellStyle11;
            this.turntax.HeaderText = "出货退税额";
            this.turntax.Name = "turntax";
            this.turntax.ReadOnly = true;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "客户简称";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            this.billno.HeaderText = "单据编号";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            this.billno.Width = 120;
            // 
            // lkname
            // 
            this.lkname.DataPropertyName = "lkname";
            this.lkname.HeaderText = "增值客户简称";
            this.lkname.Name = "lkname";
            this.lkname.ReadOnly = true;
            this.lkname.Width = 150;
            // 
            // billtype
            // 
            this.billtype.DataPropertyName = "billtype";
            this.billtype.HeaderText = "币种";
            this.billtype.Name = "billtype";
            this.billtype.ReadOnly = true;
            this.billtype.Width = 68;
            // 
            // scottare
            // 
            this.scottare.DataPropertyName = "scottare";
            this.scottare.HeaderText = "汇率";
            this.scottare.Name = "scottare";
            this.scottare.ReadOnly = true;
            this.scottare.Width = 45;
            // 
            // bank
            // 
            this.bank.DataPropertyName = "bank";
            this.bank.HeaderText = "开户银行";
            this.bank.Name = "bank";
            this.bank.ReadOnly = true;
            // 
            // accountno
            // 
            this.accountno.DataPropertyName = "accountno";
            this.accountno.HeaderText = "银行账号";
            this.accountno.Name = "accountno";
            this.accountno.ReadOnly = true;
            // 
            // Cscurrency
            // 
            this.Cscurrency.DataPropertyName = "Cscurrency";
            this.Cscurrency.HeaderText = "出口结算币种";
            this.Cscurrency.Name = "Cscurrency";
            this.Cscurrency.ReadOnly = true;
            this.Cscurrency.Width = 68;
            // 
            // account
            // 
            this.account.DataPropertyName = "account";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "n4";
            this.account.DefaultCellStyle = dataGridViewCellStyle12;
            this.account.HeaderText = "出口结算价";
            this.account.Name = "account";
            this.account.ReadOnly = true;
            // 
            // exchange
            // 
            this.exchange.DataPropertyName = "exchange";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "n4";
            this.exchange.DefaultCellStyle = dataGridViewCellStyle13;
            this.exchange.HeaderText = "出口结算汇率";
            this.exchange.Name = "exchange";
            this.exchange.ReadOnly = true;
            // 
            // lkamt
            // 
            this.lkamt.DataPropertyName = "lkamt";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "n4";
            this.lkamt.DefaultCellStyle = dataGridViewCellStyle14;
            this.lkamt.HeaderText = "未收金额";
            this.lkamt.Name = "lkamt";
            this.lkamt.ReadOnly = true;
            // 
            // storeid
            // 
            this.storeid.DataPropertyName = "storeid";
            this.storeid.HeaderText = "storeid";
            this.storeid.Name = "storeid";
            this.storeid.ReadOnly = true;
            this.storeid.Visible = false;
            // 
            // FrmStatOutSaleStill
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Billtype = "";
            this.ClientSize = new System.Drawing.Size(1001, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmStatOutSaleStill";
            this.Text = "出口应收报表";
            this.Load += new System.EventHandler(this.FrmAuditingList_Load);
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
