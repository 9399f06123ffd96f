using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Report.UI
{
	public sealed class FrmStatInCheck : FrmBaseList
	{
		private global::System.ComponentModel.IContainer components;

		private global::System.ComponentModel.BackgroundWorker MyWork;

		private global::System.Windows.Forms.ToolStrip MainTool;

		private global::MyControls.MyToolStripButton Btn_Close;

		private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

		private global::MyControls.MyToolStripButton Btn_Out;

		private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

		private global::MyControls.MyDataGridView MainList;

		private global::MyControls.MyToolStripButton Btn_Qry;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn supper;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn csname;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn cur;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn wfgd;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn wkfpje;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn kcxj;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn ysje;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn yfje;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn kcamt;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn yshkamt;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn yfhkamt;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn kcce;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn ysce;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn yfce;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn Column11;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn Column1;

		private global::GalteZo.Common.Client.FrmMessage FrmMessage;

		private global::System.Data.DataSet MySet;

		private string _csname;

		private string _supplier;

		private string _year;

		private string _month;

		private global::GalteZo.Common.Client.CallReportService Op;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::GalteZo.Report.UI.FrmStatInCheck));
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new global::System.Windows.Forms.DataGridViewCellStyle();
			this.MyWork = new global::System.ComponentModel.BackgroundWorker();
			this.MainTool = new global::System.Windows.Forms.ToolStrip();
			this.Btn_Close = new global::MyControls.MyToolStripButton();
			this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
			this.Btn_Out = new global::MyControls.MyToolStripButton();
			this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
			this.Btn_Qry = new global::MyControls.MyToolStripButton();
			this.MainList = new global::MyControls.MyDataGridView();
			this.supper = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.csname = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cur = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.wfgd = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.wkfpje = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kcxj = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ysje = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yfje = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kcamt = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yshkamt = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yfhkamt = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kcce = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ysce = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.yfce = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column11 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.PicTitle).BeginInit();
			this.MainTool.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.MainList).BeginInit();
			base.SuspendLayout();
			this.lbl_Title.Location = new global::System.Drawing.Point(0, 498);
			this.groupBox1.Controls.Add(this.MainList);
			this.MyWork.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
			this.MyWork.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
			this.MainTool.AutoSize = false;
			this.MainTool.BackColor = global::System.Drawing.Color.FromArgb(237, 244, 249);
			this.MainTool.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
			this.MainTool.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.MainTool.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
			{
				this.Btn_Close,
				this.toolStripSeparator1,
				this.Btn_Out,
				this.toolStripSeparator2,
				this.Btn_Qry
			});
			this.MainTool.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.MainTool.Location = new global::System.Drawing.Point(0, 0);
			this.MainTool.Name = "MainTool";
			this.MainTool.Size = new global::System.Drawing.Size(880, 27);
			this.MainTool.TabIndex = 70;
			this.Btn_Close.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Close.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("Btn_Close.Image");
			this.Btn_Close.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.Btn_Close.Margin = new global::System.Windows.Forms.Padding(2, 1, 2, 2);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Padding = new global::System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Close.Size = new global::System.Drawing.Size(53, 24);
			this.Btn_Close.Text = "关闭(&E)";
			this.Btn_Close.Click += new global::System.EventHandler(this.Btn_Close_Click);
			this.toolStripSeparator1.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new global::System.Drawing.Size(6, 27);
			this.Btn_Out.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Out.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("Btn_Out.Image");
			this.Btn_Out.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.Btn_Out.Margin = new global::System.Windows.Forms.Padding(2, 1, 2, 2);
			this.Btn_Out.Name = "Btn_Out";
			this.Btn_Out.Padding = new global::System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Out.Size = new global::System.Drawing.Size(68, 24);
			this.Btn_Out.Text = "打印EXCEL";
			this.Btn_Out.Click += new global::System.EventHandler(this.Btn_Out_Click);
			this.toolStripSeparator2.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new global::System.Drawing.Size(6, 27);
			this.Btn_Qry.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Qry.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("Btn_Qry.Image");
			this.Btn_Qry.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.Btn_Qry.Margin = new global::System.Windows.Forms.Padding(2, 1, 2, 2);
			this.Btn_Qry.Name = "Btn_Qry";
			this.Btn_Qry.Padding = new global::System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Qry.Size = new global::System.Drawing.Size(53, 24);
			this.Btn_Qry.Text = "查询(&Q)";
			this.Btn_Qry.Click += new global::System.EventHandler(this.Btn_Qry_Click);
			this.MainList.AllowUserToAddRows = false;
			this.MainList.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
			this.MainList.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.MainList.BackgroundColor = global::System.Drawing.Color.White;
			this.MainList.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.MainList.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = global::System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = global::System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.MainList.ColumnHeadersHeight = 22;
			this.MainList.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.MainList.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[]
			{
				this.supper,
				this.csname,
				this.cur,
				this.wfgd,
				this.wkfpje,
				this.kcxj,
				this.ysje,
				this.yfje,
				this.kcamt,
				this.yshkamt,
				this.yfhkamt,
				this.kcce,
				this.ysce,
				this.yfce,
				this.Column11,
				this.Column1
			});
			this.MainList.EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.MainList.GridColor = global::System.Drawing.Color.Silver;
			this.MainList.HighlightSelectedColumnHeaders = false;
			this.MainList.ImeMode = global::System.Windows.Forms.ImeMode.On;
			this.MainList.IsShowMenu = true;
			this.MainList.Location = new global::System.Drawing.Point(1, 7);
			this.MainList.MultiSelect = false;
			this.MainList.Name = "MainList";
			this.MainList.PaintEnhancedSelection = false;
			this.MainList.ReadOnly = true;
			this.MainList.RowHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle2.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = global::System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.Color.FromArgb(192, 255, 192);
			dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.Color.DodgerBlue;
			dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.MainList.RowHeadersWidth = 30;
			this.MainList.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.MainList.Roworder = true;
			dataGridViewCellStyle3.ForeColor = global::System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.Color.FromArgb(255, 213, 141);
			dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.Color.Black;
			this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.MainList.RowTemplate.Height = 21;
			this.MainList.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.MainList.Size = new global::System.Drawing.Size(876, 493);
			this.MainList.TabIndex = 242;
			this.supper.DataPropertyName = "supper";
			this.supper.HeaderText = "供应商代码";
			this.supper.Name = "supper";
			this.supper.ReadOnly = true;
			this.csname.DataPropertyName = "csname";
			this.csname.HeaderText = "供应商名称";
			this.csname.Name = "csname";
			this.csname.ReadOnly = true;
			this.cur.DataPropertyName = "cur";
			this.cur.HeaderText = "币别";
			this.cur.Name = "cur";
			this.cur.ReadOnly = true;
			this.cur.Width = 60;
			this.wfgd.DataPropertyName = "wfgd";
			dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.BackColor = global::System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle4.Format = "N2";
			this.wfgd.DefaultCellStyle = dataGridViewCellStyle4;
			this.wfgd.FillWeight = 45f;
			this.wfgd.HeaderText = "物控挂帐金额";
			this.wfgd.Name = "wfgd";
			this.wfgd.ReadOnly = true;
			this.wfgd.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.wfgd.Width = 120;
			this.wkfpje.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.wkfpje.DataPropertyName = "wkfpje";
			dataGridViewCellStyle5.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			this.wkfpje.DefaultCellStyle = dataGridViewCellStyle5;
			this.wkfpje.FillWeight = 68f;
			this.wkfpje.HeaderText = "物控暂挂帐金额";
			this.wkfpje.Name = "wkfpje";
			this.wkfpje.ReadOnly = true;
			this.wkfpje.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.wkfpje.Width = 150;
			this.kcxj.DataPropertyName = "kcxj";
			dataGridViewCellStyle6.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.BackColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = null;
			this.kcxj.DefaultCellStyle = dataGridViewCellStyle6;
			this.kcxj.FillWeight = 50f;
			this.kcxj.HeaderText = "库存呆滞金额";
			this.kcxj.Name = "kcxj";
			this.kcxj.ReadOnly = true;
			this.kcxj.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kcxj.Width = 120;
			this.ysje.DataPropertyName = "ysje";
			dataGridViewCellStyle7.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			this.ysje.DefaultCellStyle = dataGridViewCellStyle7;
			this.ysje.HeaderText = "应收挂帐金额";
			this.ysje.Name = "ysje";
			this.ysje.ReadOnly = true;
			this.yfje.DataPropertyName = "yfje";
			dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.BackColor = global::System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle8.Format = "N2";
			dataGridViewCellStyle8.NullValue = null;
			this.yfje.DefaultCellStyle = dataGridViewCellStyle8;
			this.yfje.HeaderText = "应付挂帐金额";
			this.yfje.Name = "yfje";
			this.yfje.ReadOnly = true;
			this.kcamt.DataPropertyName = "kcamt";
			dataGridViewCellStyle9.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N2";
			this.kcamt.DefaultCellStyle = dataGridViewCellStyle9;
			this.kcamt.HeaderText = "财务呆滞金额";
			this.kcamt.Name = "kcamt";
			this.kcamt.ReadOnly = true;
			this.yshkamt.DataPropertyName = "yshkamt";
			dataGridViewCellStyle10.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N2";
			this.yshkamt.DefaultCellStyle = dataGridViewCellStyle10;
			this.yshkamt.HeaderText = "应收暂挂账金额";
			this.yshkamt.Name = "yshkamt";
			this.yshkamt.ReadOnly = true;
			this.yfhkamt.DataPropertyName = "yfhkamt";
			dataGridViewCellStyle11.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N2";
			this.yfhkamt.DefaultCellStyle = dataGridViewCellStyle11;
			this.yfhkamt.HeaderText = "应付暂挂账金额";
			this.yfhkamt.Name = "yfhkamt";
			this.yfhkamt.ReadOnly = true;
			this.kcce.DataPropertyName = "kcce";
			dataGridViewCellStyle12.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Format = "N2";
			this.kcce.DefaultCellStyle = dataGridViewCellStyle12;
			this.kcce.HeaderText = "金额差额";
			this.kcce.Name = "kcce";
			this.kcce.ReadOnly = true;
			this.ysce.DataPropertyName = "ysce";
			dataGridViewCellStyle13.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Format = "N2";
			this.ysce.DefaultCellStyle = dataGridViewCellStyle13;
			this.ysce.HeaderText = "应收账差额金额";
			this.ysce.Name = "ysce";
			this.ysce.ReadOnly = true;
			this.yfce.DataPropertyName = "yfce";
			dataGridViewCellStyle14.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Format = "N2";
			this.yfce.DefaultCellStyle = dataGridViewCellStyle14;
			this.yfce.HeaderText = "应付账差额金额";
			this.yfce.Name = "yfce";
			this.yfce.ReadOnly = true;
			this.Column11.HeaderText = "满额";
			this.Column11.Name = "Column11";
			this.Column11.ReadOnly = true;
			this.Column1.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column1.HeaderText = "";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			base.Billtype = "VE";
			base.ClientSize = new global::System.Drawing.Size(880, 523);
			base.Controls.Add(this.MainTool);
			base.Name = "FrmStatInCheck";
			this.Text = "入库对帐表统计";
			base.Load += new global::System.EventHandler(this.FrmAuditingList_Load);
			base.Controls.SetChildIndex(this.groupBox1, 0);
			base.Controls.SetChildIndex(this.lbl_Title, 0);
			base.Controls.SetChildIndex(this.PicTitle, 0);
			base.Controls.SetChildIndex(this.MainTool, 0);
			this.groupBox1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.PicTitle).EndInit();
			this.MainTool.ResumeLayout(false);
			this.MainTool.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.MainList).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public FrmStatInCheck()
		{
			this._csname = "";
			this._supplier = "";
			this._year = "";
			this._month = "";
			this.Op = new global::GalteZo.Common.Client.CallReportService();
			this.InitializeComponent();
		}

		private void FrmAuditingList_Load(object sender, global::System.EventArgs e)
		{
			this.MainList.SetCol();
			global::GalteZo.Common.Client.BaseOp.ButtonRole(this);
			base.ActiveControl = this.MainList;
		}

		private void BeginWork()
		{
			if (!this.MyWork.IsBusy)
			{
				this.FrmMessage = new global::GalteZo.Common.Client.FrmMessage();
				this.FrmMessage.Show();
				this.FrmMessage.Owner = this;
				this.MyWork.RunWorkerAsync();
				this.MyWork.WorkerReportsProgress = true;
			}
		}

		private void MyWork_DoWork(object sender, global::System.ComponentModel.DoWorkEventArgs e)
		{
			this.MySet = this.Op.StatInCheck(this._csname, this._supplier, this._year, this._month);
		}

		private void MyWork_RunWorkerCompleted(object sender, global::System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				if (this.FrmMessage != null)
				{
					this.FrmMessage.Close();
				}
				BaseOp.Msg(e.Error.Message);
				return;
			}
			this.MainList.DataSource = this.MySet.Tables[0];
			this.MainList.ShowSum("wfgd,wkfpje,kcxj,ysje,yfje,yshkamt,yfhkamt,kcamt");
			if (this.FrmMessage != null)
			{
				this.FrmMessage.Close();
			}
		}

		private void Btn_Qry_Click(object sender, global::System.EventArgs e)
		{
			using (global::GalteZo.Financia.UI.FrmStatCheckQry frmStatCheckQry = new global::GalteZo.Financia.UI.FrmStatCheckQry())
			{
				if (frmStatCheckQry.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
				{
					this._csname = frmStatCheckQry._csname;
					this._supplier = frmStatCheckQry._supplier;
					this._year = frmStatCheckQry._year;
					this._month = frmStatCheckQry._month;
					this.BeginWork();
				}
			}
		}

		private void Btn_Out_Click(object sender, global::System.EventArgs e)
		{
			global::GalteZo.Common.Client.BaseOp.ExportToExcel(this.MainList, this.Text, true);
		}

		private void Btn_Close_Click(object sender, global::System.EventArgs e)
		{
			base.Close();
		}

		private void DistinctRow()
		{
			string lastSupplier = "";
			int groupNo = 0;
			string clearedColumns = "csdh,csname,cur,wfgd,wkfpje,kcxj,ysje,yfje,kcamt,yshkamt,yfhkamt,kcce,ysce,yfce";
			global::GalteZo.Common.Client.Progress.Progressbar(this.MainList.Rows.Count, true);
			global::System.Windows.Forms.Application.DoEvents();
			for (int i = 0; i < this.MainList.Rows.Count; i++)
			{
				string supplier = (this.MainList["supper", i].Value == global::System.DBNull.Value) ? "" : this.MainList["supper", i].Value.ToString();
				if (lastSupplier != supplier)
				{
					lastSupplier = supplier;
					groupNo++;
					this.MainList["Column11", i].Value = groupNo;
				}
				else
				{
					string[] array = clearedColumns.Split(new char[]
					{
						';'
					});
					foreach (string columnName in array)
					{
						this.MainList[columnName, i].Value = global::System.DBNull.Value;
					}
				}
				global::GalteZo.Common.Client.Progress.Position(i);
				global::System.Windows.Forms.Application.DoEvents();
			}
			global::GalteZo.Common.Client.Progress.Progressbar(0, false);
		}
	}
}
