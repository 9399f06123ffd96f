namespace GalteZo.Store.UI
{
    partial class FrmReiStoreList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.MyDataGridView MainList;
        private System.ComponentModel.BackgroundWorker MyPrintWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Print;
        private MyControls.MyToolStripButton Btn_Aud;
        private MyControls.MyToolStripButton Btn_Modify;
        private MyControls.MyToolStripSplitButton Btn_Qry;
        private System.Windows.Forms.ToolStripMenuItem 当天数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一个月内数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private MyControls.MyToolStripButton Btn_SendMail;
        private System.Windows.Forms.ToolStripMenuItem Btn_Onemonth;
        private MyControls.MyToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripMenuItem Btn_In;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.DataGridViewTextBoxColumn showtwo;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn whsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderno;
        private System.Windows.Forms.DataGridViewTextBoxColumn informdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn indate;
        private System.Windows.Forms.DataGridViewTextBoxColumn storetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn carryno;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumfeeqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn safer;
        private System.Windows.Forms.DataGridViewTextBoxColumn driver;
        private System.Windows.Forms.DataGridViewTextBoxColumn EquNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn feepacktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn suminformqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn retriever;
        private System.Windows.Forms.DataGridViewTextBoxColumn memotwo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jobtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;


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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReiStoreList));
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
			this.MainList = new MyControls.MyDataGridView();
			this.MyPrintWork = new System.ComponentModel.BackgroundWorker();
			this.TxtSearch = new MyControls.WatermarkSearchBox();
			this.MainTool = new System.Windows.Forms.ToolStrip();
			this.Btn_Close = new MyControls.MyToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Btn_SendMail = new MyControls.MyToolStripButton();
			this.Btn_Out = new MyControls.MyToolStripButton();
			this.Btn_Print = new MyControls.MyToolStripButton();
			this.Btn_Aud = new MyControls.MyToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.Btn_Modify = new MyControls.MyToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.Btn_Qry = new MyControls.MyToolStripSplitButton();
			this.Btn_In = new System.Windows.Forms.ToolStripMenuItem();
			this.当天数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.一个月内数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Btn_Onemonth = new System.Windows.Forms.ToolStripMenuItem();
			this.showtwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.whsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.billno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.orderno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.informdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.indate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.storetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.carryno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sumfeeqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.safer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.driver = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EquNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.feepacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.suminformqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sumqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sumnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sumvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.retriever = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.memotwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.storeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Jobtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
			this.MainTool.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbl_Title
			// 
			this.lbl_Title.Location = new System.Drawing.Point(0, 564);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.MainList);
			this.groupBox1.Size = new System.Drawing.Size(1006, 567);
			// 
			// MyWork
			// 
			this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
			this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
			// 
			// MainList
			// 
			this.MainList.AllowUserToAddRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.MainList.BackgroundColor = System.Drawing.Color.White;
			this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.MainList.ColumnHeadersHeight = 22;
			this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.showtwo,
            this.csname,
            this.whsname,
            this.billno,
            this.orderno,
            this.informdate,
            this.indate,
            this.storetype,
            this.carryno,
            this.sumfeeqty,
            this.safer,
            this.driver,
            this.EquNo,
            this.feepacktype,
            this.suminformqty,
            this.sumqty,
            this.sumnetweight,
            this.sumvol,
            this.retriever,
            this.memotwo,
            this.Column1,
            this.storeID,
            this.Jobtype,
            this.email,
            this.isdel});
			this.MainList.GridColor = System.Drawing.Color.Silver;
			this.MainList.HighlightSelectedColumnHeaders = false;
			this.MainList.IsShowMenu = true;
			this.MainList.Location = new System.Drawing.Point(2, 7);
			this.MainList.MultiSelect = false;
			this.MainList.Name = "MainList";
			this.MainList.PaintEnhancedSelection = false;
			this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.MainList.RowHeadersWidth = 40;
			this.MainList.Roworder = true;
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.MainList.RowTemplate.Height = 21;
			this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.MainList.Size = new System.Drawing.Size(1001, 557);
			this.MainList.TabIndex = 21;
			this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            this.MainList.CellFormatting += MainList_CellFormatting;
			// 
			// MyPrintWork
			// 
			this.MyPrintWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyPrintWork_DoWork);
			this.MyPrintWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyPrintWork_RunWorkerCompleted);
			// 
			// TxtSearch
			// 
			this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
			this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.TxtSearch.EmptyTextTip = "车牌号，入账日期";
			this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
			this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
			this.TxtSearch.Location = new System.Drawing.Point(0, 0);
			this.TxtSearch.Name = "TxtSearch";
			this.TxtSearch.Size = new System.Drawing.Size(236, 24);
			this.TxtSearch.TabIndex = 63;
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
            this.Btn_SendMail,
            this.Btn_Out,
            this.Btn_Print,
            this.Btn_Aud,
            this.toolStripSeparator3,
            this.Btn_Modify,
            this.toolStripSeparator2,
            this.Btn_Qry});
			this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.MainTool.Location = new System.Drawing.Point(0, 0);
			this.MainTool.Name = "MainTool";
			this.MainTool.Size = new System.Drawing.Size(1005, 27);
			this.MainTool.TabIndex = 64;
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
			this.Btn_Close.Text = "关闭(&C)";
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
			// 
			// Btn_SendMail
			// 
            this.Btn_SendMail.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_SendMail.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SendMail.Image")));
			this.Btn_SendMail.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_SendMail.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.Btn_SendMail.Name = "Btn_SendMail";
			this.Btn_SendMail.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_SendMail.Size = new System.Drawing.Size(92, 24);
			this.Btn_SendMail.Text = "邮件发送(&S)";
			this.Btn_SendMail.Click += new System.EventHandler(this.Btn_SendMail_Click);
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
			this.Btn_Out.Text = "导出(&O)";
			this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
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
			this.Btn_Print.Text = "打印(&P)";
			this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
			// 
			// Btn_Aud
			// 
			this.Btn_Aud.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Aud.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Aud.Image")));
			this.Btn_Aud.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Aud.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.Btn_Aud.Name = "Btn_Aud";
			this.Btn_Aud.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Aud.Size = new System.Drawing.Size(92, 24);
			this.Btn_Aud.Text = "生成通知书(&B)";
			this.Btn_Aud.Click += new System.EventHandler(this.Btn_Aud_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
			// 
			// Btn_Modify
			// 
			this.Btn_Modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Btn_Modify.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Modify.Image")));
			this.Btn_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Modify.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.Btn_Modify.Name = "Btn_Modify";
			this.Btn_Modify.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Modify.Size = new System.Drawing.Size(92, 24);
			this.Btn_Modify.Text = "修改/浏览(&E)";
			this.Btn_Modify.Click += new System.EventHandler(this.Btn_Modify_Click);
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
            this.Btn_In,
            this.当天数据ToolStripMenuItem,
            this.一个月内数据ToolStripMenuItem,
            this.Btn_Onemonth});
			this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
			this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_Qry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.Btn_Qry.Name = "Btn_Qry";
			this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.Btn_Qry.Size = new System.Drawing.Size(80, 24);
			this.Btn_Qry.Text = "查询(&Q)";
			this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
			// 
			// Btn_In
			// 
			this.Btn_In.Name = "Btn_In";
			this.Btn_In.Size = new System.Drawing.Size(130, 22);
			this.Btn_In.Text = "入仓之前数据";
			this.Btn_In.Click += new System.EventHandler(this.Btn_In_Click);
			// 
			// 当天数据ToolStripMenuItem
			// 
			this.当天数据ToolStripMenuItem.Name = "当天数据ToolStripMenuItem";
			this.当天数据ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
			this.当天数据ToolStripMenuItem.Text = "当天数据";
			this.当天数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Now_Click);
			// 
			// 一个月内数据ToolStripMenuItem
			// 
			this.一个月内数据ToolStripMenuItem.Name = "一个月内数据ToolStripMenuItem";
			this.一个月内数据ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
			this.一个月内数据ToolStripMenuItem.Text = "三天内数据";
			this.一个月内数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Three_Click);
			// 
			// Btn_Onemonth
			// 
			this.Btn_Onemonth.Name = "Btn_Onemonth";
			this.Btn_Onemonth.Size = new System.Drawing.Size(130, 22);
			this.Btn_Onemonth.Text = "一个月内数据";
			this.Btn_Onemonth.Click += new System.EventHandler(this.Btn_Onemonth_Click);
            // 
            // showtwo
            // 
            this.showtwo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.showtwo.DataPropertyName = "showtwo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.showtwo.DefaultCellStyle = dataGridViewCellStyle8;
            this.showtwo.Frozen = true;
            this.showtwo.HeaderText = "状态";
            this.showtwo.Name = "showtwo";
            this.showtwo.ReadOnly = true;
            this.showtwo.Width = 58;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.csname.DefaultCellStyle = dataGridViewCellStyle9;
            this.csname.FillWeight = 70F;
            this.csname.HeaderText = "委托方";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 90;
            // 
            // whsname
            // 
            this.whsname.DataPropertyName = "whsname";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.whsname.DefaultCellStyle = dataGridViewCellStyle10;
            this.whsname.FillWeight = 70F;
            this.whsname.HeaderText = "仓库名";
            this.whsname.Name = "whsname";
            this.whsname.ReadOnly = true;
            this.whsname.Width = 80;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            this.billno.FillWeight = 70F;
            this.billno.HeaderText = "通知单号";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            this.billno.Width = 110;
            // 
            // orderno
            // 
            this.orderno.DataPropertyName = "orderno";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.orderno.DefaultCellStyle = dataGridViewCellStyle11;
            this.orderno.FillWeight = 40F;
            this.orderno.HeaderText = "合同号";
            this.orderno.Name = "orderno";
            this.orderno.ReadOnly = true;
            this.orderno.Width = 120;
            // 
            // informdate
            // 
            this.informdate.DataPropertyName = "informdate";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Format = "yyyy-MM-dd";
            dataGridViewCellStyle12.NullValue = null;
            this.informdate.DefaultCellStyle = dataGridViewCellStyle12;
            this.informdate.FillWeight = 50F;
            this.informdate.HeaderText = "入账日期";
            this.informdate.Name = "informdate";
            this.informdate.ReadOnly = true;
            this.informdate.Width = 90;
            // 
            // indate
            // 
            this.indate.DataPropertyName = "indate";
            this.indate.HeaderText = "入仓时间";
            this.indate.Name = "indate";
            this.indate.ReadOnly = true;
            // 
            // storetype
            // 
            this.storetype.DataPropertyName = "storetype";
            this.storetype.HeaderText = "仓库类型";
            this.storetype.Name = "storetype";
            this.storetype.ReadOnly = true;
            // 
            // carryno
            // 
            this.carryno.DataPropertyName = "carryno";
            this.carryno.HeaderText = "运单号";
            this.carryno.Name = "carryno";
            this.carryno.ReadOnly = true;
            this.carryno.Width = 120;
            // 
            // sumfeeqty
            // 
            this.sumfeeqty.DataPropertyName = "sumfeeqty";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumfeeqty.DefaultCellStyle = dataGridViewCellStyle13;
            this.sumfeeqty.HeaderText = "计费数量";
            this.sumfeeqty.Name = "sumfeeqty";
            this.sumfeeqty.ReadOnly = true;
            this.sumfeeqty.Width = 80;
            // 
            // safer
            // 
            this.safer.DataPropertyName = "safer";
            this.safer.HeaderText = "车辆检查员";
            this.safer.Name = "safer";
            this.safer.Width = 88;
            // 
            // driver
            // 
            this.driver.DataPropertyName = "driver";
            this.driver.HeaderText = "司机";
            this.driver.Name = "driver";
            this.driver.Width = 88;
            // 
            // EquNo
            // 
            this.EquNo.DataPropertyName = "EquNo";
            this.EquNo.HeaderText = "封号";
            this.EquNo.Name = "EquNo";
            // 
            // feepacktype
            // 
            this.feepacktype.DataPropertyName = "feepacktype";
            this.feepacktype.HeaderText = "计费单位";
            this.feepacktype.Name = "feepacktype";
            this.feepacktype.ReadOnly = true;
            this.feepacktype.Width = 60;
            // 
            // suminformqty
            // 
            this.suminformqty.DataPropertyName = "suminformqty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "n2";
            this.suminformqty.DefaultCellStyle = dataGridViewCellStyle5;
            this.suminformqty.HeaderText = "通知数量";
            this.suminformqty.Name = "suminformqty";
            this.suminformqty.ReadOnly = true;
            this.suminformqty.Width = 80;
            // 
            // sumqty
            // 
            this.sumqty.DataPropertyName = "sumqty";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "n3";
            dataGridViewCellStyle6.NullValue = null;
            this.sumqty.DefaultCellStyle = dataGridViewCellStyle6;
            this.sumqty.HeaderText = "实际数量";
            this.sumqty.Name = "sumqty";
            this.sumqty.ReadOnly = true;
            this.sumqty.Width = 80;
            // 
            // sumnetweight
            // 
            this.sumnetweight.DataPropertyName = "sumnetweight";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "n2";
            dataGridViewCellStyle7.NullValue = null;
            this.sumnetweight.DefaultCellStyle = dataGridViewCellStyle7;
            this.sumnetweight.HeaderText = "总重量";
            this.sumnetweight.Name = "sumnetweight";
            this.sumnetweight.ReadOnly = true;
            this.sumnetweight.Width = 80;
            // 
            // sumvol
            // 
            this.sumvol.DataPropertyName = "sumvol";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "n2";
            dataGridViewCellStyle14.NullValue = null;
            this.sumvol.DefaultCellStyle = dataGridViewCellStyle14;
            this.sumvol.HeaderText = "总体积";
            this.sumvol.Name = "sumvol";
            this.sumvol.ReadOnly = true;
            this.sumvol.Width = 70;
            // 
            // retriever
            // 
            this.retriever.DataPropertyName = "retriever";
            this.retriever.HeaderText = "制单人";
            this.retriever.Name = "retriever";
            this.retriever.ReadOnly = true;
            this.retriever.Width = 68;
            // 
            // memotwo
            // 
            this.memotwo.DataPropertyName = "memotwo";
            this.memotwo.HeaderText = "备注";
            this.memotwo.Name = "memotwo";
            this.memotwo.ReadOnly = true;
            this.memotwo.Width = 168;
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
            this.storeID.DataPropertyName = "storeid";
            this.storeID.HeaderText = "storeID";
            this.storeID.Name = "storeid";
            this.storeID.Visible = false;
            // 
            // Jobtype
            // 
            this.Jobtype.DataPropertyName = "jobtype";
            this.Jobtype.HeaderText = "jobtype";
            this.Jobtype.Name = "jobtype";
            this.Jobtype.Visible = false;
            // 
            // email
            // 
            this.email.DataPropertyName = "email";
            this.email.HeaderText = "email";
            this.email.Name = "email";
            this.email.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.Visible = false;
            // 
            // FrmReiStoreList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Billtype = "'GFI'";
            this.ClientSize = new System.Drawing.Size(1005, 589);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmReiStoreList";
            this.Text = "收函号单主页";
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
    }
}
