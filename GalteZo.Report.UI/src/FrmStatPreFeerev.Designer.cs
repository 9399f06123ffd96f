using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using GalteZo.Common.Client;
using GalteZo.Report.Logic;
using GalteZo.Financia.UI;

namespace GalteZo.Report.UI
{
    public sealed class FrmStatPreFeerev : FrmBaseList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatPreFeerev));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Qry = new MyControls.MyToolStripSplitButton();
            this.上月费用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当月费用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainList = new MyControls.MyDataGridView();
            this.sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Writeoff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cslinker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accbillno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exchangerate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsaccamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feedate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Feecurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.thispay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeeExchange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsthispay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsstill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accbill_Mid = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.TxtSearch.EmptyTextTip = "搜索所有资料";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(230, 24);
            this.TxtSearch.TabIndex = 69;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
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
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(68, 24);
            this.Btn_Out.Text = "数据导出";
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
            this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new System.Drawing.Size(62, 24);
            this.Btn_Qry.Text = "自定义";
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
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sortno,
            this.Writeoff,
            this.csname,
            this.cslinker,
            this.accbillno,
            this.accdate,
            this.currency,
            this.accamt,
            this.exchangerate,
            this.bsaccamt,
            this.tabno,
            this.feedate,
            this.feename,
            this.Feecurrency,
            this.thispay,
            this.FeeExchange,
            this.bsthispay,
            this.bsstill,
            this.Column1,
            this.accbill_Mid});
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersVisible = false;
            this.MainList.RowHeadersWidth = 30;
            this.MainList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(876, 493);
            this.MainList.TabIndex = 242;
            // 
            // sortno
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sortno.DefaultCellStyle = dataGridViewCellStyle4;
            this.sortno.HeaderText = "#";
            this.sortno.Name = "sortno";
            this.sortno.ReadOnly = true;
            this.sortno.Width = 45;
            // 
            // Writeoff
            // 
            this.Writeoff.DataPropertyName = "Writeoff";
            this.Writeoff.HeaderText = "核销";
            this.Writeoff.Name = "Writeoff";
            this.Writeoff.ReadOnly = true;
            this.Writeoff.Width = 68;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "客户名称";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // cslinker
            // 
            this.cslinker.DataPropertyName = "cslinker";
            this.cslinker.HeaderText = "联系人";
            this.cslinker.MinimumWidth = 66;
            this.cslinker.Name = "cslinker";
            this.cslinker.ReadOnly = true;
            this.cslinker.Width = 66;
            // 
            // accbillno
            // 
            this.accbillno.DataPropertyName = "accbillno";
            this.accbillno.HeaderText = "开账单号";
            this.accbillno.MinimumWidth = 110;
            this.accbillno.Name = "accbillno";
            this.accbillno.ReadOnly = true;
            this.accbillno.Width = 110;
            // 
            // accdate
            // 
            this.accdate.DataPropertyName = "accdate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.accdate.DefaultCellStyle = dataGridViewCellStyle5;
            this.accdate.HeaderText = "账单日期";
            this.accdate.Name = "accdate";
            this.accdate.ReadOnly = true;
            this.accdate.Width = 88;
            // 
            // currency
            // 
            this.currency.DataPropertyName = "currency";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = null;
            this.currency.DefaultCellStyle = dataGridViewCellStyle6;
            this.currency.FillWeight = 25F;
            this.currency.HeaderText = "币种";
            this.currency.Name = "currency";
            this.currency.ReadOnly = true;
            this.currency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.currency.Width = 47;
            // 
            // accamt
            // 
            this.accamt.DataPropertyName = "accamt";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.accamt.DefaultCellStyle = dataGridViewCellStyle7;
            this.accamt.FillWeight = 50F;
            this.accamt.HeaderText = "账单金额";
            this.accamt.Name = "accamt";
            this.accamt.ReadOnly = true;
            this.accamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // exchangerate
            // 
            this.exchangerate.DataPropertyName = "exchangerate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.exchangerate.DefaultCellStyle = dataGridViewCellStyle8;
            this.exchangerate.FillWeight = 58F;
            this.exchangerate.HeaderText = "汇率";
            this.exchangerate.Name = "exchangerate";
            this.exchangerate.ReadOnly = true;
            this.exchangerate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.exchangerate.Width = 68;
            // 
            // bsaccamt
            // 
            this.bsaccamt.DataPropertyName = "bsaccamt";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.bsaccamt.DefaultCellStyle = dataGridViewCellStyle9;
            this.bsaccamt.FillWeight = 50F;
            this.bsaccamt.HeaderText = "RMB账单金额";
            this.bsaccamt.Name = "bsaccamt";
            this.bsaccamt.ReadOnly = true;
            this.bsaccamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabno
            // 
            this.tabno.DataPropertyName = "tabno";
            this.tabno.HeaderText = "费用单号";
            this.tabno.MinimumWidth = 110;
            this.tabno.Name = "tabno";
            this.tabno.ReadOnly = true;
            this.tabno.Width = 110;
            // 
            // feedate
            // 
            this.feedate.DataPropertyName = "feedate";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "d";
            this.feedate.DefaultCellStyle = dataGridViewCellStyle10;
            this.feedate.HeaderText = "费用日期";
            this.feedate.MinimumWidth = 88;
            this.feedate.Name = "feedate";
            this.feedate.ReadOnly = true;
            this.feedate.Width = 88;
            // 
            // feename
            // 
            this.feename.DataPropertyName = "feename";
            this.feename.HeaderText = "费用名称";
            this.feename.MinimumWidth = 100;
            this.feename.Name = "feename";
            this.feename.ReadOnly = true;
            // 
            // Feecurrency
            // 
            this.Feecurrency.DataPropertyName = "Feecurrency";
            this.Feecurrency.HeaderText = "币种";
            this.Feecurrency.MinimumWidth = 45;
            this.Feecurrency.Name = "Feecurrency";
            this.Feecurrency.ReadOnly = true;
            this.Feecurrency.Width = 45;
            // 
            // thispay
            // 
            this.thispay.DataPropertyName = "thispay";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.thispay.DefaultCellStyle = dataGridViewCellStyle11;
            this.thispay.HeaderText = "本次费用";
            this.thispay.MinimumWidth = 88;
            this.thispay.Name = "thispay";
            this.thispay.ReadOnly = true;
            this.thispay.Width = 88;
            // 
            // FeeExchange
            // 
            this.FeeExchange.DataPropertyName = "FeeExchange";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FeeExchange.DefaultCellStyle = dataGridViewCellStyle12;
            this.FeeExchange.HeaderText = "汇率";
            this.FeeExchange.MinimumWidth = 50;
            this.FeeExchange.Name = "FeeExchange";
            this.FeeExchange.ReadOnly = true;
            this.FeeExchange.Width = 50;
            // 
            // bsthispay
            // 
            this.bsthispay.DataPropertyName = "bsthispay";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.bsthispay.DefaultCellStyle = dataGridViewCellStyle13;
            this.bsthispay.HeaderText = "RMB本次费用";
            this.bsthispay.MinimumWidth = 88;
            this.bsthispay.Name = "bsthispay";
            this.bsthispay.ReadOnly = true;
            this.bsthispay.Width = 88;
            // 
            // bsstill
            // 
            this.bsstill.DataPropertyName = "bsstill";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.bsstill.DefaultCellStyle = dataGridViewCellStyle14;
            this.bsstill.HeaderText = "RMB欠款金额";
            this.bsstill.Name = "bsstill";
            this.bsstill.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // accbill_Mid
            // 
            this.accbill_Mid.DataPropertyName = "accbill_Mid";
            this.accbill_Mid.HeaderText = "accbill_Mid";
            this.accbill_Mid.Name = "accbill_Mid";
            this.accbill_Mid.ReadOnly = true;
            this.accbill_Mid.Visible = false;
            // 
            // FrmStatPreFeerev
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Billtype = "SR400";
            this.ClientSize = new System.Drawing.Size(880, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmStatPreFeerev";
            this.Text = "预提费用收付检查表";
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

        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private MyControls.MyToolStripSplitButton Btn_Qry;
        private System.Windows.Forms.ToolStripMenuItem 当月费用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上月费用ToolStripMenuItem;
        private MyControls.MyDataGridView MainList;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Writeoff;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn cslinker;
        private System.Windows.Forms.DataGridViewTextBoxColumn accbillno;
        private System.Windows.Forms.DataGridViewTextBoxColumn accdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn currency;
        private System.Windows.Forms.DataGridViewTextBoxColumn accamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn exchangerate;
        private System.Windows.Forms.DataGridViewTextBoxColumn bsaccamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn tabno;
        private System.Windows.Forms.DataGridViewTextBoxColumn feedate;
        private System.Windows.Forms.DataGridViewTextBoxColumn feename;
        private System.Windows.Forms.DataGridViewTextBoxColumn Feecurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn thispay;
        private System.Windows.Forms.DataGridViewTextBoxColumn FeeExchange;
        private System.Windows.Forms.DataGridViewTextBoxColumn bsthispay;
        private System.Windows.Forms.DataGridViewTextBoxColumn bsstill;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn accbill_Mid;

        #endregion

        #region 字段

        private FrmMessage FrmMessage;
        private DataTable Mytable;  //主数据
        private string Strbgdate;   //日期周期首日
        private string Streddate;   //日期周期末日
        private string strShowDate; //显示的日期范围
        private OparateFee Logic;   //逻辑

        #endregion

        #region 初始化和制单方法

        /// <summary>
        /// 构造函数
        /// </summary>

        public FrmStatPreFeerev()
        {
            InitializeComponent();
            Strbgdate = "";
            Streddate = "";
            strShowDate = "";
            Logic = new OparateFee(); ;
        }

        /// <summary>
        /// 主窗体装载事件
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();//设置行标题
            BaseOp.ButtonRole(this);
            this.ActiveControl = MainList;
        }

        #endregion

        #region 进度条处理方法
        private void BeginWork(string arg_where)
        {
            //后台执行
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();//显示进度条窗体
                FrmMessage.Owner = this;

                //后台下载
                MyWork.RunWorkerAsync(arg_where); //启动执行后台操作
                MyWork.WorkerReportsProgress = true;
            }
        }


        //线程DoWork

        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            Mytable = Logic.StatPreFee(OparateFee.CsDebt, e.Argument.ToString());
        }

        //线程RunWorkerCompleted->当线程处理完成后才会进入这个事件

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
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
            DistinctRow();
            MainList.ShowSum("accamt;bsaccamt;thispay;bsthispay;bsstill");
            //关闭进度条
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }
        #endregion

        #region 查询方法

        /// <summary>
        /// 当月费用
        /// </summary>
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            string[] strDates = BaseOp.ThisMonthFirstDAyAndLastDay();
            Strbgdate = strDates[0];
            Streddate = strDates[1];
            string strWhere = " convert(varchar(10),feedate,111) >= '" + Strbgdate + "' ";
            strWhere += " and convert(varchar(10),feedate,111) <= '" + Streddate + "' ";
            strShowDate = Strbgdate + "至" + Streddate;
            //数据显示前先处理条件串
            BeginWork(strWhere);
        }

        /// <summary>
        /// 按费用日期查询
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            using (FrmStatPreFeeQry Query = new FrmStatPreFeeQry(OparateFee.CsDebt))
            {
                if (Query.ShowDialog() == DialogResult.OK)
                {//生成查询条件串
                    BeginWork(Query.StrWhere);
                }
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, true);
        }


        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 回车搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                //先处理条件串
                string strWhere = " ( csname like '%" + TxtSearch.Text.Trim().Replace("'", "''") + "%' )";
                BeginWork(strWhere);
            }
        }
        /// <summary>
        /// 上月费用
        /// </summary>
        private void 上月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] strDates = BaseOp.PreMonthFirstDAyAndLastDay();
            Strbgdate = strDates[0];
            Streddate = strDates[1];
            string strWhere = " convert(varchar(10),feedate,111) >= '" + Strbgdate + "' ";
            strWhere += " and convert(varchar(10),feedate,111) <= '" + Streddate + "' ";
            strShowDate = Strbgdate + "至" + Streddate;
            //数据显示前先处理条件串
            BeginWork(strWhere);
        }
        #endregion
        #region 方法

        /// <summary>
        /// 页签里，修改账单信息前排序号获取
        /// </summary>
        private void DistinctRow()
        {
            string lastBillId = "";
            int sortno = 0;//序号
            decimal totalAcc = 0;//差异
            string clearedColumns = "sortno;Writeoff;csname;cslinker;accbillno;accdate;currency;accamt;exchangerate;bsaccamt";
            Progress.Progressbar(MainList.Rows.Count, true);
            Application.DoEvents();
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                string billId = MainList["accbill_Mid", i].Value == System.DBNull.Value ? "" : MainList["accbill_Mid", i].Value.ToString();
                if (lastBillId != billId)
                {
                    lastBillId = billId;
                    sortno += 1;
                    MainList["sortno", i].Value = sortno;
                    totalAcc = MainList["bsaccamt", i].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(MainList["bsaccamt", i].Value);
                    decimal thispay = MainList["bsthispay", i].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(MainList["bsthispay", i].Value);
                    totalAcc -= thispay;
                    MainList["bsstill", i].Value = totalAcc;
                }
                else
                {
                    foreach (string item in clearedColumns.Split(';'))
                    {
                        MainList[item, i].Value = System.DBNull.Value;
                    }
                    decimal thispay = MainList["bsthispay", i].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(MainList["bsthispay", i].Value);
                    totalAcc-=thispay;
                    MainList["bsstill", i].Value = totalAcc;
                }
                Progress.Position(i);
                Application.DoEvents();
            }
            Progress.Progressbar(0, false);
        }

        #endregion

    }
}
