namespace GalteZo.Report.UI
{
    partial class FrmStatPreFeepay : GalteZo.Common.Client.FrmBaseList
    {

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
        

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatPreFeepay));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTip = "输入无纸文件名称,直接按回车查询文件";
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
            this.Btn_Out.Text = " 导出Excel";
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
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // 上月费用ToolStripMenuItem
            // 
            this.上月费用ToolStripMenuItem.Name = "上月费用ToolStripMenuItem";
            this.上月费用ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.上月费用ToolStripMenuItem.Text = "按付款日期查询";
            this.上月费用ToolStripMenuItem.Click += new System.EventHandler(this.上月费用ToolStripMenuItem_Click);
            // 
            // 当月费用ToolStripMenuItem
            // 
            this.当月费用ToolStripMenuItem.Name = "当月费用ToolStripMenuItem";
            this.当月费用ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.当月费用ToolStripMenuItem.Text = " 按入账日期查询";
            this.当月费用ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Now_Click);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersVisible = false;
            this.MainList.RowHeadersWidth = 30;
            this.MainList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(876, 493);
            this.MainList.TabIndex = 242;
            // 
            // sortno
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sortno.DefaultCellStyle = dataGridViewCellStyle4;
            this.sortno.HeaderText = "序";
            this.sortno.Name = "sortno";
            this.sortno.ReadOnly = true;
            this.sortno.Width = 45;
            // 
            // Writeoff
            // 
            this.Writeoff.DataPropertyName = "Writeoff";
            this.Writeoff.HeaderText = "报销结清";
            this.Writeoff.Name = "Writeoff";
            this.Writeoff.ReadOnly = true;
            this.Writeoff.Width = 68;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            this.csname.HeaderText = "往来户";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // cslinker
            // 
            this.cslinker.DataPropertyName = "cslinker";
            this.cslinker.HeaderText = "业务员";
            this.cslinker.MinimumWidth = 66;
            this.cslinker.Name = "cslinker";
            this.cslinker.ReadOnly = true;
            this.cslinker.Width = 66;
            // 
            // accbillno
            // 
            this.accbillno.DataPropertyName = "accbillno";
            this.accbillno.HeaderText = "借支金额";
            this.accbillno.MinimumWidth = 110;
            this.accbillno.Name = "accbillno";
            this.accbillno.ReadOnly = true;
            this.accbillno.Width = 110;
            // 
            // accdate
            // 
            this.accdate.DataPropertyName = "accdate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "D";
            dataGridViewCellStyle7.NullValue = null;
            this.accdate.DefaultCellStyle = dataGridViewCellStyle7;
            this.accdate.HeaderText = "借支日期";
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.accamt.DefaultCellStyle = dataGridViewCellStyle9;
            this.accamt.FillWeight = 50F;
            this.accamt.HeaderText = "本币余额";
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
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.bsaccamt.DefaultCellStyle = dataGridViewCellStyle11;
            this.bsaccamt.FillWeight = 50F;
            this.bsaccamt.HeaderText = "外币余额";
            this.bsaccamt.Name = "bsaccamt";
            this.bsaccamt.ReadOnly = true;
            this.bsaccamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabno
            // 
            this.tabno.DataPropertyName = "tabno";
            this.tabno.HeaderText = "报销单号";
            this.tabno.MinimumWidth = 110;
            this.tabno.Name = "tabno";
            this.tabno.ReadOnly = true;
            this.tabno.Width = 110;
            // 
            // feedate
            // 
            this.feedate.DataPropertyName = "feedate";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "D";
            this.feedate.DefaultCellStyle = dataGridViewCellStyle10;
            this.feedate.HeaderText = "付款日期";
            this.feedate.MinimumWidth = 88;
            this.feedate.Name = "feedate";
            this.feedate.ReadOnly = true;
            this.feedate.Width = 88;
            // 
            // feename
            // 
            this.feename.DataPropertyName = "feename";
            this.feename.HeaderText = "费用科目";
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
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.thispay.DefaultCellStyle = dataGridViewCellStyle13;
            this.thispay.HeaderText = "还款金额";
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
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.bsthispay.DefaultCellStyle = dataGridViewCellStyle15;
            this.bsthispay.HeaderText = "外币金额";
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
            this.bsstill.HeaderText = "外币欠款";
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
            // FrmStatPreFeepay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Billtype = "411";
            this.ClientSize = new System.Drawing.Size(880, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmStatPreFeepay";
            this.Text = "预付款费用报表";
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

        #endregion
    }
}
