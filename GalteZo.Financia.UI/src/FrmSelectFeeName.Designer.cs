namespace GalteZo.Financia.UI
{
    partial class FrmSelectFeeName
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected MyControls.MyDataGridView GridList;
        private System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;
        protected System.ComponentModel.BackgroundWorker MyWork;
        protected MyControls.MyLabel myLabel14;
        private MyControls.MyTextBox Txt_carryno;
        private MyControls.MyLabel myLabel9;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox Txt_contractno;
        private MyControls.MyTextBox Txt_sealno;
        private MyControls.MyLabel myLabel10;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyComBox Txt_feename;
        private MyControls.MyTextBox Txt_paybillno;
        private MyControls.MyTextBox Txt_billno;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyLabel myLabel11;
        private MyControls.MyComBox Txt_storetype;
        private MyControls.MyTextBox Txt_csname;
        private MyControls.MyTextBox txt_czdh;
        private MyControls.MyLabel myLabel17;
        private MyControls.MyLabel myLabel15;
        private MyControls.MyLabel myLabel13;
        private MyControls.MyTextBox Txt_cname;
        private MyControls.MyLabel myLabel16;
        private MyControls.MyButton Btn_Out;
        private MyControls.MyTextBox tabno;
        private MyControls.MyLabel myLabel21;
        private MyControls.MyLabel myLabel20;
        private MyControls.MyDateTimePaicker feedate_ed;
        protected MyControls.MyDateTimePaicker feedate_bg;
        protected MyControls.MyLabel myLabel19;
        private MyControls.MyLabel myLabel18;
        private MyControls.MyComBox ifGen;
        protected MyControls.MyDateTimePaicker indate_bg;
        protected MyControls.MyDateTimePaicker indate_ed;
        private MyControls.MyFlatButton Bnt_findcs;
        private MyControls.MyCheckBox Btn_Select;
         protected  MyControls.MyLabel lblsumamt;
         protected MyControls.MyLabel myLabel3;
         private System.Windows.Forms.PictureBox Btn_Cygs;
         private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
         private System.Windows.Forms.DataGridViewTextBoxColumn billno;
         private System.Windows.Forms.DataGridViewTextBoxColumn carryno;
         private System.Windows.Forms.DataGridViewTextBoxColumn cname;
         private System.Windows.Forms.DataGridViewTextBoxColumn sealno;
         private System.Windows.Forms.DataGridViewTextBoxColumn contractno;
         private System.Windows.Forms.DataGridViewTextBoxColumn feedate;
         private System.Windows.Forms.DataGridViewTextBoxColumn currency_cw;
         private System.Windows.Forms.DataGridViewTextBoxColumn exchangerate_cw;
         private System.Windows.Forms.DataGridViewTextBoxColumn feename;
         private System.Windows.Forms.DataGridViewTextBoxColumn qty;
         private System.Windows.Forms.DataGridViewTextBoxColumn prc;
         private System.Windows.Forms.DataGridViewTextBoxColumn amt;
    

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectFeeName));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.GridList = new MyControls.MyDataGridView();
            this.lblsumamt = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Bnt_findcs = new MyControls.MyFlatButton();
            this.Txt_carryno = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.tabno = new MyControls.MyTextBox();
            this.feedate_ed = new MyControls.MyDateTimePaicker();
            this.Txt_cname = new MyControls.MyTextBox();
            this.Txt_paybillno = new MyControls.MyTextBox();
            this.myLabel21 = new MyControls.MyLabel();
            this.Txt_feename = new MyControls.MyComBox();
            this.Txt_csname = new MyControls.MyTextBox();
            this.Txt_contractno = new MyControls.MyTextBox();
            this.indate_bg = new MyControls.MyDateTimePaicker();
            this.indate_ed = new MyControls.MyDateTimePaicker();
            this.feedate_bg = new MyControls.MyDateTimePaicker();
            this.Txt_billno = new MyControls.MyTextBox();
            this.Txt_sealno = new MyControls.MyTextBox();
            this.ifGen = new MyControls.MyComBox();
            this.Txt_storetype = new MyControls.MyComBox();
            this.txt_czdh = new MyControls.MyTextBox();
            this.myLabel16 = new MyControls.MyLabel();
            this.myLabel12 = new MyControls.MyLabel();
            this.myLabel14 = new MyControls.MyLabel();
            this.myLabel11 = new MyControls.MyLabel();
            this.myLabel18 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.myLabel9 = new MyControls.MyLabel();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel13 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel20 = new MyControls.MyLabel();
            this.myLabel17 = new MyControls.MyLabel();
            this.myLabel19 = new MyControls.MyLabel();
            this.myLabel15 = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.Btn_Out = new MyControls.MyButton();
            this.Btn_Cygs = new System.Windows.Forms.PictureBox();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.billno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carryno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sealno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feedate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currency_cw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exchangerate_cw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feedate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedate_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Cygs)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.groupBox2);
            this.PanrentPanel.Controls.Add(this.Btn_Out);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(1128, 614);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox2.Controls.Add(this.Btn_Select);
            this.groupBox2.Controls.Add(this.GridList);
            this.groupBox2.Controls.Add(this.lblsumamt);
            this.groupBox2.Controls.Add(this.myLabel3);
            this.groupBox2.Location = new System.Drawing.Point(8, 125);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1112, 484);
            this.groupBox2.TabIndex = 368;
            this.groupBox2.TabStop = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.Color.SteelBlue;
            this.Btn_Select.Location = new System.Drawing.Point(45, 10);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 241;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
            // 
            // GridList
            // 
            this.GridList.AllowUserToAddRows = false;
            this.GridList.AllowUserToOrderColumns = true;
            this.GridList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.GridList.BackgroundColor = System.Drawing.Color.White;
            this.GridList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridList.ColumnHeadersHeight = 27;
            this.GridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.billno,
            this.carryno,
            this.cname,
            this.sealno,
            this.contractno,
            this.feedate,
            this.currency_cw,
            this.exchangerate_cw,
            this.feename,
            this.qty,
            this.prc,
            this.amt});
            this.GridList.GridColor = System.Drawing.Color.Silver;
            this.GridList.HighlightSelectedColumnHeaders = false;
            this.GridList.ImeMode = System.Windows.Forms.ImeMode.On;
            this.GridList.Location = new System.Drawing.Point(1, 6);
            this.GridList.MultiSelect = false;
            this.GridList.Name = "GridList";
            this.GridList.PaintEnhancedSelection = false;
            this.GridList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridList.Roworder = true;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.GridList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.GridList.RowTemplate.Height = 23;
            this.GridList.SelectColName = "select";
            this.GridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridList.Size = new System.Drawing.Size(1109, 452);
            this.GridList.TabIndex = 240;
            this.GridList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridList_CellContentClick);
            // 
            // lblsumamt
            // 
            this.lblsumamt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblsumamt.BackColor = System.Drawing.Color.Transparent;
            this.lblsumamt.ForeColor = System.Drawing.Color.Blue;
            this.lblsumamt.Location = new System.Drawing.Point(1014, 466);
            this.lblsumamt.Name = "lblsumamt";
            this.lblsumamt.ShowBordColor = false;
            this.lblsumamt.Size = new System.Drawing.Size(86, 12);
            this.lblsumamt.TabIndex = 389;
            this.lblsumamt.Text = "0.00";
            this.lblsumamt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.ForeColor = System.Drawing.Color.Blue;
            this.myLabel3.Location = new System.Drawing.Point(905, 466);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(101, 12);
            this.myLabel3.TabIndex = 389;
            this.myLabel3.Text = "已勾选费用合计：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.Btn_Cygs);
            this.groupBox1.Controls.Add(this.Bnt_findcs);
            this.groupBox1.Controls.Add(this.Txt_carryno);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.tabno);
            this.groupBox1.Controls.Add(this.feedate_ed);
            this.groupBox1.Controls.Add(this.Txt_cname);
            this.groupBox1.Controls.Add(this.Txt_paybillno);
            this.groupBox1.Controls.Add(this.myLabel21);
            this.groupBox1.Controls.Add(this.Txt_feename);
            this.groupBox1.Controls.Add(this.Txt_csname);
            this.groupBox1.Controls.Add(this.Txt_contractno);
            this.groupBox1.Controls.Add(this.indate_bg);
            this.groupBox1.Controls.Add(this.indate_ed);
            this.groupBox1.Controls.Add(this.feedate_bg);
            this.groupBox1.Controls.Add(this.Txt_billno);
            this.groupBox1.Controls.Add(this.Txt_sealno);
            this.groupBox1.Controls.Add(this.ifGen);
            this.groupBox1.Controls.Add(this.Txt_storetype);
            this.groupBox1.Controls.Add(this.txt_czdh);
            this.groupBox1.Controls.Add(this.myLabel16);
            this.groupBox1.Controls.Add(this.myLabel12);
            this.groupBox1.Controls.Add(this.myLabel14);
            this.groupBox1.Controls.Add(this.myLabel11);
            this.groupBox1.Controls.Add(this.myLabel18);
            this.groupBox1.Controls.Add(this.myLabel10);
            this.groupBox1.Controls.Add(this.myLabel9);
            this.groupBox1.Controls.Add(this.myLabel6);
            this.groupBox1.Controls.Add(this.myLabel13);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.myLabel20);
            this.groupBox1.Controls.Add(this.myLabel17);
            this.groupBox1.Controls.Add(this.myLabel19);
            this.groupBox1.Controls.Add(this.myLabel15);
            this.groupBox1.Location = new System.Drawing.Point(8, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1030, 121);
            this.groupBox1.TabIndex = 377;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // Bnt_findcs
            // 
            this.Bnt_findcs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Bnt_findcs.AlwaysShowBorder = true;
            this.Bnt_findcs.BackColor = System.Drawing.Color.Transparent;
            this.Bnt_findcs.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Bnt_findcs.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Bnt_findcs.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.Bnt_findcs.Image = ((System.Drawing.Image)(resources.GetObject("Bnt_findcs.Image")));
            this.Bnt_findcs.ImageHeight = 16;
            this.Bnt_findcs.ImageWidth = 16;
            this.Bnt_findcs.Location = new System.Drawing.Point(487, 65);
            this.Bnt_findcs.Name = "Bnt_findcs";
            this.Bnt_findcs.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Bnt_findcs.Size = new System.Drawing.Size(21, 21);
            this.Bnt_findcs.TabIndex = 409;
            this.Bnt_findcs.TabStop = false;
            this.Bnt_findcs.UseVisualStyleBackColor = false;
            this.Bnt_findcs.Click += new System.EventHandler(this.Bnt_findcs_Click);
            // 
            // Txt_carryno
            // 
            this.Txt_carryno.Border.Class = "TextBoxBorder";
            this.Txt_carryno.Location = new System.Drawing.Point(64, 65);
            this.Txt_carryno.Name = "Txt_carryno";
            this.Txt_carryno.Number = false;
            this.Txt_carryno.Size = new System.Drawing.Size(184, 21);
            this.Txt_carryno.TabIndex = 0;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(5, 69);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 381;
            this.myLabel1.Text = "航次航班";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabno
            // 
            this.tabno.Border.Class = "TextBoxBorder";
            this.tabno.Location = new System.Drawing.Point(845, 65);
            this.tabno.Name = "tabno";
            this.tabno.Number = false;
            this.tabno.Size = new System.Drawing.Size(172, 21);
            this.tabno.TabIndex = 11;
            // 
            // feedate_ed
            // 
            this.feedate_ed.AutoAdvance = true;
            this.feedate_ed.BackgroundStyle.Class = "TextBoxBorder";
            this.feedate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.feedate_ed.ButtonDropDown.Visible = true;
            this.feedate_ed.CustomFormat = "yyyy/MM/dd";
            this.feedate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.feedate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.feedate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Tab;
            this.feedate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.feedate_ed.Location = new System.Drawing.Point(845, 91);
            this.feedate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.feedate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.feedate_ed.MonthCalendar.ClearButtonVisible = true;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.feedate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2011, 2, 1, 0, 0, 0, 0);
            this.feedate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.feedate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.feedate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.feedate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.feedate_ed.MonthCalendar.TodayButtonVisible = true;
            this.feedate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.feedate_ed.Name = "feedate_ed";
            this.feedate_ed.Size = new System.Drawing.Size(172, 21);
            this.feedate_ed.TabIndex = 15;
            // 
            // Txt_cname
            // 
            this.Txt_cname.Border.Class = "TextBoxBorder";
            this.Txt_cname.Location = new System.Drawing.Point(845, 40);
            this.Txt_cname.Name = "Txt_cname";
            this.Txt_cname.Number = false;
            this.Txt_cname.Size = new System.Drawing.Size(172, 21);
            this.Txt_cname.TabIndex = 7;
            // 
            // Txt_paybillno
            // 
            this.Txt_paybillno.Border.Class = "TextBoxBorder";
            this.Txt_paybillno.Location = new System.Drawing.Point(845, 15);
            this.Txt_paybillno.Name = "Txt_paybillno";
            this.Txt_paybillno.Number = false;
            this.Txt_paybillno.Size = new System.Drawing.Size(172, 21);
            this.Txt_paybillno.TabIndex = 3;
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.BackColor = System.Drawing.Color.Transparent;
            this.myLabel21.Location = new System.Drawing.Point(787, 68);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.ShowBordColor = false;
            this.myLabel21.Size = new System.Drawing.Size(53, 12);
            this.myLabel21.TabIndex = 408;
            this.myLabel21.Text = "提柜单号";
            this.myLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_feename
            // 
            this.Txt_feename.DisplayField = "name";
            this.Txt_feename.DisplayMember = "";
            this.Txt_feename.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Txt_feename.Dt = null;
            this.Txt_feename.FormattingEnabled = true;
            this.Txt_feename.IsExists = true;
            this.Txt_feename.ItemHeight = 15;
            this.Txt_feename.Location = new System.Drawing.Point(319, 40);
            this.Txt_feename.Name = "Txt_feename";
            this.Txt_feename.PopAutosize = true;
            this.Txt_feename.SetColName = "aa";
            this.Txt_feename.SetFilterCol = "ee";
            this.Txt_feename.Size = new System.Drawing.Size(189, 21);
            this.Txt_feename.TabIndex = 5;
            // 
            // Txt_csname
            // 
            this.Txt_csname.Border.Class = "TextBoxBorder";
            this.Txt_csname.Location = new System.Drawing.Point(319, 65);
            this.Txt_csname.Name = "Txt_csname";
            this.Txt_csname.Number = false;
            this.Txt_csname.Size = new System.Drawing.Size(189, 21);
            this.Txt_csname.TabIndex = 9;
            // 
            // Txt_contractno
            // 
            this.Txt_contractno.Border.Class = "TextBoxBorder";
            this.Txt_contractno.Location = new System.Drawing.Point(319, 15);
            this.Txt_contractno.Name = "Txt_contractno";
            this.Txt_contractno.Number = false;
            this.Txt_contractno.Size = new System.Drawing.Size(189, 21);
            this.Txt_contractno.TabIndex = 1;
            // 
            // indate_bg
            // 
            this.indate_bg.AutoAdvance = true;
            this.indate_bg.BackgroundStyle.Class = "TextBoxBorder";
            this.indate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.indate_bg.ButtonDropDown.Visible = true;
            this.indate_bg.CustomFormat = "yyyy/MM/dd";
            this.indate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.indate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.indate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Tab;
            this.indate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.indate_bg.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.indate_bg.Location = new System.Drawing.Point(64, 90);
            this.indate_bg.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
            this.indate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.indate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.indate_bg.MonthCalendar.ClearButtonVisible = true;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.indate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2011, 2, 1, 0, 0, 0, 0);
            this.indate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.indate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.indate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.indate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.indate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.indate_bg.MonthCalendar.TodayButtonVisible = true;
            this.indate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.indate_bg.Name = "indate_bg";
            this.indate_bg.Size = new System.Drawing.Size(184, 21);
            this.indate_bg.TabIndex = 12;
            // 
            // indate_ed
            // 
            this.indate_ed.AutoAdvance = true;
            this.indate_ed.BackgroundStyle.Class = "TextBoxBorder";
            this.indate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.indate_ed.ButtonDropDown.Visible = true;
            this.indate_ed.CustomFormat = "yyyy/MM/dd";
            this.indate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.indate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.indate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Tab;
            this.indate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.indate_ed.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.indate_ed.Location = new System.Drawing.Point(319, 91);
            this.indate_ed.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
            this.indate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.indate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.indate_ed.MonthCalendar.ClearButtonVisible = true;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.indate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2011, 2, 1, 0, 0, 0, 0);
            this.indate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.indate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.indate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.indate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.indate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.indate_ed.MonthCalendar.TodayButtonVisible = true;
            this.indate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.indate_ed.Name = "indate_ed";
            this.indate_ed.Size = new System.Drawing.Size(189, 21);
            this.indate_ed.TabIndex = 13;
            // 
            // feedate_bg
            // 
            this.feedate_bg.AutoAdvance = true;
            this.feedate_bg.BackgroundStyle.Class = "TextBoxBorder";
            this.feedate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.feedate_bg.ButtonDropDown.Visible = true;
            this.feedate_bg.CustomFormat = "yyyy/MM/dd";
            this.feedate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.feedate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.feedate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Tab;
            this.feedate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.feedate_bg.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.feedate_bg.Location = new System.Drawing.Point(587, 91);
            this.feedate_bg.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
            this.feedate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.feedate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.feedate_bg.MonthCalendar.ClearButtonVisible = true;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.feedate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2011, 2, 1, 0, 0, 0, 0);
            this.feedate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.feedate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.feedate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.feedate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.feedate_bg.MonthCalendar.TodayButtonVisible = true;
            this.feedate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.feedate_bg.Name = "feedate_bg";
            this.feedate_bg.Size = new System.Drawing.Size(181, 21);
            this.feedate_bg.TabIndex = 14;
            // 
            // Txt_billno
            // 
            this.Txt_billno.Border.Class = "TextBoxBorder";
            this.Txt_billno.Location = new System.Drawing.Point(64, 15);
            this.Txt_billno.Name = "Txt_billno";
            this.Txt_billno.Number = false;
            this.Txt_billno.Size = new System.Drawing.Size(184, 21);
            this.Txt_billno.TabIndex = 8;
            // 
            // Txt_sealno
            // 
            this.Txt_sealno.Border.Class = "TextBoxBorder";
            this.Txt_sealno.Location = new System.Drawing.Point(64, 40);
            this.Txt_sealno.Name = "Txt_sealno";
            this.Txt_sealno.Number = false;
            this.Txt_sealno.Size = new System.Drawing.Size(184, 21);
            this.Txt_sealno.TabIndex = 4;
            // 
            // ifGen
            // 
            this.ifGen.DisplayField = "name";
            this.ifGen.DisplayMember = "";
            this.ifGen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ifGen.Dt = null;
            this.ifGen.FormattingEnabled = true;
            this.ifGen.IsExists = true;
            this.ifGen.ItemHeight = 15;
            this.ifGen.Location = new System.Drawing.Point(587, 65);
            this.ifGen.Name = "ifGen";
            this.ifGen.PopAutosize = true;
            this.ifGen.SetColName = "aa";
            this.ifGen.SetFilterCol = "ee";
            this.ifGen.Size = new System.Drawing.Size(181, 21);
            this.ifGen.TabIndex = 10;
            // 
            // Txt_storetype
            // 
            this.Txt_storetype.DisplayField = "name";
            this.Txt_storetype.DisplayMember = "";
            this.Txt_storetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Txt_storetype.Dt = null;
            this.Txt_storetype.FormattingEnabled = true;
            this.Txt_storetype.IsExists = true;
            this.Txt_storetype.ItemHeight = 15;
            this.Txt_storetype.Location = new System.Drawing.Point(587, 15);
            this.Txt_storetype.Name = "Txt_storetype";
            this.Txt_storetype.PopAutosize = true;
            this.Txt_storetype.SetColName = "aa";
            this.Txt_storetype.SetFilterCol = "ee";
            this.Txt_storetype.Size = new System.Drawing.Size(181, 21);
            this.Txt_storetype.TabIndex = 2;
            // 
            // txt_czdh
            // 
            this.txt_czdh.Border.Class = "TextBoxBorder";
            this.txt_czdh.Location = new System.Drawing.Point(587, 40);
            this.txt_czdh.Name = "txt_czdh";
            this.txt_czdh.Number = false;
            this.txt_czdh.Size = new System.Drawing.Size(181, 21);
            this.txt_czdh.TabIndex = 6;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(787, 44);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(53, 12);
            this.myLabel16.TabIndex = 381;
            this.myLabel16.Text = "客服名称";
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(787, 19);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(53, 12);
            this.myLabel12.TabIndex = 381;
            this.myLabel12.Text = "帐单单号";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.Location = new System.Drawing.Point(5, 94);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowBordColor = false;
            this.myLabel14.Size = new System.Drawing.Size(53, 12);
            this.myLabel14.TabIndex = 389;
            this.myLabel14.Text = "进口日期";
            this.myLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.Location = new System.Drawing.Point(5, 19);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = false;
            this.myLabel11.Size = new System.Drawing.Size(53, 12);
            this.myLabel11.TabIndex = 381;
            this.myLabel11.Text = "提单/订舱";
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.BackColor = System.Drawing.Color.Transparent;
            this.myLabel18.Location = new System.Drawing.Point(787, 90);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.ShowBordColor = false;
            this.myLabel18.Size = new System.Drawing.Size(53, 12);
            this.myLabel18.TabIndex = 387;
            this.myLabel18.Text = "费用日期";
            this.myLabel18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(5, 44);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(53, 12);
            this.myLabel10.TabIndex = 381;
            this.myLabel10.Text = "集装箱号";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.Location = new System.Drawing.Point(258, 89);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(53, 12);
            this.myLabel9.TabIndex = 387;
            this.myLabel9.Text = "费用日期";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(258, 44);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.TabIndex = 382;
            this.myLabel6.Text = "费用名称";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(258, 68);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(53, 12);
            this.myLabel13.TabIndex = 382;
            this.myLabel13.Text = "经营人名";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(258, 19);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.TabIndex = 382;
            this.myLabel2.Text = "合同号码";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.BackColor = System.Drawing.Color.Transparent;
            this.myLabel20.Location = new System.Drawing.Point(526, 68);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.ShowBordColor = false;
            this.myLabel20.Size = new System.Drawing.Size(53, 12);
            this.myLabel20.TabIndex = 407;
            this.myLabel20.Text = "费用比率";
            this.myLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.BackColor = System.Drawing.Color.Transparent;
            this.myLabel17.Location = new System.Drawing.Point(526, 44);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowBordColor = false;
            this.myLabel17.Size = new System.Drawing.Size(53, 12);
            this.myLabel17.TabIndex = 381;
            this.myLabel17.Text = "经办人名";
            this.myLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.BackColor = System.Drawing.Color.Transparent;
            this.myLabel19.Location = new System.Drawing.Point(526, 94);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowBordColor = false;
            this.myLabel19.Size = new System.Drawing.Size(53, 12);
            this.myLabel19.TabIndex = 389;
            this.myLabel19.Text = "费用日期";
            this.myLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.Location = new System.Drawing.Point(526, 19);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new System.Drawing.Size(53, 12);
            this.myLabel15.TabIndex = 382;
            this.myLabel15.Text = "进仓编号";
            this.myLabel15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Qry.Location = new System.Drawing.Point(1044, 10);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(73, 25);
            this.Btn_Qry.TabIndex = 0;
            this.Btn_Qry.Text = "查    询";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_qry_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ok.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Ok.Location = new System.Drawing.Point(1044, 39);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(73, 25);
            this.Btn_Ok.TabIndex = 2;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.Text = "确   定";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(1044, 97);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(73, 25);
            this.Btn_Close.TabIndex = 12;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "取    消";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // Btn_Out
            // 
            this.Btn_Out.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Out.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Out.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Out.Location = new System.Drawing.Point(1044, 68);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Size = new System.Drawing.Size(73, 25);
            this.Btn_Out.TabIndex = 12;
            this.Btn_Out.TabStop = false;
            this.Btn_Out.Text = "导  出";
            this.Btn_Out.UseVisualStyleBackColor = false;
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // Btn_Cygs
            // 
            this.Btn_Cygs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cygs.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cygs.Image")));
            this.Btn_Cygs.Location = new System.Drawing.Point(1000, 44);
            this.Btn_Cygs.Name = "Btn_Cygs";
            this.Btn_Cygs.Size = new System.Drawing.Size(14, 14);
            this.Btn_Cygs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Btn_Cygs.TabIndex = 603;
            this.Btn_Cygs.TabStop = false;
            this.Btn_Cygs.Click += new System.EventHandler(this.Btn_Cygs_Click);
            // 
            // selec
            // 
            this.selec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selec.DataPropertyName = "select";
            this.selec.FalseValue = "0";
            this.selec.FillWeight = 20F;
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.HeaderText = "";
            this.selec.Name = "select";
            this.selec.TrueValue = "1";
            this.selec.Width = 25;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            this.billno.FillWeight = 66F;
            this.billno.HeaderText = "提单/订舱";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            // 
            // carryno
            // 
            this.carryno.DataPropertyName = "carryno";
            this.carryno.FillWeight = 66F;
            this.carryno.HeaderText = "航次航班";
            this.carryno.Name = "carryno";
            this.carryno.ReadOnly = true;
            // 
            // cname
            // 
            this.cname.DataPropertyName = "cname";
            this.cname.FillWeight = 56F;
            this.cname.HeaderText = "客服名称";
            this.cname.Name = "cname";
            this.cname.ReadOnly = true;
            // 
            // sealno
            // 
            this.sealno.DataPropertyName = "sealno";
            this.sealno.FillWeight = 56F;
            this.sealno.HeaderText = "集装箱号";
            this.sealno.Name = "sealno";
            this.sealno.ReadOnly = true;
            // 
            // contractno
            // 
            this.contractno.DataPropertyName = "contractno";
            this.contractno.FillWeight = 55F;
            this.contractno.HeaderText = "合同号码";
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            // 
            // feedate
            // 
            this.feedate.DataPropertyName = "feedate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy/MM/dd";
            dataGridViewCellStyle4.NullValue = null;
            this.feedate.DefaultCellStyle = dataGridViewCellStyle4;
            this.feedate.FillWeight = 40F;
            this.feedate.HeaderText = "费用日期";
            this.feedate.Name = "feedate";
            this.feedate.ReadOnly = true;
            // 
            // currency_cw
            // 
            this.currency_cw.DataPropertyName = "currency_cw";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "###,###,###,###,##0.00";
            dataGridViewCellStyle5.NullValue = "0.00";
            this.currency_cw.DefaultCellStyle = dataGridViewCellStyle5;
            this.currency_cw.FillWeight = 25F;
            this.currency_cw.HeaderText = "币制";
            this.currency_cw.Name = "currency_cw";
            this.currency_cw.ReadOnly = true;
            // 
            // exchangerate_cw
            // 
            this.exchangerate_cw.DataPropertyName = "exchangerate_cw";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.exchangerate_cw.DefaultCellStyle = dataGridViewCellStyle6;
            this.exchangerate_cw.FillWeight = 30F;
            this.exchangerate_cw.HeaderText = "汇率";
            this.exchangerate_cw.Name = "exchangerate_cw";
            this.exchangerate_cw.ReadOnly = true;
            // 
            // feename
            // 
            this.feename.DataPropertyName = "feename";
            this.feename.FillWeight = 66F;
            this.feename.HeaderText = "费用名称";
            this.feename.Name = "feename";
            this.feename.ReadOnly = true;
            // 
            // qty
            // 
            this.qty.DataPropertyName = "qty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "###,###,###,###,##0.00";
            dataGridViewCellStyle7.NullValue = "0.00";
            this.qty.DefaultCellStyle = dataGridViewCellStyle7;
            this.qty.FillWeight = 20F;
            this.qty.HeaderText = "数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            // 
            // prc
            // 
            this.prc.DataPropertyName = "prc";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "###,###,###,###,##0.00";
            dataGridViewCellStyle8.NullValue = "0.00";
            this.prc.DefaultCellStyle = dataGridViewCellStyle8;
            this.prc.FillWeight = 40F;
            this.prc.HeaderText = "单价";
            this.prc.Name = "prc";
            this.prc.ReadOnly = true;
            // 
            // amt
            // 
            this.amt.DataPropertyName = "amt";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "###,###,###,###,##0.00";
            dataGridViewCellStyle9.NullValue = "0.00";
            this.amt.DefaultCellStyle = dataGridViewCellStyle9;
            this.amt.FillWeight = 50F;
            this.amt.HeaderText = "金额";
            this.amt.Name = "amt";
            this.amt.ReadOnly = true;
            // 
            // FrmSelectRecDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1130, 641);
            this.IbAutoSize = true;
            this.Name = "FrmSelectRecDetail";
            this.Text = "选择费用名称";
            this.Load += new System.EventHandler(this.FrmSelectFeeName_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feedate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedate_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Cygs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
