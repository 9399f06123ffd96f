#pragma warning disable
namespace GalteZo.Report.UI
{
    partial class FrmStatOutCheck
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatOutCheck));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Qry = new MyControls.MyToolStripButton();
            this.MainList = new MyControls.MyDataGridView();
            this.supper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fpamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yfamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.turnamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysfyamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yffyamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckzpamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ytsamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wsfpamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yfce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            this.MainTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(0,498);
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
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(237,244,249);
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.Btn_Close, this.toolStripSeparator1, this.Btn_Out, this.toolStripSeparator2, this.Btn_Qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0,0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(880,27);
            this.MainTool.TabIndex = 70;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(2,1,2,2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0,0,1,0);
            this.Btn_Close.Size = new System.Drawing.Size(53,24);
            this.Btn_Close.Text = "退出";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6,27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(2,1,2,2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0,0,1,0);
            this.Btn_Out.Size = new System.Drawing.Size(68,24);
            this.Btn_Out.Text = "导出Excel";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6,27);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Margin = new System.Windows.Forms.Padding(2,1,2,2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0,0,1,0);
            this.Btn_Qry.Size = new System.Drawing.Size(53,24);
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.supper,this.csname,this.ckamt,this.fpamt,this.ysamt,this.yfamt,this.turnamt,this.ysfyamt,this.yffyamt,this.ckzpamt,this.ytsamt,this.wsfpamt,this.ysce,this.yfce,this.Column11,this.Column1});
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(1,7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(192,255,192);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.MainList.RowHeadersWidth = 30;
            this.MainList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.MainList.Roworder = true;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(255,213,141);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(876,493);
            this.MainList.TabIndex = 242;
            // 
            // supper
            // 
            this.supper.DataPropertyName = "supper";
            this.supper.HeaderText = "供应商编码";
            this.supper.Name = "supper";
            this.supper.ReadOnly = true;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "供应商名称";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            // 
            // ckamt
            // 
            this.ckamt.DataPropertyName = "ckamt";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle11.Format = "N2";
            this.ckamt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ckamt.FillWeight = 45F;
            this.ckamt.HeaderText = "客户期初余额";
            this.ckamt.Name = "ckamt";
            this.ckamt.ReadOnly = true;
            this.ckamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ckamt.Width = 120;
            // 
            // fpamt
            // 
            this.fpamt.DataPropertyName = "fpamt";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.fpamt.DefaultCellStyle = dataGridViewCellStyle12;
            this.fpamt.FillWeight = 50F;
            this.fpamt.HeaderText = "当月开票";
            this.fpamt.Name = "fpamt";
            this.fpamt.ReadOnly = true;
            this.fpamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.fpamt.Width = 120;
            // 
            // ysamt
            // 
            this.ysamt.DataPropertyName = "ysamt";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.ysamt.DefaultCellStyle = dataGridViewCellStyle13;
            this.ysamt.HeaderText = "回款金额";
            this.ysamt.Name = "ysamt";
            this.ysamt.ReadOnly = true;
            // 
            // yfamt
            // 
            this.yfamt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.yfamt.DataPropertyName = "yfamt";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.yfamt.DefaultCellStyle = dataGridViewCellStyle14;
            this.yfamt.FillWeight = 68F;
            this.yfamt.HeaderText = "供应商期初余额";
            this.yfamt.Name = "yfamt";
            this.yfamt.ReadOnly = true;
            this.yfamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.yfamt.Width = 150;
            // 
            // turnamt
            // 
            this.turnamt.DataPropertyName = "turnamt";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.turnamt.DefaultCellStyle = dataGridViewCellStyle15;
            this.turnamt.HeaderText = "当月回款金額";
            this.turnamt.Name = "turnamt";
            this.turnamt.ReadOnly = true;
            // 
            // ysfyamt
            // 
            this.ysfyamt.DataPropertyName = "ysfyamt";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.ysfyamt.DefaultCellStyle = dataGridViewCellStyle16;
            this.ysfyamt.HeaderText = "费用回款金额";
            this.ysfyamt.Name = "ysfyamt";
            this.ysfyamt.ReadOnly = true;
            // 
            // yffyamt
            // 
            this.yffyamt.DataPropertyName = "yffyamt";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.yffyamt.DefaultCellStyle = dataGridViewCellStyle17;
            this.yffyamt.HeaderText = "当月支出费用金額";
            this.yffyamt.Name = "yffyamt";
            this.yffyamt.ReadOnly = true;
            // 
            // ckzpamt
            // 
            this.ckzpamt.DataPropertyName = "ckzpamt";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ckzpamt.DefaultCellStyle = dataGridViewCellStyle18;
            this.ckzpamt.HeaderText = "折扣金额";
            this.ckzpamt.Name = "ckzpamt";
            this.ckzpamt.ReadOnly = true;
            // 
            // ytsamt
            // 
            this.ytsamt.DataPropertyName = "ytsamt";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.ytsamt.DefaultCellStyle = dataGridViewCellStyle19;
            this.ytsamt.HeaderText = "其他收款金額";
            this.ytsamt.Name = "ytsamt";
            this.ytsamt.ReadOnly = true;
            // 
            // wsfpamt
            // 
            this.wsfpamt.DataPropertyName = "wsfpamt";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.wsfpamt.DefaultCellStyle = dataGridViewCellStyle20;
            this.wsfpamt.HeaderText = "එ月未开票金额";
            this.wsfpamt.Name = "wsfpamt";
            this.wsfpamt.ReadOnly = true;
            // 
            // ysce
            // 
            this.ysce.DataPropertyName = "ysce";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.ysce.DefaultCellStyle = dataGridViewCellStyle21;
            this.ysce.HeaderText = "客户欠款";
            this.ysce.Name = "ysce";
            this.ysce.ReadOnly = true;
            // 
            // yfce
            // 
            this.yfce.DataPropertyName = "yfce";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.yfce.DefaultCellStyle = dataGridViewCellStyle22;
            this.yfce.HeaderText = "供应商欠款";
            this.yfce.Name = "yfce";
            this.yfce.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "备注";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // FrmStatOutCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Billtype = "客户应收应付对账单";
            this.ClientSize = new System.Drawing.Size(880,523);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmStatOutCheck";
            this.Text = "客户应收应付对账明细表";
            this.Load += new System.EventHandler(this.FrmAuditingList_Load);
            this.Controls.SetChildIndex(this.groupBox1,0);
            this.Controls.SetChildIndex(this.lbl_Title,0);
            this.Controls.SetChildIndex(this.PicTitle,0);
            this.Controls.SetChildIndex(this.MainTool,0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        private GalteZo.Common.Client.FrmMessage FrmMessage;
        private System.Data.DataSet MySet;
        private string _csname = "";
        private string _supplier = "";
        private string _year = "";
        private string _month = "";
        private GalteZo.Common.Client.CallReportService Op = new GalteZo.Common.Client.CallReportService();
        private System.ComponentModel.BackgroundWorker MyWork;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private MyControls.MyDataGridView MainList;
        private MyControls.MyToolStripButton Btn_Qry;
        private System.Windows.Forms.DataGridViewTextBoxColumn supper;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn ckamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn fpamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn yfamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn turnamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysfyamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn yffyamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ckzpamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ytsamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn wsfpamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysce;
        private System.Windows.Forms.DataGridViewTextBoxColumn yfce;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
#pragma warning restore
