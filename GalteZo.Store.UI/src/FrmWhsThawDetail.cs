/*
 * Lists freeze detail rows: owner, warehouse, bill, product, quantities and batch. Each query
 * trigger builds a condition fragment starting with " And": the date menu items, the filter
 * dialog, and Enter in the search box. BeginWork shows a FrmMessage and runs
 * WhsMoveDetail("WhsFreeze", condition) on a BackgroundWorker. On completion the result is bound
 * to MainList with WhsQty and Freezeqty sums, or the error is shown instead. Mytable is written on
 * the worker thread and read only in the completion handler on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using MyControls;
namespace GalteZo.Store.UI
{
	public sealed class FrmWhsThawDetail : GalteZo.Common.Client.FrmBaseList
	{
		private MyControls.MyDataGridView MainList;
		private System.Windows.Forms.ToolStrip MainTool;
		private MyControls.MyToolStripButton Btn_Close;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.DataGridViewTextBoxColumn pdno;
		/// <summary>
		/// This is the waiting window of the running query. It is replaced on each new query and
		/// closed on completion.
		/// </summary>
		private GalteZo.Common.Client.FrmMessage FrmMessage;
		private GalteZo.Store.Logic.OparateStoreStat Logic;
		private System.ComponentModel.BackgroundWorker MyWork;
		private MyControls.MyToolStripButton Btn_Out;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private MyControls.WatermarkSearchBox TxtSearch;
		private MyControls.MyToolStripSplitButton Btn_Qry;
		private System.Windows.Forms.ToolStripMenuItem 当天数据ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 昨天数据ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 天内数据ToolStripMenuItem;
		/// <summary>
		/// MyWork_DoWork fills this table. MyWork_RunWorkerCompleted binds it.
		/// </summary>
		private System.Data.DataTable Mytable;
		private System.Windows.Forms.DataGridViewTextBoxColumn csname;
		private System.Windows.Forms.DataGridViewTextBoxColumn whsname;
		private System.Windows.Forms.DataGridViewTextBoxColumn billno;
		private System.Windows.Forms.DataGridViewTextBoxColumn Freezedatetime;
		private System.Windows.Forms.DataGridViewTextBoxColumn pdname;
		private System.Windows.Forms.DataGridViewTextBoxColumn spec;
		private System.Windows.Forms.DataGridViewTextBoxColumn whsqty;
		private System.Windows.Forms.DataGridViewTextBoxColumn Freezeqty;
		private System.Windows.Forms.DataGridViewTextBoxColumn packtype;
		private System.Windows.Forms.DataGridViewTextBoxColumn placeno;
		private System.Windows.Forms.DataGridViewTextBoxColumn batchno;
		private System.Windows.Forms.DataGridViewTextBoxColumn Produdate;
		private System.Windows.Forms.DataGridViewTextBoxColumn memo;
		/// <summary>
		/// This fill column has no data property. It takes up the leftover grid width.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		/// <summary>
		/// This hidden column carries storeID for each row without showing it.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn storeID;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// 释放所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows 窗体设计器生成的代码
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWhsThawDetail));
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
      this.MainList = new MyControls.MyDataGridView();
      this.MainTool = new System.Windows.Forms.ToolStrip();
      this.Btn_Close = new MyControls.MyToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.Btn_Out = new MyControls.MyToolStripButton();
      this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
      this.Btn_Qry = new MyControls.MyToolStripSplitButton();
      this.当天数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.昨天数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.天内数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.TxtSearch = new MyControls.WatermarkSearchBox();
      this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.whsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.billno = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Freezedatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.pdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.pdname = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.whsqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Freezeqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.packtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.placeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.batchno = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Produdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.storeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
      this.MainTool.SuspendLayout();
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
      // MainList
      // 
      this.MainList.AllowUserToAddRows = false;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
      this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
      this.MainList.BackgroundColor = System.Drawing.Color.White;
      this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(220, 235, 243);
      dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.MainList.ColumnHeadersHeight = 22;
      this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.csname,
            this.whsname,
            this.billno,
            this.Freezedatetime,
            this.pdno,
            this.pdname,
            this.spec,
            this.whsqty,
            this.Freezeqty,
            this.packtype,
            this.placeno,
            this.batchno,
            this.Produdate,
            this.memo,
            this.Column1,
            this.storeID});
      this.MainList.GridColor = System.Drawing.Color.Silver;
      this.MainList.HighlightSelectedColumnHeaders = false;
      this.MainList.IsShowMenu = true;
      this.MainList.Location = new System.Drawing.Point(2, 7);
      this.MainList.MultiSelect = false;
      this.MainList.Name = "MainList";
      this.MainList.PaintEnhancedSelection = false;
      this.MainList.ReadOnly = true;
      this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DodgerBlue;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.MainList.RowHeadersWidth = 40;
      this.MainList.Roworder = true;
      dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
      this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle5;
      this.MainList.RowTemplate.Height = 21;
      this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.MainList.Size = new System.Drawing.Size(876, 491);
      this.MainList.TabIndex = 21;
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
            this.toolStripSeparator,
            this.Btn_Qry});
      this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
      this.MainTool.Location = new System.Drawing.Point(0, 0);
      this.MainTool.Name = "MainTool";
      this.MainTool.Size = new System.Drawing.Size(880, 27);
      this.MainTool.TabIndex = 66;
      // 
      // Btn_Close
      // 
      this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
      this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_Close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
      this.Btn_Close.Name = "Btn_Close";
      this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_Close.Size = new System.Drawing.Size(68, 24);
      this.Btn_Close.Text = "关闭(&X)";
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
      this.Btn_Out.Text = "导出(X&O)";
      this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
      // 
      // toolStripSeparator
      // 
      this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.toolStripSeparator.Name = "toolStripSeparator";
      this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
      // 
      // Btn_Qry
      // 
      this.Btn_Qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_Qry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.当天数据ToolStripMenuItem,
            this.昨天数据ToolStripMenuItem,
            this.天内数据ToolStripMenuItem});
      this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
      this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_Qry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
      this.Btn_Qry.Name = "Btn_Qry";
      this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_Qry.Size = new System.Drawing.Size(80, 24);
      this.Btn_Qry.Text = "查询(&F)";
      this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
      // 
      // 当天数据ToolStripMenuItem
      // 
      this.当天数据ToolStripMenuItem.Name = "当天数据ToolStripMenuItem";
      this.当天数据ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
      this.当天数据ToolStripMenuItem.Text = "当天数据(S)";
      this.当天数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Now_Click);
      // 
      // 昨天数据ToolStripMenuItem
      // 
      this.昨天数据ToolStripMenuItem.Name = "昨天数据ToolStripMenuItem";
      this.昨天数据ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
      this.昨天数据ToolStripMenuItem.Text = "昨天数据(&R)";
      this.昨天数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Three_Click);
      // 
      // 天内数据ToolStripMenuItem
      // 
      this.天内数据ToolStripMenuItem.Name = "天内数据ToolStripMenuItem";
      this.天内数据ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
      this.天内数据ToolStripMenuItem.Text = "天内数据(&Q)";
      this.天内数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Thirty_Click);
      // 
      // TxtSearch
      // 
      this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
      this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
      this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(237, 244, 249);
      this.TxtSearch.EmptyTextTip = "输入查询内容(冻结单号)后Enter";
      this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
      this.TxtSearch.Location = new System.Drawing.Point(0, 0);
      this.TxtSearch.Name = "TxtSearch";
      this.TxtSearch.Size = new System.Drawing.Size(200, 24);
      this.TxtSearch.TabIndex = 67;
      this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
      // 
      // csname
      // 
      this.csname.DataPropertyName = "csname";
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.csname.DefaultCellStyle = dataGridViewCellStyle6;
      this.csname.FillWeight = 70F;
      this.csname.HeaderText = "货主名";
      this.csname.Name = "csname";
      this.csname.ReadOnly = true;
      this.csname.Width = 66;
      // 
      // whsname
      // 
      this.whsname.DataPropertyName = "whsname";
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.whsname.DefaultCellStyle = dataGridViewCellStyle7;
      this.whsname.FillWeight = 70F;
      this.whsname.HeaderText = "仓库";
      this.whsname.Name = "whsname";
      this.whsname.ReadOnly = true;
      this.whsname.Width = 80;
      // 
      // billno
      // 
      this.billno.DataPropertyName = "billno";
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.billno.DefaultCellStyle = dataGridViewCellStyle8;
      this.billno.FillWeight = 40F;
      this.billno.HeaderText = "冻结单号";
      this.billno.Name = "billno";
      this.billno.ReadOnly = true;
      this.billno.Width = 120;
      // 
      // Freezedatetime
      // 
      this.Freezedatetime.DataPropertyName = "Freezedatetime";
      dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle9.Format = "d";
      dataGridViewCellStyle9.NullValue = null;
      this.Freezedatetime.DefaultCellStyle = dataGridViewCellStyle9;
      this.Freezedatetime.FillWeight = 50F;
      this.Freezedatetime.HeaderText = "冻结日期";
      this.Freezedatetime.Name = "Freezedatetime";
      this.Freezedatetime.ReadOnly = true;
      this.Freezedatetime.Width = 90;
      // 
      // pdno
      // 
      this.pdno.DataPropertyName = "pdno";
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.pdno.DefaultCellStyle = dataGridViewCellStyle10;
      this.pdno.FillWeight = 50F;
      this.pdno.HeaderText = "产品编号";
      this.pdno.Name = "pdno";
      this.pdno.ReadOnly = true;
      // 
      // pdname
      // 
      this.pdname.DataPropertyName = "pdname";
      this.pdname.HeaderText = "产品名称";
      this.pdname.Name = "pdname";
      this.pdname.ReadOnly = true;
      this.pdname.Width = 120;
      // 
      // spec
      // 
      this.spec.DataPropertyName = "spec";
      this.spec.HeaderText = "规格";
      this.spec.Name = "spec";
      this.spec.ReadOnly = true;
      this.spec.Width = 158;
      // 
      // whsqty
      // 
      this.whsqty.DataPropertyName = "whsqty";
      dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle11.NullValue = "0";
      this.whsqty.DefaultCellStyle = dataGridViewCellStyle11;
      this.whsqty.HeaderText = "仓库数量";
      this.whsqty.Name = "whsqty";
      this.whsqty.ReadOnly = true;
      this.whsqty.Width = 70;
      // 
      // Freezeqty
      // 
      this.Freezeqty.DataPropertyName = "Freezeqty";
      dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle12.NullValue = null;
      this.Freezeqty.DefaultCellStyle = dataGridViewCellStyle12;
      this.Freezeqty.HeaderText = "冻结数量";
      this.Freezeqty.Name = "Freezeqty";
      this.Freezeqty.ReadOnly = true;
      this.Freezeqty.Width = 70;
      // 
      // packtype
      // 
      this.packtype.DataPropertyName = "packtype";
      this.packtype.HeaderText = "包装";
      this.packtype.Name = "packtype";
      this.packtype.ReadOnly = true;
      this.packtype.Width = 60;
      // 
      // placeno
      // 
      this.placeno.DataPropertyName = "placeno";
      this.placeno.HeaderText = "货位编号";
      this.placeno.Name = "placeno";
      this.placeno.ReadOnly = true;
      this.placeno.Width = 90;
      // 
      // batchno
      // 
      this.batchno.DataPropertyName = "batchno";
      dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.batchno.DefaultCellStyle = dataGridViewCellStyle13;
      this.batchno.FillWeight = 60F;
      this.batchno.HeaderText = "批次号";
      this.batchno.Name = "batchno";
      this.batchno.ReadOnly = true;
      // 
      // Produdate
      // 
      this.Produdate.DataPropertyName = "Produdate";
      dataGridViewCellStyle14.Format = "d";
      this.Produdate.DefaultCellStyle = dataGridViewCellStyle14;
      this.Produdate.HeaderText = "入仓加工日期";
      this.Produdate.Name = "Produdate";
      this.Produdate.ReadOnly = true;
      // 
      // memo
      // 
      this.memo.DataPropertyName = "memo";
      this.memo.HeaderText = "备注";
      this.memo.Name = "memo";
      this.memo.ReadOnly = true;
      this.memo.Width = 158;
      // 
      // Column1
      // 
      this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column1.HeaderText = "";
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      // 
      // storeID
      // 
      this.storeID.DataPropertyName = "storeID";
      this.storeID.HeaderText = "storeID";
      this.storeID.Name = "storeID";
      this.storeID.ReadOnly = true;
      this.storeID.Visible = false;
      // 
      // FrmWhsThawDetail
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Billtype = "WhsFreezeDetail";
      this.ClientSize = new System.Drawing.Size(880, 523);
      this.Controls.Add(this.TxtSearch);
      this.Controls.Add(this.MainTool);
      this.Name = "FrmWhsThawDetail";
      this.Text = "冻结明细表";
      this.Load += new System.EventHandler(this.FrmAuditingList_Load);
      this.Controls.SetChildIndex(this.groupBox1, 0);
      this.Controls.SetChildIndex(this.lbl_Title, 0);
      this.Controls.SetChildIndex(this.PicTitle, 0);
      this.Controls.SetChildIndex(this.MainTool, 0);
      this.Controls.SetChildIndex(this.TxtSearch, 0);
      this.groupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
      this.MainTool.ResumeLayout(false);
      this.MainTool.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// No data loads on open. Rows appear only after a query is started.
		/// </summary>
		public FrmWhsThawDetail()
		{
			Logic = new GalteZo.Store.Logic.OparateStoreStat();
			InitializeComponent();
		}
		private void FrmAuditingList_Load(object sender, EventArgs e)
		{
      this.MainList.SetCol();
			GalteZo.Common.Client.BaseOp.ButtonRole(this);
      // Keyboard focus starts in the grid.
      this.ActiveControl = this.MainList;

		}

    #region 查询数据
    /// <summary>
    /// 绑定数据
    /// </summary>
    /// <param name="Arg_where">查询条件</param>
    private void BeginWork(string Arg_where)
    {
      // A query started while another is still running is dropped, not queued.
      if (!MyWork.IsBusy)
      {
        FrmMessage = new GalteZo.Common.Client.FrmMessage();
        FrmMessage.Show();
        FrmMessage.Owner = this;
        //后台开始运行
        MyWork.RunWorkerAsync(Arg_where);
        //开启对后台操作进度的报告并响应进度更改事件
        MyWork.WorkerReportsProgress = true;

      }
    }
    /// <summary>
    /// 后台处理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MyWork_DoWork(object sender, DoWorkEventArgs e)
    {
      // This runs on the worker thread and only assigns Mytable, touching no controls. Any
      // exception reaches the completion handler as e.Error.
      Mytable = Logic.WhsMoveDetail("WhsFreeze", e.Argument.ToString());
    }
    /// <summary>
    /// 前台显示
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // On error, the grid keeps its previous data and only the message text is shown.
      if (e.Error != null)
      {
        if (FrmMessage != null)
          FrmMessage.Close();
        GalteZo.Common.Client.BaseOp.Msg(e.Error.Message);
        return;
      }
      this.MainList.DataSource = Mytable;
      // The sums use the WhsQty and Freezeqty columns of the bound data.
      MainList.DataGridViewShowSum("WhsQty,Freezeqty");
      if (FrmMessage != null)
        FrmMessage.Close();
    }
    /// <summary>
    /// 当天
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Rbt_Now_Click(object sender, EventArgs e)
    {
      // The date comes from the server clock and is formatted with the current culture's short
      // date pattern, which has no time part. The condition therefore starts at midnight of the
      // server's current day.
      string strWhere = " And Freezedatetime>='" + GalteZo.Common.Client.BaseOp.GetServerDateTime().ToString("d") + "'";
      BeginWork(strWhere);
    }
    private void Rbt_Three_Click(object sender, EventArgs e)
    {
      // This starts at midnight one day back, so the result covers both the previous day and
      // today.
      string strWhere = " And Freezedatetime>='" + GalteZo.Common.Client.BaseOp.GetServerDateTime().AddDays(-1).ToString("d") + "'";
      BeginWork(strWhere);
    }
    private void Rbt_Thirty_Click(object sender, EventArgs e)
    {
      // AddMonths(-1) starts at the same calendar day one month earlier, at midnight.
      string strWhere = " And Freezedatetime>='" + GalteZo.Common.Client.BaseOp.GetServerDateTime().AddMonths(-1).ToString("d") + "'";
      BeginWork(strWhere);
    }
    #endregion

    private void Btn_Qry_Click(object sender, EventArgs e)
    {
      //筛选条件
      using (FrmWhsFreezeDetailQry Frm = new FrmWhsFreezeDetailQry("WhsFreeze"))
      {
        if (Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          // The filter dialog's StrWhere is passed to the query unchanged, and only after the
          // dialog returns OK.
          BeginWork(Frm.StrWhere); 

        }
      }
    }

    private void Btn_Print_Click(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// 导出
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Btn_Out_Click(object sender, EventArgs e)
    {
      // Exports what the grid currently shows, with the form's caption as the title.
      GalteZo.Common.Client.BaseOp.ExportToExcel(MainList, this.Text,false);
    }
    /// <summary>
    /// 退出按钮
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Btn_Close_Click(object sender, EventArgs e)
    {
      this.Close();
    }
    #region 关键字查询
    /// <summary>
    /// 关键字查询
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
    {
      // Only Enter with non-blank text runs a search. Other keys pass through untouched.
      if (e.KeyCode == System.Windows.Forms.Keys.Enter && TxtSearch.Text.Trim() != "")
      {
        // Single quotes are doubled so the text stays inside the SQL literal. The bill number may
        // contain the text anywhere, and % or _ typed in the text still act as LIKE wildcards.
        string strWhere = " And (A.billno like '%" + TxtSearch.Text.Replace("'", "''") + "%') ";
        BeginWork(strWhere);
        // Selecting the text lets the next typed search replace it.
        this.TxtSearch.SelectAll();
      }
    }
    #endregion

	}
}
