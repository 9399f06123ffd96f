namespace GalteZo.Contract.UI
{
    partial class FrmInContractList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyControls.MyDataGridView MainList;
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.WatermarkSearchBox TxtSearch;
        private System.ComponentModel.BackgroundWorker MyPrintWork;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Del;
        private MyControls.MyToolStripButton Btn_Modify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private MyControls.MyToolStripSplitButton Btn_Qry;
        private System.Windows.Forms.ToolStripMenuItem 当天数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一个月内数据ToolStripMenuItem;
        private MyControls.MyToolStripButton Btn_Split;
        private MyControls.MyToolStripSplitButton Btn_New;
        private System.Windows.Forms.ToolStripMenuItem Btn_CopyData;
        private System.Windows.Forms.ToolStripMenuItem Btn_CopyHead;
        private System.Windows.Forms.ToolStripMenuItem Btn_CopyDetail;
        private System.Windows.Forms.ToolStripMenuItem Btn_OneDayJob;
        private System.Windows.Forms.DataGridViewTextBoxColumn billaudit;
        private System.Windows.Forms.DataGridViewTextBoxColumn auditing;
        private System.Windows.Forms.DataGridViewTextBoxColumn filecount;
        private System.Windows.Forms.DataGridViewTextBoxColumn refno;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractno;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoiceno;
        private System.Windows.Forms.DataGridViewTextBoxColumn bargaintype;
        private System.Windows.Forms.DataGridViewTextBoxColumn scottare;
        private System.Windows.Forms.DataGridViewTextBoxColumn consignee;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeunit;
        private System.Windows.Forms.DataGridViewTextBoxColumn consigner;
        private System.Windows.Forms.DataGridViewTextBoxColumn storetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn port;
        private System.Windows.Forms.DataGridViewTextBoxColumn supervisetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn conveyancetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn declaredate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumfeeqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn feepacktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn billcur;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sumcost;
        private System.Windows.Forms.DataGridViewTextBoxColumn bssumcost;
        private System.Windows.Forms.DataGridViewTextBoxColumn jobamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn stillamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn isBranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn createtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn updater;
        private System.Windows.Forms.DataGridViewTextBoxColumn updatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn storememo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Appcount;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContractID;
        private System.Windows.Forms.DataGridViewTextBoxColumn intcustoms;
        private System.Windows.Forms.DataGridViewTextBoxColumn intstore;
        private System.Windows.Forms.DataGridViewTextBoxColumn csid;
        private System.Windows.Forms.DataGridViewTextBoxColumn refid;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        private GalteZo.Common.Client.FrmMessage FrmMessage;
        private GalteZo.Contract.Logic.OparateContract Logic;
        private System.Data.DataTable Mytable;
        private System.Data.DataSet PrintSet;
        private System.Windows.Forms.ToolStripMenuItem Btn_YwStatus;
        private System.Windows.Forms.ToolStripMenuItem Btn_OpStatus;
        private System.Windows.Forms.ToolStripMenuItem Btn_selfqty;
        
        private MyControls.MyToolStripButton Btn_AddFile;
        private MyControls.MyToolStripButton Btn_Stop;
        private MyControls.MyToolStripSplitButton Btn_Check;
        private System.Windows.Forms.ToolStripMenuItem Btn_CheckReport;
        private System.Windows.Forms.ToolStripMenuItem Btn_CancelZf;
        private MyControls.MyToolStripSplitButton Btn_ModifyApp;
        private System.Windows.Forms.ToolStripMenuItem Btn_ModifyReport;
        private MyControls.MyToolStripButton Btn_Out;
        private MyControls.MyToolStripButton Btn_Approve;
        private MyControls.MyToolStripDropDownButton Btn_Status;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInContractList));
            this.MainList = new MyControls.MyDataGridView();
            this.billaudit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filecount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bargaintype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scottare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consigner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supervisetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conveyancetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declaredate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumfeeqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feepacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billcur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sumcost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bssumcost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jobamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stillamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storememo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Appcount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContractID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intcustoms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intstore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MyPrintWork = new System.ComponentModel.BackgroundWorker();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.Btn_Status = new MyControls.MyToolStripDropDownButton();
            this.Btn_YwStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_OpStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_AddFile = new MyControls.MyToolStripButton();
            this.Btn_Split = new MyControls.MyToolStripButton();
            this.Btn_Stop = new MyControls.MyToolStripButton();
            this.Btn_Check = new MyControls.MyToolStripSplitButton();
            this.Btn_CheckReport = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_CancelZf = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_ModifyApp = new MyControls.MyToolStripSplitButton();
            this.Btn_ModifyReport = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Approve = new MyControls.MyToolStripButton();
            this.Btn_Del = new MyControls.MyToolStripButton();
            this.Btn_Modify = new MyControls.MyToolStripButton();
            this.Btn_New = new MyControls.MyToolStripSplitButton();
            this.Btn_CopyHead = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_CopyDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_CopyData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Qry = new MyControls.MyToolStripSplitButton();
            this.Btn_selfqty = new System.Windows.Forms.ToolStripMenuItem();
            this.当天数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_OneDayJob = new System.Windows.Forms.ToolStripMenuItem();
            this.一个月内数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(0, 560);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Size = new System.Drawing.Size(1280, 563);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.billaudit,
            this.auditing,
            this.filecount,
            this.refno,
            this.csname,
            this.contractno,
            this.contractdate,
            this.invoiceno,
            this.bargaintype,
            this.scottare,
            this.consignee,
            this.tradeunit,
            this.consigner,
            this.storetype,
            this.port,
            this.supervisetype,
            this.conveyancetype,
            this.declaredate,
            this.sumfeeqty,
            this.feepacktype,
            this.sumnetweight,
            this.sumgrossweight,
            this.sumvol,
            this.billcur,
            this.Sumcost,
            this.bssumcost,
            this.jobamt,
            this.stillamt,
            this.isBranch,
            this.creater,
            this.createtime,
            this.updater,
            this.updatetime,
            this.storememo,
            this.Appcount,
            this.BillStatus,
            this.StatusDate,
            this.Column1,
            this.ContractID,
            this.intcustoms,
            this.intstore,
            this.csid,
            this.refid,
            this.isdel});
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsSort = true;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1275, 553);
            this.MainList.TabIndex = 20;
            this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            // 
            // billaudit
            // 
            this.billaudit.DataPropertyName = "billaudit";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.billaudit.DefaultCellStyle = dataGridViewCellStyle4;
            this.billaudit.HeaderText = "审核";
            this.billaudit.Name = "billaudit";
            this.billaudit.ReadOnly = true;
            this.billaudit.Width = 42;
            // 
            // auditing
            // 
            this.auditing.DataPropertyName = "auditing";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.auditing.DefaultCellStyle = dataGridViewCellStyle5;
            this.auditing.HeaderText = "派工状态";
            this.auditing.Name = "auditing";
            this.auditing.ReadOnly = true;
            this.auditing.Width = 68;
            // 
            // filecount
            // 
            this.filecount.DataPropertyName = "filecount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = "-1";
            this.filecount.DefaultCellStyle = dataGridViewCellStyle6;
            this.filecount.HeaderText = "文件";
            this.filecount.Name = "filecount";
            this.filecount.ReadOnly = true;
            this.filecount.Width = 58;
            // 
            // refno
            // 
            this.refno.DataPropertyName = "refno";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.refno.DefaultCellStyle = dataGridViewCellStyle7;
            this.refno.FillWeight = 60F;
            this.refno.HeaderText = "编号";
            this.refno.Name = "refno";
            this.refno.ReadOnly = true;
            this.refno.Width = 120;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "客户名称";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.FillWeight = 70F;
            this.contractno.HeaderText = "合同号";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            this.contractno.Width = 120;
            // 
            // contractdate
            // 
            this.contractdate.DataPropertyName = "contractdate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "yyyy-MM-dd";
            dataGridViewCellStyle8.NullValue = null;
            this.contractdate.DefaultCellStyle = dataGridViewCellStyle8;
            this.contractdate.FillWeight = 50F;
            this.contractdate.HeaderText = "合同日期";
            this.contractdate.Name = "contractdate";
            this.contractdate.ReadOnly = true;
            this.contractdate.Width = 110;
            // 
            // invoiceno
            // 
            this.invoiceno.DataPropertyName = "invoiceno";
            this.invoiceno.HeaderText = "发票";
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.ReadOnly = true;
            // 
            // bargaintype
            // 
            this.bargaintype.DataPropertyName = "bargaintype";
            this.bargaintype.HeaderText = "贸易方式";
            this.bargaintype.Name = "bargaintype";
            this.bargaintype.ReadOnly = true;
            this.bargaintype.Width = 68;
            // 
            // scottare
            // 
            this.scottare.DataPropertyName = "scottare";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.scottare.DefaultCellStyle = dataGridViewCellStyle9;
            this.scottare.HeaderText = "对象国";
            this.scottare.Name = "scottare";
            this.scottare.ReadOnly = true;
            this.scottare.Width = 60;
            // 
            // consignee
            // 
            this.consignee.DataPropertyName = "consignee";
            this.consignee.HeaderText = "收货企业";
            this.consignee.Name = "consignee";
            this.consignee.ReadOnly = true;
            this.consignee.Width = 188;
            // 
            // tradeunit
            // 
            this.tradeunit.DataPropertyName = "tradeunit";
            this.tradeunit.HeaderText = "申报单位";
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.ReadOnly = true;
            this.tradeunit.Width = 188;
            // 
            // consigner
            // 
            this.consigner.DataPropertyName = "consigner";
            this.consigner.HeaderText = "发货企业";
            this.consigner.Name = "consigner";
            this.consigner.ReadOnly = true;
            this.consigner.Width = 220;
            // 
            // storetype
            // 
            this.storetype.DataPropertyName = "storetype";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.storetype.DefaultCellStyle = dataGridViewCellStyle10;
            this.storetype.FillWeight = 40F;
            this.storetype.HeaderText = "监管类型";
            this.storetype.Name = "storetype";
            this.storetype.ReadOnly = true;
            this.storetype.Width = 78;
            // 
            // port
            // 
            this.port.DataPropertyName = "port";
            this.port.HeaderText = "统关口岸";
            this.port.Name = "port";
            this.port.ReadOnly = true;
            this.port.Width = 80;
            // 
            // supervisetype
            // 
            this.supervisetype.DataPropertyName = "supervisetype";
            this.supervisetype.HeaderText = "检验检疫类别";
            this.supervisetype.Name = "supervisetype";
            this.supervisetype.ReadOnly = true;
            this.supervisetype.Width = 80;
            // 
            // conveyancetype
            // 
            this.conveyancetype.DataPropertyName = "conveyancetype";
            this.conveyancetype.HeaderText = "国际运输方式";
            this.conveyancetype.Name = "conveyancetype";
            this.conveyancetype.ReadOnly = true;
            this.conveyancetype.Width = 90;
            // 
            // declaredate
            // 
            this.declaredate.DataPropertyName = "declaredate";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "yyyy-MM-dd";
            this.declaredate.DefaultCellStyle = dataGridViewCellStyle11;
            this.declaredate.HeaderText = "申报日期";
            this.declaredate.Name = "declaredate";
            this.declaredate.ReadOnly = true;
            this.declaredate.Width = 88;
            // 
            // sumfeeqty
            // 
            this.sumfeeqty.DataPropertyName = "sumfeeqty";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumfeeqty.DefaultCellStyle = dataGridViewCellStyle12;
            this.sumfeeqty.HeaderText = "总数量";
            this.sumfeeqty.Name = "sumfeeqty";
            this.sumfeeqty.ReadOnly = true;
            this.sumfeeqty.Width = 80;
            // 
            // feepacktype
            // 
            this.feepacktype.DataPropertyName = "feepacktype";
            this.feepacktype.HeaderText = "数量单位";
            this.feepacktype.Name = "feepacktype";
            this.feepacktype.ReadOnly = true;
            this.feepacktype.Width = 60;
            // 
            // sumnetweight
            // 
            this.sumnetweight.DataPropertyName = "sumnetweight";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.sumnetweight.DefaultCellStyle = dataGridViewCellStyle13;
            this.sumnetweight.HeaderText = "总净重";
            this.sumnetweight.Name = "sumnetweight";
            this.sumnetweight.ReadOnly = true;
            this.sumnetweight.Width = 80;
            // 
            // sumgrossweight
            // 
            this.sumgrossweight.DataPropertyName = "sumgrossweight";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "#,##0.00";
            dataGridViewCellStyle14.NullValue = null;
            this.sumgrossweight.DefaultCellStyle = dataGridViewCellStyle14;
            this.sumgrossweight.HeaderText = "总毛重(KG)";
            this.sumgrossweight.Name = "sumgrossweight";
            this.sumgrossweight.ReadOnly = true;
            this.sumgrossweight.Width = 80;
            // 
            // sumvol
            // 
            this.sumvol.DataPropertyName = "sumvol";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "#,##0.00";
            dataGridViewCellStyle15.NullValue = null;
            this.sumvol.DefaultCellStyle = dataGridViewCellStyle15;
            this.sumvol.HeaderText = "总体积(M³)";
            this.sumvol.Name = "sumvol";
            this.sumvol.ReadOnly = true;
            this.sumvol.Width = 70;
            // 
            // billcur
            // 
            this.billcur.DataPropertyName = "billcur";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.billcur.DefaultCellStyle = dataGridViewCellStyle16;
            this.billcur.HeaderText = "币制";
            this.billcur.Name = "billcur";
            this.billcur.ReadOnly = true;
            this.billcur.Width = 40;
            // 
            // Sumcost
            // 
            this.Sumcost.DataPropertyName = "sumcost";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "#,##0.00";
            this.Sumcost.DefaultCellStyle = dataGridViewCellStyle17;
            this.Sumcost.HeaderText = "合同金额";
            this.Sumcost.Name = "Sumcost";
            this.Sumcost.ReadOnly = true;
            this.Sumcost.Width = 80;
            // 
            // bssumcost
            // 
            this.bssumcost.DataPropertyName = "bssumcost";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "#,##0.00";
            this.bssumcost.DefaultCellStyle = dataGridViewCellStyle18;
            this.bssumcost.HeaderText = "要单金额";
            this.bssumcost.Name = "bssumcost";
            this.bssumcost.ReadOnly = true;
            // 
            // jobamt
            // 
            this.jobamt.DataPropertyName = "jobamt";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "#,##0.00";
            this.jobamt.DefaultCellStyle = dataGridViewCellStyle19;
            this.jobamt.HeaderText = "派工金额";
            this.jobamt.Name = "jobamt";
            this.jobamt.ReadOnly = true;
            // 
            // stillamt
            // 
            this.stillamt.DataPropertyName = "stillamt";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "#,##0.00";
            this.stillamt.DefaultCellStyle = dataGridViewCellStyle20;
            this.stillamt.HeaderText = "待派工金额";
            this.stillamt.Name = "stillamt";
            this.stillamt.ReadOnly = true;
            // 
            // isBranch
            // 
            this.isBranch.DataPropertyName = "isBranch";
            this.isBranch.HeaderText = "分企业";
            this.isBranch.Name = "isBranch";
            this.isBranch.ReadOnly = true;
            this.isBranch.Width = 60;
            // 
            // creater
            // 
            this.creater.DataPropertyName = "creater";
            this.creater.HeaderText = "经办人";
            this.creater.Name = "creater";
            this.creater.ReadOnly = true;
            this.creater.Width = 70;
            // 
            // createtime
            // 
            this.createtime.DataPropertyName = "createtime";
            dataGridViewCellStyle21.Format = "G";
            this.createtime.DefaultCellStyle = dataGridViewCellStyle21;
            this.createtime.HeaderText = "建档时间";
            this.createtime.Name = "createtime";
            this.createtime.ReadOnly = true;
            this.createtime.Width = 110;
            // 
            // updater
            // 
            this.updater.DataPropertyName = "updater";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.updater.DefaultCellStyle = dataGridViewCellStyle22;
            this.updater.FillWeight = 50F;
            this.updater.HeaderText = "修改人";
            this.updater.Name = "updater";
            this.updater.ReadOnly = true;
            this.updater.Width = 70;
            // 
            // updatetime
            // 
            this.updatetime.DataPropertyName = "updatetime";
            dataGridViewCellStyle23.Format = "G";
            this.updatetime.DefaultCellStyle = dataGridViewCellStyle23;
            this.updatetime.HeaderText = "修改时间";
            this.updatetime.Name = "updatetime";
            this.updatetime.ReadOnly = true;
            this.updatetime.Width = 110;
            // 
            // storememo
            // 
            this.storememo.DataPropertyName = "storememo";
            this.storememo.HeaderText = "备注";
            this.storememo.Name = "storememo";
            this.storememo.ReadOnly = true;
            this.storememo.Width = 160;
            // 
            // Appcount
            // 
            this.Appcount.DataPropertyName = "appcount";
            dataGridViewCellStyle24.NullValue = "-1";
            this.Appcount.DefaultCellStyle = dataGridViewCellStyle24;
            this.Appcount.HeaderText = "变更次数";
            this.Appcount.Name = "Appcount";
            this.Appcount.ReadOnly = true;
            this.Appcount.Width = 68;
            // 
            // BillStatus
            // 
            this.BillStatus.DataPropertyName = "BillStatus";
            this.BillStatus.HeaderText = "BillStatus";
            this.BillStatus.Name = "BillStatus";
            this.BillStatus.ReadOnly = true;
            this.BillStatus.Visible = false;
            this.BillStatus.Width = 88;
            // 
            // StatusDate
            // 
            this.StatusDate.DataPropertyName = "StatusDate";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Format = "G";
            this.StatusDate.DefaultCellStyle = dataGridViewCellStyle25;
            this.StatusDate.HeaderText = "操作日期";
            this.StatusDate.Name = "StatusDate";
            this.StatusDate.ReadOnly = true;
            this.StatusDate.Visible = false;
            this.StatusDate.Width = 110;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // ContractID
            // 
            this.ContractID.DataPropertyName = "ContractID";
            this.ContractID.HeaderText = "ContractID";
            this.ContractID.Name = "contractid";
            this.ContractID.ReadOnly = true;
            this.ContractID.Visible = false;
            // 
            // intcustoms
            // 
            this.intcustoms.DataPropertyName = "intcustoms";
            this.intcustoms.HeaderText = "intcustoms";
            this.intcustoms.Name = "intcustoms";
            this.intcustoms.ReadOnly = true;
            this.intcustoms.Visible = false;
            // 
            // intstore
            // 
            this.intstore.DataPropertyName = "intstore";
            this.intstore.HeaderText = "intstore";
            this.intstore.Name = "intstore";
            this.intstore.ReadOnly = true;
            this.intstore.Visible = false;
            // 
            // csid
            // 
            this.csid.DataPropertyName = "csid";
            this.csid.HeaderText = "csid";
            this.csid.Name = "csid";
            this.csid.ReadOnly = true;
            this.csid.Visible = false;
            // 
            // refid
            // 
            this.refid.DataPropertyName = "refid";
            this.refid.HeaderText = "refid";
            this.refid.Name = "refid";
            this.refid.ReadOnly = true;
            this.refid.Visible = false;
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
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTip = "输入编号回车';'隔开查询多单";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(277, 24);
            this.TxtSearch.TabIndex = 61;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // MyPrintWork
            // 
            this.MyPrintWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyPrintWork_DoWork);
            this.MyPrintWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyPrintWork_RunWorkerCompleted);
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
            this.toolStripSeparator1,
            this.Btn_Out,
            this.Btn_Status,
            this.Btn_AddFile,
            this.Btn_Split,
            this.Btn_Stop,
            this.Btn_Check,
            this.Btn_ModifyApp,
            this.Btn_Approve,
            this.Btn_Del,
            this.Btn_Modify,
            this.Btn_New,
            this.toolStripSeparator2,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(1, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(1278, 27);
            this.MainTool.TabIndex = 63;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new System.Drawing.Size(69, 24);
            this.Btn_Close.Text = "退出系统";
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
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(71, 24);
            this.Btn_Out.Text = "EXCEL";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // Btn_Status
            // 
            this.Btn_Status.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Status.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_YwStatus,
            this.Btn_OpStatus});
            this.Btn_Status.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Status.Image")));
            this.Btn_Status.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Status.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Status.Name = "Btn_Status";
            this.Btn_Status.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Status.Size = new System.Drawing.Size(62, 24);
            this.Btn_Status.Text = "状态--";
            this.Btn_Status.ToolTipText = "状态设置";
            // 
            // Btn_YwStatus
            // 
            this.Btn_YwStatus.Name = "Btn_YwStatus";
            this.Btn_YwStatus.Size = new System.Drawing.Size(124, 22);
            this.Btn_YwStatus.Text = "预计时间";
            this.Btn_YwStatus.Click += new System.EventHandler(this.Btn_YwStatus_Click);
            // 
            // Btn_OpStatus
            // 
            this.Btn_OpStatus.Name = "Btn_OpStatus";
            this.Btn_OpStatus.Size = new System.Drawing.Size(124, 22);
            this.Btn_OpStatus.Text = "操作状态";
            this.Btn_OpStatus.Click += new System.EventHandler(this.Btn_OpStatus_Click);
            // 
            // Btn_AddFile
            // 
            this.Btn_AddFile.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_AddFile.Image = ((System.Drawing.Image)(resources.GetObject("Btn_AddFile.Image")));
            this.Btn_AddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_AddFile.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_AddFile.Name = "Btn_AddFile";
            this.Btn_AddFile.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_AddFile.Size = new System.Drawing.Size(67, 24);
            this.Btn_AddFile.Text = "附件--";
            this.Btn_AddFile.Click += new System.EventHandler(this.Btn_AddFile_Click);
            // 
            // Btn_Split
            // 
            this.Btn_Split.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Split.ForeColor = System.Drawing.Color.Black;
            this.Btn_Split.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Split.Image")));
            this.Btn_Split.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Split.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Split.Name = "Btn_Split";
            this.Btn_Split.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Split.Size = new System.Drawing.Size(66, 24);
            this.Btn_Split.Text = "派工--";
            this.Btn_Split.ToolTipText = "派工并明细建档";
            this.Btn_Split.Click += new System.EventHandler(this.Btn_Split_Click);
            // 
            // Btn_Stop
            // 
            this.Btn_Stop.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Stop.Image")));
            this.Btn_Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Stop.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Stop.Name = "Btn_Stop";
            this.Btn_Stop.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Stop.Size = new System.Drawing.Size(53, 24);
            this.Btn_Stop.Text = "终止";
            this.Btn_Stop.ToolTipText = "终止合同";
            this.Btn_Stop.Click += new System.EventHandler(this.Btn_Stop_Click);
            // 
            // Btn_Check
            // 
            this.Btn_Check.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Check.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_CheckReport,
            this.Btn_CancelZf});
            this.Btn_Check.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Check.Image")));
            this.Btn_Check.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Check.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Check.Name = "Btn_Check";
            this.Btn_Check.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Check.Size = new System.Drawing.Size(65, 24);
            this.Btn_Check.Text = "删单--";
            this.Btn_Check.ToolTipText = "未对单的杂费单可以删除 ";
            this.Btn_Check.ButtonClick += new System.EventHandler(this.Btn_Check_Click);
            // 
            // Btn_CheckReport
            // 
            this.Btn_CheckReport.Name = "Btn_CheckReport";
            this.Btn_CheckReport.Size = new System.Drawing.Size(124, 22);
            this.Btn_CheckReport.Text = "删除报账";
            this.Btn_CheckReport.Click += new System.EventHandler(this.Btn_CheckReport_Click);
            // 
            // Btn_CancelZf
            // 
            this.Btn_CancelZf.Name = "Btn_CancelZf";
            this.Btn_CancelZf.Size = new System.Drawing.Size(124, 22);
            this.Btn_CancelZf.Text = "特批撤销作废";
            this.Btn_CancelZf.Click += new System.EventHandler(this.Btn_CancelZf_Click);
            // 
            // Btn_ModifyApp
            // 
            this.Btn_ModifyApp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_ModifyApp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_ModifyReport});
            this.Btn_ModifyApp.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ModifyApp.Image")));
            this.Btn_ModifyApp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_ModifyApp.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_ModifyApp.Name = "Btn_ModifyApp";
            this.Btn_ModifyApp.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_ModifyApp.Size = new System.Drawing.Size(81, 24);
            this.Btn_ModifyApp.Text = "变更申请";
            this.Btn_ModifyApp.ToolTipText = "未对帐单签核的合同必须办理变更手续";
            this.Btn_ModifyApp.ButtonClick += new System.EventHandler(this.Btn_ModifyApp_ButtonClick);
            // 
            // Btn_ModifyReport
            // 
            this.Btn_ModifyReport.Name = "Btn_ModifyReport";
            this.Btn_ModifyReport.Size = new System.Drawing.Size(152, 22);
            this.Btn_ModifyReport.Text = "合同变更报表";
            this.Btn_ModifyReport.Click += new System.EventHandler(this.Btn_ModifyReport_Click);
            // 
            // Btn_Approve
            // 
            this.Btn_Approve.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Approve.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Approve.Image")));
            this.Btn_Approve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Approve.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Approve.Name = "Btn_Approve";
            this.Btn_Approve.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Approve.Size = new System.Drawing.Size(68, 24);
            this.Btn_Approve.Text = "签审--";
            this.Btn_Approve.ToolTipText = "提交签核/取消签核";
            this.Btn_Approve.Click += new System.EventHandler(this.Btn_Approve_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Del.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Del.Image")));
            this.Btn_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Del.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Del.Size = new System.Drawing.Size(70, 24);
            this.Btn_Del.Text = "删除--";
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Modify
            // 
            this.Btn_Modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Modify.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Modify.Image")));
            this.Btn_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Modify.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Modify.Name = "Btn_Modify";
            this.Btn_Modify.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Modify.Size = new System.Drawing.Size(73, 24);
            this.Btn_Modify.Text = "修改--";
            this.Btn_Modify.Click += new System.EventHandler(this.Btn_Modify_Click);
            // 
            // Btn_New
            // 
            this.Btn_New.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_New.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_CopyHead,
            this.Btn_CopyDetail,
            this.Btn_CopyData});
            this.Btn_New.Image = ((System.Drawing.Image)(resources.GetObject("Btn_New.Image")));
            this.Btn_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_New.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_New.Size = new System.Drawing.Size(83, 24);
            this.Btn_New.Text = "复制新单";
            this.Btn_New.ButtonClick += new System.EventHandler(this.Btn_New_Click);
            // 
            // Btn_CopyHead
            // 
            this.Btn_CopyHead.Name = "Btn_CopyHead";
            this.Btn_CopyHead.Size = new System.Drawing.Size(124, 22);
            this.Btn_CopyHead.Text = "复制表头";
            this.Btn_CopyHead.Click += new System.EventHandler(this.Btn_CopyHead_Click);
            // 
            // Btn_CopyDetail
            // 
            this.Btn_CopyDetail.Name = "Btn_CopyDetail";
            this.Btn_CopyDetail.Size = new System.Drawing.Size(124, 22);
            this.Btn_CopyDetail.Text = "复制表身";
            this.Btn_CopyDetail.Click += new System.EventHandler(this.Btn_CopyDetail_Click);
            // 
            // Btn_CopyData
            // 
            this.Btn_CopyData.Name = "Btn_CopyData";
            this.Btn_CopyData.Size = new System.Drawing.Size(124, 22);
            this.Btn_CopyData.Text = "复制全部";
            this.Btn_CopyData.Click += new System.EventHandler(this.Btn_CopyData_Click);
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
            this.Btn_selfqty,
            this.当天数据ToolStripMenuItem,
            this.Btn_OneDayJob,
            this.一个月内数据ToolStripMenuItem});
            this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new System.Drawing.Size(83, 24);
            this.Btn_Qry.Text = "查询方式";
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_selfqty
            // 
            this.Btn_selfqty.Name = "Btn_selfqty";
            this.Btn_selfqty.Size = new System.Drawing.Size(136, 22);
            this.Btn_selfqty.Text = "二次筛选全部";
            this.Btn_selfqty.Click += new System.EventHandler(this.Btn_selfqty_Click);
            // 
            // 当天数据ToolStripMenuItem
            // 
            this.当天数据ToolStripMenuItem.Name = "当天数据ToolStripMenuItem";
            this.当天数据ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.当天数据ToolStripMenuItem.Text = "查询当天数据";
            this.当天数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Now_Click);
            // 
            // Btn_OneDayJob
            // 
            this.Btn_OneDayJob.Name = "Btn_OneDayJob";
            this.Btn_OneDayJob.Size = new System.Drawing.Size(136, 22);
            this.Btn_OneDayJob.Text = "近一日录入";
            this.Btn_OneDayJob.Click += new System.EventHandler(this.Btn_OneDayJob_Click);
            // 
            // 一个月内数据ToolStripMenuItem
            // 
            this.一个月内数据ToolStripMenuItem.Name = "一个月内数据ToolStripMenuItem";
            this.一个月内数据ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.一个月内数据ToolStripMenuItem.Text = "一个月内数据";
            this.一个月内数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Three_Click);
            // 
            // FrmInContractList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Billtype = "FrmInContractList";
            this.ClientSize = new System.Drawing.Size(1279, 585);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmInContractList";
            this.Text = "进口合同";
            this.Load += new System.EventHandler(this.FrmInContractList_Load);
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
        #endregion
    }
}
