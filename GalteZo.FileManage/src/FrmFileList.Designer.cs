namespace GalteZo.FileManage
{
    partial class FrmFileList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFileList));
            this.MainList = new MyControls.MyDataGridView();
            this.pic = new System.Windows.Forms.DataGridViewImageColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filemodifytime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mywork = new System.ComponentModel.BackgroundWorker();
            this.BackDown = new System.ComponentModel.BackgroundWorker();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.btn_close = new MyControls.MyToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Del = new MyControls.MyToolStripButton();
            this.Btn_Rename = new MyControls.MyToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Down = new MyControls.MyToolStripButton();
            this.Btn_Open = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_qry = new MyControls.MyToolStripButton();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.btn_represh = new MyControls.MyToolStripButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(3, 500);
            this.lbl_Title.Size = new System.Drawing.Size(53, 12);
            this.lbl_Title.Text = "文件管理";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pic,
            this.FileName,
            this.FileSize,
            this.Filetype,
            this.Filemodifytime,
            this.currency});
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 6);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(878, 464);
            this.MainList.TabIndex = 12;
            this.MainList.Sorted += new System.EventHandler(this.MainList_Sorted);
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            // 
            // pic
            // 
            this.pic.FillWeight = 25F;
            this.pic.HeaderText = "图标";
            this.pic.Name = "pic";
            this.pic.ReadOnly = true;
            this.pic.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FileName.DefaultCellStyle = dataGridViewCellStyle4;
            this.FileName.FillWeight = 122.9188F;
            this.FileName.HeaderText = "文件名";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            // 
            // FileSize
            // 
            this.FileSize.DataPropertyName = "FileSize";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FileSize.DefaultCellStyle = dataGridViewCellStyle5;
            this.FileSize.FillWeight = 81.94585F;
            this.FileSize.HeaderText = "大小";
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            // 
            // Filetype
            // 
            this.Filetype.DataPropertyName = "Filetype";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Filetype.DefaultCellStyle = dataGridViewCellStyle6;
            this.Filetype.FillWeight = 51.21616F;
            this.Filetype.HeaderText = "类型";
            this.Filetype.Name = "Filetype";
            this.Filetype.ReadOnly = true;
            // 
            // Filemodifytime
            // 
            this.Filemodifytime.DataPropertyName = "Filemodifytime";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Filemodifytime.DefaultCellStyle = dataGridViewCellStyle7;
            this.Filemodifytime.FillWeight = 102.4323F;
            this.Filemodifytime.HeaderText = "修改时间";
            this.Filemodifytime.Name = "Filemodifytime";
            this.Filemodifytime.ReadOnly = true;
            // 
            // currency
            // 
            this.currency.DataPropertyName = "currency";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.currency.DefaultCellStyle = dataGridViewCellStyle8;
            this.currency.FillWeight = 133.162F;
            this.currency.HeaderText = "";
            this.currency.Name = "currency";
            this.currency.ReadOnly = true;
            // 
            // mywork
            // 
            this.mywork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.mywork_DoWork);
            this.mywork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.mywork_RunWorkerCompleted);
            // 
            // BackDown
            // 
            this.BackDown.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackDown_DoWork);
            this.BackDown.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackDown_RunWorkerCompleted);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_close,
            this.toolStripSeparator3,
            this.Btn_Out,
            this.toolStripSeparator,
            this.Btn_Del,
            this.Btn_Rename,
            this.toolStripSeparator2,
            this.Btn_Down,
            this.Btn_Open,
            this.toolStripSeparator1,
            this.btn_qry,
            this.btn_represh});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.ShowItemToolTips = false;
            this.MainTool.Size = new System.Drawing.Size(880, 27);
            this.MainTool.TabIndex = 28;
            this.MainTool.Text = "toolStrip1";
            // 
            // btn_close
            // 
            this.btn_close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_close.Size = new System.Drawing.Size(68, 24);
            this.btn_close.Text = "关闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click_1);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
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
            this.Btn_Out.Text = "导出";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Del.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Del.Image")));
            this.Btn_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Del.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Del.Size = new System.Drawing.Size(68, 24);
            this.Btn_Del.Text = "删除";
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Rename
            // 
            this.Btn_Rename.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Rename.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Rename.Image")));
            this.Btn_Rename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Rename.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Rename.Name = "Btn_Rename";
            this.Btn_Rename.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Rename.Size = new System.Drawing.Size(80, 24);
            this.Btn_Rename.Text = "重命名";
            this.Btn_Rename.Click += new System.EventHandler(this.Btn_Rename_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Down
            // 
            this.Btn_Down.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Down.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Down.Image")));
            this.Btn_Down.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Down.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Down.Size = new System.Drawing.Size(68, 24);
            this.Btn_Down.Text = "下载";
            this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
            // 
            // Btn_Open
            // 
            this.Btn_Open.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Open.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Open.Image")));
            this.Btn_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Open.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Open.Name = "Btn_Open";
            this.Btn_Open.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Open.Size = new System.Drawing.Size(68, 24);
            this.Btn_Open.Text = "打开";
            this.Btn_Open.Click += new System.EventHandler(this.Btn_Open_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // btn_qry
            // 
            this.btn_qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_qry.Image = ((System.Drawing.Image)(resources.GetObject("btn_qry.Image")));
            this.btn_qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_qry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btn_qry.Name = "btn_qry";
            this.btn_qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_qry.Size = new System.Drawing.Size(68, 24);
            this.btn_qry.Text = "查询";
            this.btn_qry.Click += new System.EventHandler(this.btn_qry_Click);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTip = "请输入文件名";
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(200, 24);
            this.TxtSearch.TabIndex = 29;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // btn_represh
            // 
            this.btn_represh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_represh.Image = ((System.Drawing.Image)(resources.GetObject("btn_represh.Image")));
            this.btn_represh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_represh.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btn_represh.Name = "btn_represh";
            this.btn_represh.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btn_represh.Size = new System.Drawing.Size(68, 24);
            this.btn_represh.Text = "刷新";
            this.btn_represh.Click += new System.EventHandler(this.btn_represh_Click);
            // 
            // FrmFileList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmFileList";
            this.Text = "文件管理";
            this.Load += new System.EventHandler(this.FrmFileList_Load);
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

        public MyControls.MyDataGridView MainList;
        private System.ComponentModel.BackgroundWorker mywork;
        private System.ComponentModel.BackgroundWorker BackDown;
        private System.Windows.Forms.DataGridViewImageColumn pic;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filemodifytime;
        private System.Windows.Forms.DataGridViewTextBoxColumn currency;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton btn_close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private MyControls.MyToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private MyControls.MyToolStripButton Btn_Del;
        private MyControls.MyToolStripButton Btn_Rename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private MyControls.MyToolStripButton Btn_Down;
        private MyControls.MyToolStripButton Btn_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton btn_qry;
        private MyControls.WatermarkSearchBox TxtSearch;
        private MyControls.MyToolStripButton btn_represh;
    }
}
