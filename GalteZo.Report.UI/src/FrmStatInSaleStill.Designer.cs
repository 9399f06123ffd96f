namespace GalteZo.Report.UI
{
    partial class FrmStatInSaleStill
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatInSaleStill));
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle billdateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle accountStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle exchangeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle lkamtStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle taxamtStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle invdateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle taborgamtStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle tabexrateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle tabamtStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ghorgamtStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle wexchangerateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ghamtStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle counterFeeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle stillStyle = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.storetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sealno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sbno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carryno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdDescribe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tabno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabcur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taborgamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabexrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wcurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ghorgamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wexchangerate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ghamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CounterFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selfbank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.still = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.TxtSearch.EmptyTextTip = "请输入单号";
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
            this.Btn_Print.Text = "打印报表";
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
            this.Btn_Out.Text = "输出报表";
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
            this.Btn_SelfQry.Text = "自定义查询";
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
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.MainList.ColumnHeadersHeight = 49;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.csname,
            this.billdate,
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
            this.storetype,
            this.sealno,
            this.Sbno,
            this.carryno,
            this.contractno,
            this.invoiceno,
            this.pdDescribe,
            this.feename,
            this.taxamt,
            this.Tabno,
            this.jsNo,
            this.invno,
            this.invdate,
            this.tabcur,
            this.taborgamt,
            this.tabexrate,
            this.tabamt,
            this.Wcurrency,
            this.ghorgamt,
            this.Wexchangerate,
            this.ghamt,
            this.CounterFee,
            this.selfbank,
            this.still,
            this.Column1,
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
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = System.Drawing.Color.White;
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            rowHeaderStyle.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.MainList.Roworder = true;
            rowsStyle.ForeColor = System.Drawing.Color.Black;
            rowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            rowsStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = rowsStyle;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(996, 491);
            this.MainList.TabIndex = 242;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "客户";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // billdate
            // 
            this.billdate.DataPropertyName = "billdate";
            billdateStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            billdateStyle.Format = "yyyy-MM-dd";
            this.billdate.DefaultCellStyle = billdateStyle;
            this.billdate.HeaderText = "日期";
            this.billdate.Name = "billdate";
            this.billdate.ReadOnly = true;
            this.billdate.Width = 88;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            this.billno.HeaderText = "单号";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            this.billno.Width = 120;
            // 
            // lkname
            // 
            this.lkname.DataPropertyName = "lkname";
            this.lkname.HeaderText = "来款单位";
            this.lkname.Name = "lkname";
            this.lkname.ReadOnly = true;
            this.lkname.Width = 150;
            // 
            // billtype
            // 
            this.billtype.DataPropertyName = "billtype";
            this.billtype.HeaderText = "单据类型";
            this.billtype.Name = "billtype";
            this.billtype.ReadOnly = true;
            this.billtype.Width = 68;
            // 
            // scottare
            // 
            this.scottare.DataPropertyName = "scottare";
            this.scottare.HeaderText = "方式";
            this.scottare.Name = "scottare";
            this.scottare.ReadOnly = true;
            this.scottare.Width = 45;
            // 
            // bank
            // 
            this.bank.DataPropertyName = "bank";
            this.bank.HeaderText = "银行";
            this.bank.Name = "bank";
            this.bank.ReadOnly = true;
            // 
            // accountno
            // 
            this.accountno.DataPropertyName = "accountno";
            this.accountno.HeaderText = "账号";
            this.accountno.Name = "accountno";
            this.accountno.ReadOnly = true;
            // 
            // Cscurrency
            // 
            this.Cscurrency.DataPropertyName = "Cscurrency";
            this.Cscurrency.HeaderText = "币别";
            this.Cscurrency.Name = "Cscurrency";
            this.Cscurrency.ReadOnly = true;
            this.Cscurrency.Width = 68;
            // 
            // account
            // 
            this.account.DataPropertyName = "account";
            accountStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            accountStyle.Format = "N2";
            this.account.DefaultCellStyle = accountStyle;
            this.account.HeaderText = "原币金额";
            this.account.Name = "account";
            this.account.ReadOnly = true;
            // 
            // exchange
            // 
            this.exchange.DataPropertyName = "exchange";
            exchangeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            exchangeStyle.Format = "N2";
            this.exchange.DefaultCellStyle = exchangeStyle;
            this.exchange.HeaderText = "汇率";
            this.exchange.Name = "exchange";
            this.exchange.ReadOnly = true;
            // 
            // lkamt
            // 
            this.lkamt.DataPropertyName = "lkamt";
            lkamtStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            lkamtStyle.Format = "N2";
            this.lkamt.DefaultCellStyle = lkamtStyle;
            this.lkamt.HeaderText = "本币金额";
            this.lkamt.Name = "lkamt";
            this.lkamt.ReadOnly = true;
            // 
            // storetype
            // 
            this.storetype.DataPropertyName = "storetype";
            this.storetype.HeaderText = "仓库类型";
            this.storetype.Name = "storetype";
            this.storetype.ReadOnly = true;
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = "sealno";
            this.sealno.HeaderText = "封条号";
            this.sealno.Name = "sealno";
            this.sealno.ReadOnly = true;
            // 
            // Sbno
            // 
            this.Sbno.DataPropertyName = "Sbno";
            this.Sbno.HeaderText = "报关单号";
            this.Sbno.Name = "Sbno";
            this.Sbno.ReadOnly = true;
            // 
            // carryno
            // 
            this.carryno.DataPropertyName = "carryno";
            this.carryno.HeaderText = "提单号";
            this.carryno.Name = "carryno";
            this.carryno.ReadOnly = true;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.HeaderText = "合同号";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            // 
            // invoiceno
            // 
            this.invoiceno.DataPropertyName = "invoiceno";
            this.invoiceno.HeaderText = "发票号";
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.ReadOnly = true;
            // 
            // pdDescribe
            // 
            this.pdDescribe.DataPropertyName = "pdDescribe";
            this.pdDescribe.HeaderText = "品名";
            this.pdDescribe.Name = "pdDescribe";
            this.pdDescribe.ReadOnly = true;
            // 
            // feename
            // 
            this.feename.DataPropertyName = "feename";
            this.feename.HeaderText = "费用名称";
            this.feename.Name = "feename";
            this.feename.ReadOnly = true;
            // 
            // taxamt
            // 
            this.taxamt.DataPropertyName = "taxamt";
            taxamtStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            taxamtStyle.Format = "N2";
            this.taxamt.DefaultCellStyle = taxamtStyle;
            this.taxamt.HeaderText = "税额";
            this.taxamt.Name = "taxamt";
            this.taxamt.ReadOnly = true;
            // 
            // Tabno
            // 
            this.Tabno.DataPropertyName = "Tabno";
            this.Tabno.HeaderText = "结算单号";
            this.Tabno.Name = "Tabno";
            this.Tabno.ReadOnly = true;
            // 
            // jsNo
            // 
            this.jsNo.DataPropertyName = "jsNo";
            this.jsNo.HeaderText = "结算号";
            this.jsNo.Name = "jsNo";
            this.jsNo.ReadOnly = true;
            // 
            // invno
            // 
            this.invno.DataPropertyName = "invno";
            this.invno.HeaderText = "发票号码";
            this.invno.Name = "invno";
            this.invno.ReadOnly = true;
            // 
            // invdate
            // 
            this.invdate.DataPropertyName = "invdate";
            invdateStyle.Format = "yyyy-MM-dd";
            this.invdate.DefaultCellStyle = invdateStyle;
            this.invdate.HeaderText = "开票日期";
            this.invdate.Name = "invdate";
            this.invdate.ReadOnly = true;
            this.invdate.Width = 88;
            // 
            // tabcur
            // 
            this.tabcur.DataPropertyName = "tabcur";
            this.tabcur.HeaderText = "币别";
            this.tabcur.Name = "tabcur";
            this.tabcur.ReadOnly = true;
            this.tabcur.Width = 45;
            // 
            // taborgamt
            // 
            this.taborgamt.DataPropertyName = "taborgamt";
            taborgamtStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            taborgamtStyle.Format = "N2";
            this.taborgamt.DefaultCellStyle = taborgamtStyle;
            this.taborgamt.HeaderText = "原币金额";
            this.taborgamt.Name = "taborgamt";
            this.taborgamt.ReadOnly = true;
            // 
            // tabexrate
            // 
            this.tabexrate.DataPropertyName = "tabexrate";
            tabexrateStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            tabexrateStyle.Format = "N2";
            this.tabexrate.DefaultCellStyle = tabexrateStyle;
            this.tabexrate.HeaderText = "汇率";
            this.tabexrate.Name = "tabexrate";
            this.tabexrate.ReadOnly = true;
            // 
            // tabamt
            // 
            this.tabamt.DataPropertyName = "tabamt";
            tabamtStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            tabamtStyle.Format = "N2";
            this.tabamt.DefaultCellStyle = tabamtStyle;
            this.tabamt.HeaderText = "本币金额";
            this.tabamt.Name = "tabamt";
            this.tabamt.ReadOnly = true;
            // 
            // Wcurrency
            // 
            this.Wcurrency.DataPropertyName = "Wcurrency";
            this.Wcurrency.HeaderText = "币别";
            this.Wcurrency.Name = "Wcurrency";
            this.Wcurrency.ReadOnly = true;
            this.Wcurrency.Width = 58;
            // 
            // ghorgamt
            // 
            this.ghorgamt.DataPropertyName = "ghorgamt";
            ghorgamtStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ghorgamtStyle.Format = "N2";
            this.ghorgamt.DefaultCellStyle = ghorgamtStyle;
            this.ghorgamt.HeaderText = "原币金额";
            this.ghorgamt.Name = "ghorgamt";
            this.ghorgamt.ReadOnly = true;
            // 
            // Wexchangerate
            // 
            this.Wexchangerate.DataPropertyName = "Wexchangerate";
            wexchangerateStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Wexchangerate.DefaultCellStyle = wexchangerateStyle;
            this.Wexchangerate.HeaderText = "汇率";
            this.Wexchangerate.Name = "Wexchangerate";
            this.Wexchangerate.ReadOnly = true;
            // 
            // ghamt
            // 
            this.ghamt.DataPropertyName = "ghamt";
            ghamtStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ghamtStyle.Format = "N2";
            this.ghamt.DefaultCellStyle = ghamtStyle;
            this.ghamt.HeaderText = "本币金额";
            this.ghamt.Name = "ghamt";
            this.ghamt.ReadOnly = true;
            // 
            // CounterFee
            // 
            this.CounterFee.DataPropertyName = "CounterFee";
            counterFeeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            counterFeeStyle.Format = "N2";
            this.CounterFee.DefaultCellStyle = counterFeeStyle;
            this.CounterFee.HeaderText = "手续费";
            this.CounterFee.Name = "CounterFee";
            this.CounterFee.ReadOnly = true;
            // 
            // selfbank
            // 
            this.selfbank.DataPropertyName = "selfbank";
            this.selfbank.HeaderText = "本方银行";
            this.selfbank.Name = "selfbank";
            this.selfbank.ReadOnly = true;
            // 
            // still
            // 
            this.still.DataPropertyName = "still";
            stillStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            stillStyle.Format = "N2";
            this.still.DefaultCellStyle = stillStyle;
            this.still.HeaderText = "余额";
            this.still.Name = "still";
            this.still.ReadOnly = true;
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
            // FrmStatInSaleStill
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Billtype = "StatInSaleStill";
            this.ClientSize = new System.Drawing.Size(1001, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmStatInSaleStill";
            this.Text = "来款余额统计";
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
        private MyControls.MyMulHeadGridView MainList;
        private System.Windows.Forms.ToolStripMenuItem Btn_SelfQry;
        private MyControls.MyToolStripButton Btn_Print;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn billdate;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn storetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn sealno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sbno;
        private System.Windows.Forms.DataGridViewTextBoxColumn carryno;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractno;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoiceno;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdDescribe;
        private System.Windows.Forms.DataGridViewTextBoxColumn feename;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tabno;
        private System.Windows.Forms.DataGridViewTextBoxColumn jsNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn invno;
        private System.Windows.Forms.DataGridViewTextBoxColumn invdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn tabcur;
        private System.Windows.Forms.DataGridViewTextBoxColumn taborgamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn tabexrate;
        private System.Windows.Forms.DataGridViewTextBoxColumn tabamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Wcurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn ghorgamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Wexchangerate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ghamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn CounterFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn selfbank;
        private System.Windows.Forms.DataGridViewTextBoxColumn still;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeid;
    }
}
