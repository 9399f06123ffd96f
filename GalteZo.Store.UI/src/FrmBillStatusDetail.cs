/*
 * Shows, in a read-only grid, the records fetched for one store ID, and loads them off the UI
 * thread. Loading the form calls BeginWork, which shows the spinner and status label and starts
 * the background worker. DoWork fetches a DataTable using a string built around StoreID. The
 * completed handler sorts and binds that table, then hides the indicators. Mytable is the state
 * the two handlers share, and the buttons export the grid to Excel or close the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Store.UI
{
	public class FrmBillStatusDetail : FrmBase
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GridList = new MyControls.MyDataGridView();
            this.optime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_show = new MyControls.MyLabel();
            this.myloading = new MyControls.MyLoading();
            this.Btn_Out = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.BackWorkRetrieve = new System.ComponentModel.BackgroundWorker();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Out);
            this.PanrentPanel.Controls.Add(this.lbl_show);
            this.PanrentPanel.Controls.Add(this.myloading);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Size = new System.Drawing.Size(950, 513);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.GridList);
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(935, 464);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // GridList
            // 
            this.GridList.AllowUserToAddRows = false;
            this.GridList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.GridList.BackgroundColor = System.Drawing.Color.White;
            this.GridList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridList.ColumnHeadersHeight = 22;
            this.GridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.optime,
            this.opstatus,
            this.UserNO,
            this.Username,
            this.tel,
            this.compname,
            this.netID,
            this.memo});
            this.GridList.GridColor = System.Drawing.Color.Silver;
            this.GridList.HighlightSelectedColumnHeaders = false;
            this.GridList.IsShowMenu = true;
            this.GridList.Location = new System.Drawing.Point(1, 7);
            this.GridList.MultiSelect = false;
            this.GridList.Name = "GridList";
            this.GridList.PaintEnhancedSelection = false;
            this.GridList.ReadOnly = true;
            this.GridList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridList.RowHeadersWidth = 40;
            this.GridList.Roworder = true;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.GridList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.GridList.RowTemplate.Height = 21;
            this.GridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridList.Size = new System.Drawing.Size(931, 452);
            this.GridList.TabIndex = 13;
            // 
            // optime
            // 
            this.optime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.optime.DataPropertyName = "optime";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd HH:mm:ss";
            this.optime.DefaultCellStyle = dataGridViewCellStyle4;
            this.optime.HeaderText = "操作时间";
            this.optime.Name = "optime";
            this.optime.ReadOnly = true;
            this.optime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.optime.Width = 128;
            // 
            // opstatus
            // 
            this.opstatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.opstatus.DataPropertyName = "opstatus";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.opstatus.DefaultCellStyle = dataGridViewCellStyle5;
            this.opstatus.FillWeight = 25F;
            this.opstatus.HeaderText = "事件";
            this.opstatus.Name = "opstatus";
            this.opstatus.ReadOnly = true;
            this.opstatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.opstatus.Width = 168;
            // 
            // UserNO
            // 
            this.UserNO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UserNO.DataPropertyName = "userno";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.UserNO.DefaultCellStyle = dataGridViewCellStyle6;
            this.UserNO.HeaderText = "操作人编码";
            this.UserNO.Name = "UserNO";
            this.UserNO.ReadOnly = true;
            this.UserNO.Width = 80;
            // 
            // Username
            // 
            this.Username.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Username.DataPropertyName = "username";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Username.DefaultCellStyle = dataGridViewCellStyle7;
            this.Username.FillWeight = 51.21616F;
            this.Username.HeaderText = "操作人";
            this.Username.Name = "Username";
            this.Username.ReadOnly = true;
            this.Username.Width = 88;
            // 
            // tel
            // 
            this.tel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tel.DataPropertyName = "tel";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tel.DefaultCellStyle = dataGridViewCellStyle8;
            this.tel.FillWeight = 122.9188F;
            this.tel.HeaderText = "联系人/电话";
            this.tel.Name = "tel";
            this.tel.ReadOnly = true;
            // 
            // compname
            // 
            this.compname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.compname.DataPropertyName = "compname";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.compname.DefaultCellStyle = dataGridViewCellStyle9;
            this.compname.FillWeight = 81.94585F;
            this.compname.HeaderText = "单位名称";
            this.compname.Name = "compname";
            this.compname.ReadOnly = true;
            this.compname.Width = 110;
            // 
            // netID
            // 
            this.netID.DataPropertyName = "netID";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.netID.DefaultCellStyle = dataGridViewCellStyle10;
            this.netID.FillWeight = 102.4323F;
            this.netID.HeaderText = "IP地址/网卡地址";
            this.netID.Name = "netID";
            this.netID.ReadOnly = true;
            // 
            // memo
            // 
            this.memo.DataPropertyName = "memo";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.memo.DefaultCellStyle = dataGridViewCellStyle11;
            this.memo.FillWeight = 133.162F;
            this.memo.HeaderText = "备注";
            this.memo.Name = "memo";
            this.memo.ReadOnly = true;
            // 
            // lbl_show
            // 
            this.lbl_show.AutoSize = true;
            this.lbl_show.BackColor = System.Drawing.Color.Transparent;
            this.lbl_show.ForeColor = System.Drawing.Color.Gray;
            this.lbl_show.Location = new System.Drawing.Point(47, 484);
            this.lbl_show.Name = "lbl_show";
            this.lbl_show.ShowBordColor = false;
            this.lbl_show.Size = new System.Drawing.Size(161, 12);
            this.lbl_show.TabIndex = 6;
            this.lbl_show.Text = "正在从网络获取数据,请稍等...";
            this.lbl_show.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_show.Visible = false;
            // 
            // myloading
            // 
            this.myloading.Active = false;
            this.myloading.Color = System.Drawing.Color.Gray;
            this.myloading.InnerCircleRadius = 5;
            this.myloading.Location = new System.Drawing.Point(15, 478);
            this.myloading.Name = "myloading";
            this.myloading.NumberSpoke = 12;
            this.myloading.OuterCircleRadius = 11;
            this.myloading.RotationSpeed = 68;
            this.myloading.Size = new System.Drawing.Size(30, 23);
            this.myloading.SpokeThickness = 2;
            this.myloading.StylePreset = MyControls.MyLoading.StylePresets.MacOSX;
            this.myloading.TabIndex = 5;
            this.myloading.Text = "myLoading1";
            this.myloading.Visible = false;
            // 
            // Btn_Out
            // 
            this.Btn_Out.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Out.Location = new System.Drawing.Point(768, 477);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Size = new System.Drawing.Size(81, 24);
            this.Btn_Out.TabIndex = 7;
            this.Btn_Out.Text = "导出Excel";
            this.Btn_Out.UseVisualStyleBackColor = true;
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Open_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(856, 477);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(82, 24);
            this.Btn_Close.TabIndex = 7;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // BackWorkRetrieve
            // 
            this.BackWorkRetrieve.WorkerReportsProgress = true;
            this.BackWorkRetrieve.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkRetrieve_DoWork);
            this.BackWorkRetrieve.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkRetrieve_RunWorkerCompleted);
            // 
            // FrmBillStatusDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 542);
            this.Name = "FrmBillStatusDetail";
            this.Text = "单据处理跟踪详细";
            this.Load += new System.EventHandler(this.FrmBillStatusDetail_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            this.ResumeLayout(false);

		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmBillStatusDetail()
		{
			this.InitializeComponent();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmBillStatusDetail(long arg_StoreID)
		{
			this.InitializeComponent();
			// StoreID is set only here; the parameterless constructor leaves it at 0, and that 0
			// still goes into the fetch string.
			this.StoreID = arg_StoreID;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BackWorkRetrieve_DoWork(object sender, DoWorkEventArgs e)
		{
			// Runs on the worker thread, so it only fills Mytable and touches no control; the grid
			// is bound in the completed handler.
			this.Mytable = GalteZo.Common.Client.BaseOp.GetDt(StringTable.Get(29696) + this.StoreID.ToString() + StringTable.Get(29780));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BackWorkRetrieve_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Runs on the UI thread after the worker finishes. The sort is set on the default
			// view, which the bound grid displays, so rows appear already ordered.
			if (e.Error == null)
			{
				// On error the grid keeps its earlier data source and Mytable is not read, since
				// DoWork may not have assigned it.
				this.Mytable.DefaultView.Sort = StringTable.Get(29812);
				this.GridList.DataSource = this.Mytable;
			}
			// Indicators are reset whether the fetch succeeded or failed, so the form does not
			// stay in the loading state.
			this.myloading.Active = false;
			this.lbl_show.Visible = false;
			this.myloading.Visible = false;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmBillStatusDetail_Load(object sender, EventArgs e)
		{
			this.BeginWork();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BeginWork()
		{
			// RunWorkerAsync throws InvalidOperationException while the worker is busy, so a
			// repeated start is skipped.
			if (!this.BackWorkRetrieve.IsBusy)
			{
				this.myloading.Active = true;
				// The designer text of lbl_show is replaced on every start.
				this.lbl_show.Text = StringTable.Get(29838);
				this.lbl_show.Visible = true;
				this.myloading.Visible = true;
				this.BackWorkRetrieve.RunWorkerAsync();
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Open_Click(object sender, EventArgs e)
		{
			// Exports from the grid, with the form title, so the file follows what the grid shows.
			GalteZo.Common.Client.BaseOp.ExportToExcel(this.GridList, this.Text, false);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Close_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		
		private IContainer components;
		
		
		private GroupBox groupBox1;

		/// <summary>
		/// Public, so code outside the form can reach the grid.
		/// </summary>
		public MyDataGridView GridList;

		private MyLabel lbl_show;

		private MyLoading myloading;

		private MyButton Btn_Out;

		private MyButton Btn_Close;

		private BackgroundWorker BackWorkRetrieve;
		
		private DataGridViewTextBoxColumn optime;
		
		private DataGridViewTextBoxColumn opstatus;
		
		private DataGridViewTextBoxColumn UserNO;
		
		private DataGridViewTextBoxColumn Username;
		
		private DataGridViewTextBoxColumn tel;
		
		private DataGridViewTextBoxColumn compname;
		
		private DataGridViewTextBoxColumn netID;
		
		private DataGridViewTextBoxColumn memo;

        /// <summary>
        /// Written by DoWork on the worker thread and read in the completed handler, which is
        /// raised only after DoWork returns.
        /// </summary>
        private DataTable Mytable;

		private long StoreID;
	}
}
