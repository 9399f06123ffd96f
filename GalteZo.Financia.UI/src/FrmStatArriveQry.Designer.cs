namespace GalteZo.Financia.UI
{
    partial class FrmStatArriveQry
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton Btn_Close;
        protected System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyTextBox owname;
        protected MyControls.MyLabel myLabel4;
        protected MyControls.MyLabel Lbl_csname;
        private MyControls.MyDateTimePaicker declarationdate_ed;
        private MyControls.MyDateTimePaicker declarationdate_bg;
        protected MyControls.MyLabel myLabel10;
        protected MyControls.MyLabel Lbl_accdate;
        private MyControls.MyTextBox csname;
        private System.Windows.Forms.PictureBox Btn_FindCsno;
        private MyControls.MyComBox port;
        protected MyControls.MyLabel Lbl_port;
        private MyControls.MyComBox billcur;
        private MyControls.MyLabel myLabel16;
        private MyControls.MyDateTimePaicker accdate_ed;
        private MyControls.MyDateTimePaicker declaredate_ed;
        private MyControls.MyDateTimePaicker accdate_bg;
        private MyControls.MyDateTimePaicker declaredate_bg;
        protected MyControls.MyLabel myLabel9;
        protected MyControls.MyLabel myLabel6;
        protected MyControls.MyLabel Lbl_fkrq;
        protected MyControls.MyLabel myLabel1;
        private System.Windows.Forms.PictureBox Btn_Selectowname;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatArriveQry));
            this.Btn_Qry = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myLabel16 = new MyControls.MyLabel();
            this.billcur = new MyControls.MyComBox();
            this.declarationdate_ed = new MyControls.MyDateTimePaicker();
            this.Lbl_accdate = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.declarationdate_bg = new MyControls.MyDateTimePaicker();
            this.port = new MyControls.MyComBox();
            this.Btn_Selectowname = new System.Windows.Forms.PictureBox();
            this.Btn_FindCsno = new System.Windows.Forms.PictureBox();
            this.accdate_ed = new MyControls.MyDateTimePaicker();
            this.declaredate_ed = new MyControls.MyDateTimePaicker();
            this.accdate_bg = new MyControls.MyDateTimePaicker();
            this.declaredate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel9 = new MyControls.MyLabel();
            this.myLabel6 = new MyControls.MyLabel();
            this.Lbl_fkrq = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.owname = new MyControls.MyTextBox();
            this.Lbl_port = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.Lbl_csname = new MyControls.MyLabel();
            this.csname = new MyControls.MyTextBox();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Selectowname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FindCsno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declaredate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declaredate_bg)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(515, 212);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.Location = new System.Drawing.Point(334, 173);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(75, 25);
            this.Btn_Qry.TabIndex = 1;
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(415, 173);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "取消(&C)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.myLabel16);
            this.groupBox1.Controls.Add(this.billcur);
            this.groupBox1.Controls.Add(this.declarationdate_ed);
            this.groupBox1.Controls.Add(this.Lbl_accdate);
            this.groupBox1.Controls.Add(this.myLabel10);
            this.groupBox1.Controls.Add(this.declarationdate_bg);
            this.groupBox1.Controls.Add(this.port);
            this.groupBox1.Controls.Add(this.Btn_Selectowname);
            this.groupBox1.Controls.Add(this.Btn_FindCsno);
            this.groupBox1.Controls.Add(this.accdate_ed);
            this.groupBox1.Controls.Add(this.declaredate_ed);
            this.groupBox1.Controls.Add(this.accdate_bg);
            this.groupBox1.Controls.Add(this.declaredate_bg);
            this.groupBox1.Controls.Add(this.myLabel9);
            this.groupBox1.Controls.Add(this.myLabel6);
            this.groupBox1.Controls.Add(this.Lbl_fkrq);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.owname);
            this.groupBox1.Controls.Add(this.Lbl_port);
            this.groupBox1.Controls.Add(this.myLabel4);
            this.groupBox1.Controls.Add(this.Lbl_csname);
            this.groupBox1.Controls.Add(this.csname);
            this.groupBox1.Location = new System.Drawing.Point(11, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 164);
            this.groupBox1.TabIndex = 132;
            this.groupBox1.TabStop = false;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(8, 48);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(59, 12);
            this.myLabel16.TabIndex = 418;
            this.myLabel16.Text = "票据币种:";
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // billcur
            // 
            this.billcur.DisplayField = "txt";
            this.billcur.DisplayMember = "txt";
            this.billcur.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.billcur.Dt = null;
            this.billcur.FormattingEnabled = true;
            this.billcur.IsExists = true;
            this.billcur.ItemHeight = 15;
            this.billcur.Location = new System.Drawing.Point(74, 45);
            this.billcur.Name = "billcur";
            this.billcur.PopAutosize = true;
            this.billcur.SetColName = "val";
            this.billcur.SetFilterCol = "txt";
            this.billcur.Size = new System.Drawing.Size(159, 21);
            this.billcur.TabIndex = 417;
            // 
            // declarationdate_ed
            // 
            // 
            // 
            // 
            this.declarationdate_ed.AutoAdvance = true;
            this.declarationdate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.declarationdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.declarationdate_ed.ButtonDropDown.Visible = true;
            this.declarationdate_ed.CustomFormat = "yyyy-MM-dd";
            this.declarationdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.declarationdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.declarationdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.ClockwiseAlways;
            this.declarationdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.declarationdate_ed.Location = new System.Drawing.Point(323, 130);
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.declarationdate_ed.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.declarationdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.declarationdate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.declarationdate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.declarationdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.declarationdate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.declarationdate_ed.Name = "declarationdate_ed";
            this.declarationdate_ed.Size = new System.Drawing.Size(156, 21);
            this.declarationdate_ed.TabIndex = 104;
            // 
            // Lbl_accdate
            // 
            this.Lbl_accdate.AutoSize = true;
            this.Lbl_accdate.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_accdate.Location = new System.Drawing.Point(8, 133);
            this.Lbl_accdate.Name = "Lbl_accdate";
            this.Lbl_accdate.ShowBordColor = false;
            this.Lbl_accdate.Size = new System.Drawing.Size(59, 12);
            this.Lbl_accdate.TabIndex = 102;
            this.Lbl_accdate.Text = "逾期天数:";
            this.Lbl_accdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(252, 128);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(47, 12);
            this.myLabel10.TabIndex = 101;
            this.myLabel10.Text = "至(&T)";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // declarationdate_bg
            // 
            // 
            // 
            // 
            this.declarationdate_bg.AutoAdvance = true;
            this.declarationdate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.declarationdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.declarationdate_bg.ButtonDropDown.Visible = true;
            this.declarationdate_bg.CustomFormat = "yyyy-MM-dd";
            this.declarationdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.declarationdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.declarationdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.ClockwiseAlways;
            this.declarationdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.declarationdate_bg.Location = new System.Drawing.Point(74, 130);
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.declarationdate_bg.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.declarationdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.declarationdate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.declarationdate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.declarationdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.declarationdate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.declarationdate_bg.Name = "declarationdate_bg";
            this.declarationdate_bg.Size = new System.Drawing.Size(159, 21);
            this.declarationdate_bg.TabIndex = 103;
            // 
            // port
            // 
            this.port.DisplayField = "txt";
            this.port.DisplayMember = "txt";
            this.port.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.port.Dt = null;
            this.port.FormattingEnabled = true;
            this.port.IsExists = true;
            this.port.ItemHeight = 15;
            this.port.Location = new System.Drawing.Point(323, 45);
            this.port.Name = "port";
            this.port.PopAutosize = true;
            this.port.SetColName = "val";
            this.port.SetFilterCol = "txt";
            this.port.Size = new System.Drawing.Size(156, 21);
            this.port.TabIndex = 173;
            this.port.Enter += new System.EventHandler(this.port_Enter);
            // 
            // Btn_Selectowname
            // 
            this.Btn_Selectowname.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Btn_Selectowname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Selectowname.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Selectowname.Image")));
            this.Btn_Selectowname.Location = new System.Drawing.Point(458, 15);
            this.Btn_Selectowname.Name = "Btn_Selectowname";
            this.Btn_Selectowname.Size = new System.Drawing.Size(21, 21);
            this.Btn_Selectowname.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Btn_Selectowname.TabIndex = 172;
            this.Btn_Selectowname.TabStop = false;
            this.Btn_Selectowname.Click += new System.EventHandler(this.Btn_Selectowname_Click);
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Btn_FindCsno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_FindCsno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_FindCsno.Image")));
            this.Btn_FindCsno.Location = new System.Drawing.Point(212, 15);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindCsno.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Btn_FindCsno.TabIndex = 172;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_FindCsno_Click);
            // 
            // accdate_ed
            // 
            // 
            // 
            // 
            this.accdate_ed.AutoAdvance = true;
            this.accdate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.accdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.accdate_ed.ButtonDropDown.Visible = true;
            this.accdate_ed.CustomFormat = "yyyy-MM-dd";
            this.accdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.accdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.accdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.ClockwiseAlways;
            this.accdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.accdate_ed.Location = new System.Drawing.Point(323, 101);
            // 
            // 
            // 
            this.accdate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.accdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.accdate_ed.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.accdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.accdate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.accdate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.accdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.accdate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.accdate_ed.Name = "accdate_ed";
            this.accdate_ed.Size = new System.Drawing.Size(156, 21);
            this.accdate_ed.TabIndex = 104;
            // 
            // declaredate_ed
            // 
            // 
            // 
            // 
            this.declaredate_ed.AutoAdvance = true;
            this.declaredate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.declaredate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.declaredate_ed.ButtonDropDown.Visible = true;
            this.declaredate_ed.CustomFormat = "yyyy-MM-dd";
            this.declaredate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.declaredate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.declaredate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.ClockwiseAlways;
            this.declaredate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.declaredate_ed.Location = new System.Drawing.Point(323, 73);
            // 
            // 
            // 
            this.declaredate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.declaredate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.declaredate_ed.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.declaredate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.declaredate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.declaredate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.declaredate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.declaredate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.declaredate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.declaredate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.declaredate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.declaredate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.declaredate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.declaredate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.declaredate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.declaredate_ed.MonthCalendar.TodayButtonVisible = true;
            this.declaredate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.declaredate_ed.Name = "declaredate_ed";
            this.declaredate_ed.Size = new System.Drawing.Size(156, 21);
            this.declaredate_ed.TabIndex = 104;
            // 
            // accdate_bg
            // 
            // 
            // 
            // 
            this.accdate_bg.AutoAdvance = true;
            this.accdate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.accdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.accdate_bg.ButtonDropDown.Visible = true;
            this.accdate_bg.CustomFormat = "yyyy-MM-dd";
            this.accdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.accdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.accdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.ClockwiseAlways;
            this.accdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.accdate_bg.Location = new System.Drawing.Point(74, 101);
            // 
            // 
            // 
            this.accdate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.accdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.accdate_bg.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.accdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.accdate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.accdate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.accdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.accdate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.accdate_bg.Name = "accdate_bg";
            this.accdate_bg.Size = new System.Drawing.Size(159, 21);
            this.accdate_bg.TabIndex = 103;
            // 
            // declaredate_bg
            // 
            // 
            // 
            // 
            this.declaredate_bg.AutoAdvance = true;
            this.declaredate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.declaredate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.declaredate_bg.ButtonDropDown.Visible = true;
            this.declaredate_bg.CustomFormat = "yyyy-MM-dd";
            this.declaredate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.declaredate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.declaredate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.ClockwiseAlways;
            this.declaredate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.declaredate_bg.Location = new System.Drawing.Point(74, 73);
            // 
            // 
            // 
            this.declaredate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.declaredate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.declaredate_bg.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.declaredate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.declaredate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.declaredate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.declaredate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.declaredate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.declaredate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.declaredate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.declaredate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.declaredate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.declaredate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.declaredate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.declaredate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.declaredate_bg.MonthCalendar.TodayButtonVisible = true;
            this.declaredate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.declaredate_bg.Name = "declaredate_bg";
            this.declaredate_bg.Size = new System.Drawing.Size(159, 21);
            this.declaredate_bg.TabIndex = 103;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.Location = new System.Drawing.Point(252, 99);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(47, 12);
            this.myLabel9.TabIndex = 101;
            this.myLabel9.Text = "至(&T)";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(252, 71);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(47, 12);
            this.myLabel6.TabIndex = 101;
            this.myLabel6.Text = "至(&T)";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_fkrq
            // 
            this.Lbl_fkrq.AutoSize = true;
            this.Lbl_fkrq.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_fkrq.Location = new System.Drawing.Point(8, 103);
            this.Lbl_fkrq.Name = "Lbl_fkrq";
            this.Lbl_fkrq.ShowBordColor = false;
            this.Lbl_fkrq.Size = new System.Drawing.Size(59, 12);
            this.Lbl_fkrq.TabIndex = 102;
            this.Lbl_fkrq.Text = "回款日期:";
            this.Lbl_fkrq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(8, 74);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 102;
            this.myLabel1.Text = "申报日期:";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // owname
            // 
            // 
            // 
            // 
            this.owname.Border.Class = "TextBoxBorder";
            this.owname.Location = new System.Drawing.Point(323, 15);
            this.owname.Name = "owname";
            this.owname.Number = false;
            this.owname.Size = new System.Drawing.Size(140, 21);
            this.owname.TabIndex = 30;
            // 
            // Lbl_port
            // 
            this.Lbl_port.AutoSize = true;
            this.Lbl_port.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_port.Location = new System.Drawing.Point(252, 48);
            this.Lbl_port.Name = "Lbl_port";
            this.Lbl_port.ShowBordColor = false;
            this.Lbl_port.Size = new System.Drawing.Size(59, 12);
            this.Lbl_port.TabIndex = 0;
            this.Lbl_port.Text = "口岸:";
            this.Lbl_port.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(252, 19);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(71, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "收货人名称:";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_csname
            // 
            this.Lbl_csname.AutoSize = true;
            this.Lbl_csname.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_csname.Location = new System.Drawing.Point(8, 19);
            this.Lbl_csname.Name = "Lbl_csname";
            this.Lbl_csname.ShowBordColor = false;
            this.Lbl_csname.Size = new System.Drawing.Size(59, 12);
            this.Lbl_csname.TabIndex = 0;
            this.Lbl_csname.Text = "客户名称:";
            this.Lbl_csname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            // 
            // 
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.Location = new System.Drawing.Point(74, 15);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new System.Drawing.Size(140, 21);
            this.csname.TabIndex = 0;
            // 
            // FrmStatArriveQry
            // 
            this.AcceptButton = this.Btn_Qry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(517, 239);
            this.Name = "FrmStatArriveQry";
            this.Text = "查询";
            this.Load += new System.EventHandler(this.FrmStatArriveQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Selectowname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FindCsno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declaredate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declaredate_bg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
