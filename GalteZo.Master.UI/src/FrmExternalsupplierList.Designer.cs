namespace GalteZo.Master.UI
{
  partial class FrmExternalsupplierList
  {
    private System.ComponentModel.IContainer components;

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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle auditingStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle isUseStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle filecountStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle csnameStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle cstypeStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle postcodeStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle warrantedStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExternalsupplierList));
      this.MainList = new MyControls.MyDataGridView();
      this.Auditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.isUse = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.filecount = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.csno = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.cstype = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Country = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fullname = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CounterFeetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Postcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Website = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.updater = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.createtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.updatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.csid = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.warranted = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.MyWork = new System.ComponentModel.BackgroundWorker();
      this.MainTool = new System.Windows.Forms.ToolStrip();
      this.Btn_Close = new MyControls.MyToolStripButton();
      this.Btn_Out = new MyControls.MyToolStripButton();
      this.Btn_Print = new MyControls.MyToolStripButton();
      this.Btn_StopBank = new MyControls.MyToolStripButton();
      this.Btn_StopLink = new MyControls.MyToolStripButton();
      this.Btn_Stop = new MyControls.MyToolStripSplitButton();
      this.Btn_Use = new System.Windows.Forms.ToolStripMenuItem();
      this.Btn_Fdx = new MyControls.MyToolStripButton();
      this.Btn_Cash = new MyControls.MyToolStripButton();
      this.Btn_AddFile = new MyControls.MyToolStripButton();
      this.Btn_Del = new MyControls.MyToolStripButton();
      this.Btn_Modify = new MyControls.MyToolStripButton();
      this.Btn_Add = new MyControls.MyToolStripButton();
      this.Btn_Qry = new MyControls.MyToolStripSplitButton();
      this.Btn_selfqty = new System.Windows.Forms.ToolStripMenuItem();
      this.Btn_NotValid = new System.Windows.Forms.ToolStripMenuItem();
      this.TxtSearch = new MyControls.WatermarkSearchBox();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
      this.MainTool.SuspendLayout();
      this.SuspendLayout();
      // 
      // lbl_Title
      // 
      this.lbl_Title.Location = new System.Drawing.Point(0, 579);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.MainList);
      this.groupBox1.Size = new System.Drawing.Size(1099, 581);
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
      headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      headerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
      headerStyle.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
      headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.MainList.ColumnHeadersDefaultCellStyle = headerStyle;
      this.MainList.ColumnHeadersHeight = 22;
      this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Auditing,
            this.isUse,
            this.filecount,
            this.csno,
            this.csname,
            this.cstype,
            this.Country,
            this.fullname,
            this.address,
            this.CounterFeetype,
            this.Postcode,
            this.Website,
            this.memo,
            this.creater,
            this.updater,
            this.createtime,
            this.updatetime,
            this.Column1,
            this.csid,
            this.warranted,
            this.isdel});
      cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      cellStyle.BackColor = System.Drawing.SystemColors.Window;
      cellStyle.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
      cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      cellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.MainList.DefaultCellStyle = cellStyle;
      this.MainList.GridColor = System.Drawing.Color.Silver;
      this.MainList.HighlightSelectedColumnHeaders = false;
      this.MainList.Location = new System.Drawing.Point(1, 7);
      this.MainList.MultiSelect = false;
      this.MainList.Name = "MainList";
      this.MainList.PaintEnhancedSelection = false;
      this.MainList.ReadOnly = true;
      this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      rowHeaderStyle.BackColor = System.Drawing.Color.White;
      rowHeaderStyle.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
      rowHeaderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      rowHeaderStyle.SelectionForeColor = System.Drawing.Color.DodgerBlue;
      rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.MainList.RowHeadersDefaultCellStyle = rowHeaderStyle;
      this.MainList.RowHeadersWidth = 40;
      this.MainList.Roworder = true;
      rowsStyle.ForeColor = System.Drawing.Color.Black;
      rowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
      rowsStyle.SelectionForeColor = System.Drawing.Color.Black;
      this.MainList.RowsDefaultCellStyle = rowsStyle;
      this.MainList.RowTemplate.Height = 21;
      this.MainList.SelectColName = "";
      this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.MainList.Size = new System.Drawing.Size(1096, 570);
      this.MainList.TabIndex = 13;
      this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
      this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
      // 
      // Auditing
      // 
      this.Auditing.DataPropertyName = "Auditing";
      auditingStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.Auditing.DefaultCellStyle = auditingStyle;
      this.Auditing.HeaderText = "Audit";
      this.Auditing.MinimumWidth = 45;
      this.Auditing.Name = "Auditing";
      this.Auditing.ReadOnly = true;
      this.Auditing.Width = 45;
      // 
      // isUse
      // 
      this.isUse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.isUse.DataPropertyName = "isUse";
      isUseStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.isUse.DefaultCellStyle = isUseStyle;
      this.isUse.HeaderText = "Status";
      this.isUse.Name = "isUse";
      this.isUse.ReadOnly = true;
      this.isUse.Width = 36;
      // 
      // filecount
      // 
      this.filecount.DataPropertyName = "filecount";
      filecountStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.filecount.DefaultCellStyle = filecountStyle;
      this.filecount.HeaderText = "Files";
      this.filecount.Name = "filecount";
      this.filecount.ReadOnly = true;
      this.filecount.Width = 50;
      // 
      // csno
      // 
      this.csno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.csno.DataPropertyName = "csno";
      this.csno.FillWeight = 49.02382F;
      this.csno.HeaderText = "Code";
      this.csno.Name = "csno";
      this.csno.ReadOnly = true;
      this.csno.Width = 76;
      // 
      // csname
      // 
      this.csname.DataPropertyName = "csname";
      csnameStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.csname.DefaultCellStyle = csnameStyle;
      this.csname.FillWeight = 50F;
      this.csname.HeaderText = "Name";
      this.csname.Name = "csname";
      this.csname.ReadOnly = true;
      this.csname.Width = 98;
      // 
      // cstype
      // 
      this.cstype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.cstype.DataPropertyName = "cstype";
      cstypeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.cstype.DefaultCellStyle = cstypeStyle;
      this.cstype.FillWeight = 50F;
      this.cstype.HeaderText = "Type";
      this.cstype.Name = "cstype";
      this.cstype.ReadOnly = true;
      this.cstype.Width = 70;
      // 
      // Country
      // 
      this.Country.DataPropertyName = "Country";
      this.Country.HeaderText = "Country";
      this.Country.Name = "Country";
      this.Country.ReadOnly = true;
      this.Country.Width = 66;
      // 
      // fullname
      // 
      this.fullname.DataPropertyName = "cscountryid";
      this.fullname.HeaderText = "Full Name";
      this.fullname.Name = "cscountryid";
      this.fullname.ReadOnly = true;
      this.fullname.Width = 200;
      // 
      // address
      // 
      this.address.DataPropertyName = "address";
      this.address.FillWeight = 127.4619F;
      this.address.HeaderText = "Address";
      this.address.Name = "address";
      this.address.ReadOnly = true;
      this.address.Width = 260;
      // 
      // CounterFeetype
      // 
      this.CounterFeetype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.CounterFeetype.DataPropertyName = "CounterFeetype";
      this.CounterFeetype.HeaderText = "Fee Type";
      this.CounterFeetype.Name = "CounterFeetype";
      this.CounterFeetype.ReadOnly = true;
      this.CounterFeetype.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.CounterFeetype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.CounterFeetype.Width = 76;
      // 
      // Postcode
      // 
      this.Postcode.DataPropertyName = "Postcode";
      postcodeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.Postcode.DefaultCellStyle = postcodeStyle;
      this.Postcode.FillWeight = 58.82858F;
      this.Postcode.HeaderText = "Postcode";
      this.Postcode.Name = "Postcode";
      this.Postcode.ReadOnly = true;
      this.Postcode.Width = 78;
      // 
      // Website
      // 
      this.Website.DataPropertyName = "Website";
      this.Website.HeaderText = "Website";
      this.Website.Name = "Website";
      this.Website.ReadOnly = true;
      this.Website.Width = 160;
      // 
      // memo
      // 
      this.memo.DataPropertyName = "memo";
      this.memo.HeaderText = "Memo";
      this.memo.Name = "memo";
      this.memo.ReadOnly = true;
      this.memo.Width = 200;
      // 
      // creater
      // 
      this.creater.DataPropertyName = "creater";
      this.creater.HeaderText = "Creator";
      this.creater.Name = "creater";
      this.creater.ReadOnly = true;
      // 
      // updater
      // 
      this.updater.DataPropertyName = "updater";
      this.updater.HeaderText = "Updater";
      this.updater.Name = "updater";
      this.updater.ReadOnly = true;
      // 
      // createtime
      // 
      this.createtime.DataPropertyName = "createtime";
      this.createtime.HeaderText = "Created";
      this.createtime.Name = "createtime";
      this.createtime.ReadOnly = true;
      // 
      // updatetime
      // 
      this.updatetime.DataPropertyName = "updatetime";
      this.updatetime.HeaderText = "Updated";
      this.updatetime.Name = "updatetime";
      this.updatetime.ReadOnly = true;
      // 
      // Column1
      // 
      this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column1.HeaderText = "";
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      // 
      // csid
      // 
      this.csid.DataPropertyName = "csid";
      this.csid.HeaderText = "csid";
      this.csid.Name = "csid";
      this.csid.ReadOnly = true;
      this.csid.Visible = false;
      // 
      // warranted
      // 
      this.warranted.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.warranted.DataPropertyName = "warranted";
      warrantedStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.warranted.DefaultCellStyle = warrantedStyle;
      this.warranted.HeaderText = "Warranted";
      this.warranted.Name = "warranted";
      this.warranted.ReadOnly = true;
      this.warranted.Visible = false;
      this.warranted.Width = 66;
      // 
      // isdel
      // 
      this.isdel.DataPropertyName = "isdel";
      this.isdel.HeaderText = "isdel";
      this.isdel.Name = "isdel";
      this.isdel.ReadOnly = true;
      this.isdel.Visible = false;
      // 
      // MyWork
      // 
      this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
      this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
      // 
      // MainTool
      // 
      this.MainTool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.MainTool.AutoSize = false;
      this.MainTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
      this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.MainTool.Dock = System.Windows.Forms.DockStyle.None;
      this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Close,
            this.Btn_Out,
            this.Btn_Print,
            this.Btn_StopBank,
            this.Btn_StopLink,
            this.Btn_Stop,
            this.Btn_Fdx,
            this.Btn_Cash,
            this.Btn_AddFile,
            this.Btn_Del,
            this.Btn_Modify,
            this.Btn_Add,
            this.Btn_Qry});
      this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
      this.MainTool.Location = new System.Drawing.Point(191, 0);
      this.MainTool.Name = "MainTool";
      this.MainTool.Size = new System.Drawing.Size(907, 27);
      this.MainTool.TabIndex = 66;
      // 
      // Btn_Close
      // 
      this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
      this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_Close.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Btn_Close.Name = "Btn_Close";
      this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_Close.Size = new System.Drawing.Size(50, 26);
      this.Btn_Close.Text = "Close";
      this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
      // 
      // Btn_Out
      // 
      this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
      this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_Out.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Btn_Out.Name = "Btn_Out";
      this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_Out.Size = new System.Drawing.Size(50, 26);
      this.Btn_Out.Text = "Export";
      this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
      // 
      // Btn_Print
      // 
      this.Btn_Print.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_Print.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Print.Image")));
      this.Btn_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_Print.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Btn_Print.Name = "Btn_Print";
      this.Btn_Print.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_Print.Size = new System.Drawing.Size(50, 26);
      this.Btn_Print.Text = "Replace";
      this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
      // 
      // Btn_StopBank
      // 
      this.Btn_StopBank.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_StopBank.Image = ((System.Drawing.Image)(resources.GetObject("Btn_StopBank.Image")));
      this.Btn_StopBank.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_StopBank.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Btn_StopBank.Name = "Btn_StopBank";
      this.Btn_StopBank.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_StopBank.Size = new System.Drawing.Size(98, 26);
      this.Btn_StopBank.Text = "Bank Accounts";
      this.Btn_StopBank.Click += new System.EventHandler(this.Btn_StopBank_Click);
      // 
      // Btn_StopLink
      // 
      this.Btn_StopLink.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_StopLink.Image = ((System.Drawing.Image)(resources.GetObject("Btn_StopLink.Image")));
      this.Btn_StopLink.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_StopLink.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Btn_StopLink.Name = "Btn_StopLink";
      this.Btn_StopLink.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_StopLink.Size = new System.Drawing.Size(86, 26);
      this.Btn_StopLink.Text = "Contacts";
      this.Btn_StopLink.Click += new System.EventHandler(this.Btn_StopLink_Click);
      // 
      // Btn_Stop
      // 
      this.Btn_Stop.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_Stop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Use});
      this.Btn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Stop.Image")));
      this.Btn_Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_Stop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Btn_Stop.Name = "Btn_Stop";
      this.Btn_Stop.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_Stop.Size = new System.Drawing.Size(62, 26);
      this.Btn_Stop.Text = "пҝҪЮјпҝҪ";
      this.Btn_Stop.ButtonClick += new System.EventHandler(this.Btn_Stop_ButtonClick);
      // 
      // Btn_Use
      // 
      this.Btn_Use.Name = "Btn_Use";
      this.Btn_Use.Size = new System.Drawing.Size(152, 22);
      this.Btn_Use.Text = "пҝҪпҝҪпҝҪ";
      this.Btn_Use.Click += new System.EventHandler(this.Btn_Use_Click);
      // 
      // Btn_Fdx
      // 
      this.Btn_Fdx.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_Fdx.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Fdx.Image")));
      this.Btn_Fdx.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_Fdx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Btn_Fdx.Name = "Btn_Fdx";
      this.Btn_Fdx.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_Fdx.Size = new System.Drawing.Size(50, 26);
      this.Btn_Fdx.Text = "Revoke";
      this.Btn_Fdx.Click += new System.EventHandler(this.Btn_Fdx_Click);
      // 
      // Btn_Cash
      // 
      this.Btn_Cash.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_Cash.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cash.Image")));
      this.Btn_Cash.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_Cash.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Btn_Cash.Name = "Btn_Cash";
      this.Btn_Cash.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_Cash.Size = new System.Drawing.Size(68, 26);
      this.Btn_Cash.Text = "Approve";
      this.Btn_Cash.Click += new System.EventHandler(this.Btn_Cash_Click);
      // 
      // Btn_AddFile
      // 
      this.Btn_AddFile.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_AddFile.Image = ((System.Drawing.Image)(resources.GetObject("Btn_AddFile.Image")));
      this.Btn_AddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_AddFile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Btn_AddFile.Name = "Btn_AddFile";
      this.Btn_AddFile.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_AddFile.Size = new System.Drawing.Size(50, 26);
      this.Btn_AddFile.Text = "Files";
      this.Btn_AddFile.Click += new System.EventHandler(this.Btn_AddFile_Click);
      // 
      // Btn_Del
      // 
      this.Btn_Del.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_Del.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Del.Image")));
      this.Btn_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_Del.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Btn_Del.Name = "Btn_Del";
      this.Btn_Del.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_Del.Size = new System.Drawing.Size(50, 26);
      this.Btn_Del.Text = "пҝҪпҝҪпҝҪпҝҪ";
      this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
      // 
      // Btn_Modify
      // 
      this.Btn_Modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_Modify.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Modify.Image")));
      this.Btn_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_Modify.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Btn_Modify.Name = "Btn_Modify";
      this.Btn_Modify.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_Modify.Size = new System.Drawing.Size(50, 26);
      this.Btn_Modify.Text = "Modify";
      this.Btn_Modify.Click += new System.EventHandler(this.Btn_Modify_Click);
      // 
      // Btn_Add
      // 
      this.Btn_Add.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Add.Image")));
      this.Btn_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_Add.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Btn_Add.Name = "Btn_Add";
      this.Btn_Add.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_Add.Size = new System.Drawing.Size(50, 26);
      this.Btn_Add.Text = "Add";
      this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
      // 
      // Btn_Qry
      // 
      this.Btn_Qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.Btn_Qry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_selfqty,
            this.Btn_NotValid});
      this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
      this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Btn_Qry.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Btn_Qry.Name = "Btn_Qry";
      this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
      this.Btn_Qry.Size = new System.Drawing.Size(62, 26);
      this.Btn_Qry.Text = "Query";
      this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
      // 
      // Btn_selfqty
      // 
      this.Btn_selfqty.Name = "Btn_selfqty";
      this.Btn_selfqty.Size = new System.Drawing.Size(152, 22);
      this.Btn_selfqty.Text = "Custom Query";
      this.Btn_selfqty.Click += new System.EventHandler(this.Btn_selfqty_Click);
      // 
      // Btn_NotValid
      // 
      this.Btn_NotValid.Name = "Btn_NotValid";
      this.Btn_NotValid.Size = new System.Drawing.Size(152, 22);
      this.Btn_NotValid.Text = "Invalid";
      this.Btn_NotValid.Click += new System.EventHandler(this.Btn_NotValid_Click);
      // 
      // TxtSearch
      // 
      this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
      this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
      this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
      this.TxtSearch.EmptyTextTip = "Search";
      this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
      this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
      this.TxtSearch.Location = new System.Drawing.Point(1, 0);
      this.TxtSearch.Name = "TxtSearch";
      this.TxtSearch.Size = new System.Drawing.Size(193, 24);
      this.TxtSearch.TabIndex = 70;
      this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
      // 
      // FrmExternalsupplierList
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Billtype = "Externalsupplier";
      this.ClientSize = new System.Drawing.Size(1098, 603);
      this.Controls.Add(this.TxtSearch);
      this.Controls.Add(this.MainTool);
      this.Name = "FrmExternalsupplierList";
      this.Text = "External Suppliers";
      this.Load += new System.EventHandler(this.FrmexternalsupplierList_Load);
      this.Controls.SetChildIndex(this.groupBox1, 0);
      this.Controls.SetChildIndex(this.MainTool, 0);
      this.Controls.SetChildIndex(this.TxtSearch, 0);
      this.Controls.SetChildIndex(this.lbl_Title, 0);
      this.Controls.SetChildIndex(this.PicTitle, 0);
      this.groupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
      this.MainTool.ResumeLayout(false);
      this.MainTool.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    public MyControls.MyDataGridView MainList;
    protected System.ComponentModel.BackgroundWorker MyWork;
    private System.Windows.Forms.ToolStrip MainTool;
    private MyControls.MyToolStripButton Btn_Close;
    private MyControls.MyToolStripButton Btn_Out;
    private MyControls.MyToolStripButton Btn_Del;
    private MyControls.MyToolStripButton Btn_Modify;
    private MyControls.WatermarkSearchBox TxtSearch;
    private MyControls.MyToolStripSplitButton Btn_Stop;
    private System.Windows.Forms.ToolStripMenuItem Btn_Use;
    private MyControls.MyToolStripButton Btn_Add;
    private MyControls.MyToolStripButton Btn_Fdx;
    private MyControls.MyToolStripButton Btn_Cash;
    private MyControls.MyToolStripSplitButton Btn_Qry;
    private System.Windows.Forms.ToolStripMenuItem Btn_NotValid;
    private System.Windows.Forms.ToolStripMenuItem Btn_selfqty;
    private MyControls.MyToolStripButton Btn_AddFile;
    private MyControls.MyToolStripButton Btn_StopBank;
    private MyControls.MyToolStripButton Btn_StopLink;
    private System.Windows.Forms.DataGridViewTextBoxColumn Auditing;
    private System.Windows.Forms.DataGridViewTextBoxColumn isUse;
    private System.Windows.Forms.DataGridViewTextBoxColumn filecount;
    private System.Windows.Forms.DataGridViewTextBoxColumn csno;
    private System.Windows.Forms.DataGridViewTextBoxColumn csname;
    private System.Windows.Forms.DataGridViewTextBoxColumn cstype;
    private System.Windows.Forms.DataGridViewTextBoxColumn Country;
    private System.Windows.Forms.DataGridViewTextBoxColumn fullname;
    private System.Windows.Forms.DataGridViewTextBoxColumn address;
    private System.Windows.Forms.DataGridViewTextBoxColumn CounterFeetype;
    private System.Windows.Forms.DataGridViewTextBoxColumn Postcode;
    private System.Windows.Forms.DataGridViewTextBoxColumn Website;
    private System.Windows.Forms.DataGridViewTextBoxColumn memo;
    private System.Windows.Forms.DataGridViewTextBoxColumn creater;
    private System.Windows.Forms.DataGridViewTextBoxColumn updater;
    private System.Windows.Forms.DataGridViewTextBoxColumn createtime;
    private System.Windows.Forms.DataGridViewTextBoxColumn updatetime;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn csid;
    private System.Windows.Forms.DataGridViewTextBoxColumn warranted;
    private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
    private MyControls.MyToolStripButton Btn_Print;
  }
}
