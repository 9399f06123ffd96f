/*
 * Shows an import statistics list whose rows are loaded in the background and can be exported.
 * Each trigger builds a SQL condition fragment starting with " and " and passes it to BeginWork:
 * the this-month split button, the last-month menu item, the query dialog, or Enter in the search
 * box. BeginWork opens a wait window and starts MyWork. DoWork calls OparateFee.StatInportStill_B
 * on the worker thread and stores the table in Mytable. The completion handler then binds that
 * table to MainList, adds totals and closes the wait window.
 */
#region

using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.UI;
using GalteZo.Report.Logic;

#endregion

namespace GalteZo.Report.UI
{
    /// <summary>
    ///     进口标的未付车已付统计
    /// </summary>
    public sealed class FrmStatInportStill_B : FrmBaseList
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///     Dispose 方法
        /// </summary>
        /// <param name="disposing">true(是)表示确认释构,反之为false</param>
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, meaning the call came
            // from Dispose rather than the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改此过程。
        //不要使用代码编辑器修改它。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (FrmStatInportStill_B));
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Qry = new MyControls.MyToolStripSplitButton();
            this.上月费用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当月费用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainList = new MyControls.MyDataGridView();
            this.stype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feedate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accbillno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cslinker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.thispay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exchangerate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsthispay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selfbank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sealno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carryno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feecurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feerate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billcur_cw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ghthispay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ghexchange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsthispay_cw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CounterFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stillamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.PicTitle)).BeginInit();
            this.MainTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(0, 498);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted +=
                new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (237)))), ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (237)))), ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.TxtSearch.EmptyTextTip = "输入查询字符 按\'回车\' 开始查询";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image) (resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(230, 24);
            this.TxtSearch.TabIndex = 69;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (237)))), ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.toolStripSeparator2,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(880, 27);
            this.MainTool.TabIndex = 70;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image) (resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new System.Drawing.Size(68, 24);
            this.Btn_Close.Text = "退出(&T)";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image) (resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(68, 24);
            this.Btn_Out.Text = "导出(&O)";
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
            this.上月费用ToolStripMenuItem,
            this.当月费用ToolStripMenuItem});
            this.Btn_Qry.Image = ((System.Drawing.Image) (resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new System.Drawing.Size(80, 24);
            this.Btn_Qry.Text = "查询(&Q)";
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // 上月费用ToolStripMenuItem
            // 
            this.上月费用ToolStripMenuItem.Name = "上月费用ToolStripMenuItem";
            this.上月费用ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.上月费用ToolStripMenuItem.Text = "上月费用";
            this.上月费用ToolStripMenuItem.Click += new System.EventHandler(this.上月费用ToolStripMenuItem_Click);
            // 
            // 当月费用ToolStripMenuItem
            // 
            this.当月费用ToolStripMenuItem.Name = "当月费用ToolStripMenuItem";
            this.当月费用ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.当月费用ToolStripMenuItem.Text = "当月费用";
            this.当月费用ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Now_Click);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                     | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right))));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = DataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.MainList.Roworder = true;
            DataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (213)))), ((int) (((byte) (141)))));
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = DataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(876, 493);
            this.MainList.TabIndex = 242;
            // 
            // stype
            // 
            this.stype.DataPropertyName = "stype";
            DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.stype.DefaultCellStyle = DataGridViewCellStyle4;
            this.stype.HeaderText = "类型";
            this.stype.Name = "stype";
            this.stype.ReadOnly = true;
            this.stype.Width = 58;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "客户";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // feedate
            // 
            this.feedate.DataPropertyName = "feedate";
            DataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.feedate.DefaultCellStyle = DataGridViewCellStyle5;
            this.feedate.HeaderText = "业务发生日期";
            this.feedate.Name = "feedate";
            this.feedate.ReadOnly = true;
            this.feedate.Width = 88;
            // 
            // accbillno
            // 
            this.accbillno.DataPropertyName = "accbillno";
            this.accbillno.HeaderText = "部门财务编号";
            this.accbillno.Name = "accbillno";
            this.accbillno.ReadOnly = true;
            this.accbillno.Width = 120;
            // 
            // cslinker
            // 
            this.cslinker.DataPropertyName = "cslinker";
            this.cslinker.HeaderText = "客户联络人";
            this.cslinker.Name = "cslinker";
            this.cslinker.ReadOnly = true;
            // 
            // currency
            // 
            this.currency.DataPropertyName = "currency";
            DataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle6.NullValue = null;
            this.currency.DefaultCellStyle = DataGridViewCellStyle6;
            this.currency.FillWeight = 25F;
            this.currency.HeaderText = "币别";
            this.currency.Name = "currency";
            this.currency.ReadOnly = true;
            this.currency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.currency.Width = 47;
            // 
            // thispay
            // 
            this.thispay.DataPropertyName = "thispay";
            DataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle7.Format = "N2";
            this.thispay.DefaultCellStyle = DataGridViewCellStyle7;
            this.thispay.FillWeight = 45F;
            this.thispay.HeaderText = "金额(车款)";
            this.thispay.Name = "thispay";
            this.thispay.ReadOnly = true;
            this.thispay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.thispay.Width = 85;
            // 
            // exchangerate
            // 
            this.exchangerate.DataPropertyName = "exchangerate";
            DataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.exchangerate.DefaultCellStyle = DataGridViewCellStyle8;
            this.exchangerate.HeaderText = "汇率(车款)";
            this.exchangerate.Name = "exchangerate";
            this.exchangerate.ReadOnly = true;
            this.exchangerate.Width = 58;
            // 
            // bsthispay
            // 
            this.bsthispay.DataPropertyName = "bsthispay";
            DataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle9.Format = "N2";
            this.bsthispay.DefaultCellStyle = DataGridViewCellStyle9;
            this.bsthispay.FillWeight = 45F;
            this.bsthispay.HeaderText = "本位币金额(车款)";
            this.bsthispay.Name = "bsthispay";
            this.bsthispay.ReadOnly = true;
            this.bsthispay.Width = 110;
            // 
            // selfbank
            // 
            this.selfbank.DataPropertyName = "selfbank";
            this.selfbank.HeaderText = "客户银行";
            this.selfbank.Name = "selfbank";
            this.selfbank.ReadOnly = true;
            // 
            // noteno
            // 
            this.noteno.DataPropertyName = "noteno";
            this.noteno.HeaderText = "委托注账号";
            this.noteno.Name = "noteno";
            this.noteno.ReadOnly = true;
            this.noteno.Width = 150;
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = "sealno";
            this.sealno.HeaderText = "铅封(提单号)";
            this.sealno.Name = "sealno";
            this.sealno.ReadOnly = true;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            this.billno.HeaderText = "提单号(柜号)";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            this.billno.Width = 120;
            // 
            // carryno
            // 
            this.carryno.DataPropertyName = "carryno";
            this.carryno.HeaderText = "船名航次";
            this.carryno.Name = "carryno";
            this.carryno.ReadOnly = true;
            this.carryno.Width = 88;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.FillWeight = 58F;
            this.contractno.HeaderText = "合同号(配仓单位)";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            this.contractno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.contractno.Width = 109;
            // 
            // invoiceno
            // 
            this.invoiceno.DataPropertyName = "invoiceno";
            this.invoiceno.FillWeight = 56F;
            this.invoiceno.HeaderText = "发票号(装柜日期)";
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.ReadOnly = true;
            this.invoiceno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.invoiceno.Width = 106;
            // 
            // tabno
            // 
            this.tabno.DataPropertyName = "tabno";
            DataGridViewCellStyle10.NullValue = null;
            this.tabno.DefaultCellStyle = DataGridViewCellStyle10;
            this.tabno.HeaderText = "税票编号";
            this.tabno.Name = "tabno";
            this.tabno.ReadOnly = true;
            this.tabno.Width = 88;
            // 
            // jsdw
            // 
            this.jsdw.DataPropertyName = "jsdw";
            DataGridViewCellStyle11.NullValue = null;
            this.jsdw.DefaultCellStyle = DataGridViewCellStyle11;
            this.jsdw.FillWeight = 50F;
            this.jsdw.HeaderText = "技术单位";
            this.jsdw.Name = "jsdw";
            this.jsdw.ReadOnly = true;
            this.jsdw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jsdw.Width = 94;
            // 
            // feecurrency
            // 
            this.feecurrency.DataPropertyName = "feecurrency";
            DataGridViewCellStyle12.NullValue = null;
            this.feecurrency.DefaultCellStyle = DataGridViewCellStyle12;
            this.feecurrency.HeaderText = "币别";
            this.feecurrency.Name = "feecurrency";
            this.feecurrency.ReadOnly = true;
            this.feecurrency.Width = 56;
            // 
            // sumamt
            // 
            this.sumamt.DataPropertyName = "sumamt";
            DataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle13.Format = "N2";
            this.sumamt.DefaultCellStyle = DataGridViewCellStyle13;
            this.sumamt.HeaderText = "金额(费用)";
            this.sumamt.Name = "sumamt";
            this.sumamt.ReadOnly = true;
            this.sumamt.Width = 85;
            // 
            // feerate
            // 
            this.feerate.DataPropertyName = "feerate";
            DataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.feerate.DefaultCellStyle = DataGridViewCellStyle14;
            this.feerate.HeaderText = "汇率(费用)";
            this.feerate.Name = "feerate";
            this.feerate.ReadOnly = true;
            this.feerate.Width = 68;
            // 
            // bsamt
            // 
            this.bsamt.DataPropertyName = "bsamt";
            DataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle15.Format = "N2";
            this.bsamt.DefaultCellStyle = DataGridViewCellStyle15;
            this.bsamt.HeaderText = "本位币金额(费用)";
            this.bsamt.Name = "bsamt";
            this.bsamt.ReadOnly = true;
            this.bsamt.Width = 120;
            // 
            // billcur_cw
            // 
            this.billcur_cw.DataPropertyName = "billcur_cw";
            DataGridViewCellStyle16.NullValue = null;
            this.billcur_cw.DefaultCellStyle = DataGridViewCellStyle16;
            this.billcur_cw.FillWeight = 50F;
            this.billcur_cw.HeaderText = "财务币别";
            this.billcur_cw.Name = "billcur_cw";
            this.billcur_cw.ReadOnly = true;
            this.billcur_cw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billcur_cw.Width = 68;
            // 
            // ghthispay
            // 
            this.ghthispay.DataPropertyName = "ghthispay";
            DataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ghthispay.DefaultCellStyle = DataGridViewCellStyle17;
            this.ghthispay.HeaderText = "财务外币金额";
            this.ghthispay.Name = "ghthispay";
            this.ghthispay.ReadOnly = true;
            // 
            // ghexchange
            // 
            this.ghexchange.DataPropertyName = "ghexchange";
            DataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle18.Format = "N4";
            this.ghexchange.DefaultCellStyle = DataGridViewCellStyle18;
            this.ghexchange.HeaderText = "财务汇率";
            this.ghexchange.Name = "ghexchange";
            this.ghexchange.ReadOnly = true;
            this.ghexchange.Width = 68;
            // 
            // bsthispay_cw
            // 
            this.bsthispay_cw.DataPropertyName = "bsthispay_cw";
            DataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle19.Format = "N2";
            this.bsthispay_cw.DefaultCellStyle = DataGridViewCellStyle19;
            this.bsthispay_cw.HeaderText = "财务本位币";
            this.bsthispay_cw.Name = "bsthispay_cw";
            this.bsthispay_cw.ReadOnly = true;
            this.bsthispay_cw.Width = 95;
            // 
            // CounterFee
            // 
            this.CounterFee.DataPropertyName = "CounterFee";
            DataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle20.Format = "N2";
            this.CounterFee.DefaultCellStyle = DataGridViewCellStyle20;
            this.CounterFee.HeaderText = "对账金额";
            this.CounterFee.Name = "CounterFee";
            this.CounterFee.ReadOnly = true;
            this.CounterFee.Width = 95;
            // 
            // stillamt
            // 
            this.stillamt.DataPropertyName = "stillamt";
            DataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle21.Format = "N2";
            this.stillamt.DefaultCellStyle = DataGridViewCellStyle21;
            this.stillamt.HeaderText = "未收金额";
            this.stillamt.Name = "stillamt";
            this.stillamt.ReadOnly = true;
            this.stillamt.Width = 85;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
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
            // FrmStatInportStill_B
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Billtype = "sysconstant/屏蔽";
            this.ClientSize = new System.Drawing.Size(880, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmStatInportStill_B";
            this.Text = "在途统计(进口_以委托为单位,未对账)_B";
            this.Load += new System.EventHandler(this.FrmAuditingList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.PicTitle)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.MainList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region

        private BackgroundWorker MyWork; // 后台线程
        private FrmMessage FrmMessage; // 后台线程等待信息窗口
        /// <summary>
        /// Written by MyWork_DoWork on the worker thread and read by MyWork_RunWorkerCompleted on
        /// the UI thread, so it must only be used after the worker completes.
        /// </summary>
        private DataTable Mytable; // 数据容器
        /// <summary>
        /// Only the two month handlers set this and Streddate; the query dialog and keyword search
        /// leave them at their last values.
        /// </summary>
        private string Strbgdate = ""; // 查询条件开始日期
        private string Streddate = ""; // 查询条件截至日期
        private string strShowDate = ""; // 界面显示的日期字符
        /// <summary>
        /// A single instance that the worker thread uses for every query.
        /// </summary>
        private readonly OparateFee Logic = new OparateFee();

        #endregion

        /// <summary>
        ///     构造函数
        /// </summary>
        public FrmStatInportStill_B()
        {
            // Must run first, because it creates the controls and wires the Load, click, key and
            // worker events the rest of the form depends on.
            InitializeComponent();
        }

        #region 操作函数区

        #region 退出操作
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
        ///     窗口载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            // Puts keyboard focus on the grid instead of the search box when the form opens.
            this.ActiveControl = MainList;
        }

        #endregion

        #region 后台操作

        /// <summary>
        ///     开启后台线程
        /// </summary>
        private void BeginWork(string arg_where)
        {
            // A query requested while one is still running is dropped, not queued, because calling
            // RunWorkerAsync on a busy worker throws InvalidOperationException.
            if (!MyWork.IsBusy)
            {
                // Each run gets a new wait window, which the completion handler closes on both
                // success and error.
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                // arg_where arrives in MyWork_DoWork as e.Argument.
                MyWork.RunWorkerAsync(arg_where);
                MyWork.WorkerReportsProgress = true;
            }
        }

        /// <summary>
        /// Column fields in grid order; each binds by its DataPropertyName, storeid is hidden, and
        /// Column1 is an unbound fill column that absorbs spare width.
        /// </summary>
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
        ///     线程执行操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it only stores the result and never touches controls; an
            // exception here surfaces as e.Error in the completion handler.
            Mytable = Logic.StatInportStill_B(e.Argument.ToString());
        }

        /// <summary>
        ///     线程运行完毕操作
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid is not rebound and keeps the previous results; the wait window
            // is closed before the message box so it does not linger behind it.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Columns bind by name, so a table column must match a DataPropertyName to appear.
            MainList.DataSource = Mytable;
            // Pipe-separated names of the columns to total.
            MainList.ShowSum("thispay|exchangeamt|bsthispay_cw|CounterFee|stillamt");
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }

        #endregion

        #region 按钮应用实

        /// <summary>
        ///     本月操作(默认)
        /// </summary>
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // arrays[0] is the month's first day and arrays[1] its last; both bounds use >= and
            // <=, so rows on either end date are included.
            string[] arrays = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = arrays[0];
            Streddate = arrays[1];
            // The leading " and " lets the fragment be appended to a condition the logic layer
            // already has.
            string str = " and fee.declaredate>='" + Strbgdate + "' ";
            str += " and fee.declaredate<='" + Streddate + "'";
            strShowDate = Strbgdate + " 至 " + Streddate;
            BeginWork(str);
        }

        /// <summary>
        ///     查询功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog only after StrWhere has been read; a cancel
            // leaves the grid unchanged.
            using (var newFrmQry = new FrmStatInportStillQry())
            {
                if (newFrmQry.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(newFrmQry.StrWhere);
                }
            }
        }

        /// <summary>
        ///     导出功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // The form caption is passed as the export title.
            BaseOp.ExportToExcel(MainList, Text, true);
        }

        /// <summary>
        ///     关闭按钮触发事件(退出)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 文本查询框的快捷键操作,相应功效是查询功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text starts a search; other keys are ignored.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // Doubling quotes keeps the keyword inside the SQL string literal, for example
                // O'Neil becomes O''Neil.
                string keyword = TxtSearch.Text.Trim().Replace("'", "''");
                // Matches rows whose accbillno or csname contains the keyword; this fragment
                // carries no date bounds.
                string strWhere = " and (accbillno like '%" + keyword + "%' or csname like '%";
                strWhere += keyword + "%') ";
                BeginWork(strWhere);
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Same flow as Rbt_Now_Click, but the range covers the previous month's first to last day.
        /// </summary>
        private void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] arrays = BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = arrays[0];
            Streddate = arrays[1];
            string str = " and fee.declaredate>='" + Strbgdate + "' ";
            str += " and fee.declaredate<='" + Streddate + "'";
            strShowDate = Strbgdate + " 至 " + Streddate;
            BeginWork(str);
        }
    }
}
