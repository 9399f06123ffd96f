namespace GalteZo.Financia.UI
{
    partial class FrmStatRevFeeQry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatRevFeeQry));
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Find = new MyControls.MyButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myLabel17 = new MyControls.MyLabel();
            this.rptdate_ed = new MyControls.MyDateTimePaicker();
            this.rptdate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel16 = new MyControls.MyLabel();
            this.myFlatButton2 = new MyControls.MyFlatButton();
            this.myFlatButton1 = new MyControls.MyFlatButton();
            this.Btn_FindCsno = new MyControls.MyFlatButton();
            this.storetype = new MyControls.MyComBox();
            this.myLabel8 = new MyControls.MyLabel();
            this.feename = new MyControls.MyComBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.scottare = new MyControls.MyComBox();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel9 = new MyControls.MyLabel();
            this.myLabel15 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.declarationdate_ed = new MyControls.MyDateTimePaicker();
            this.indate_ed = new MyControls.MyDateTimePaicker();
            this.feedate_ed = new MyControls.MyDateTimePaicker();
            this.declarationdate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel6 = new MyControls.MyLabel();
            this.indate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel14 = new MyControls.MyLabel();
            this.feedate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel26 = new MyControls.MyLabel();
            this.contractno = new MyControls.MyTextBox();
            this.myLabel12 = new MyControls.MyLabel();
            this.billno = new MyControls.MyTextBox();
            this.carryno = new MyControls.MyTextBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel11 = new MyControls.MyLabel();
            this.sealno = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.cname = new MyControls.MyTextBox();
            this.myLabel5 = new MyControls.MyLabel();
            this.tradeunit = new MyControls.MyTextBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.jsdw = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rptdate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptdate_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedate_bg)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Find);
            this.PanrentPanel.Size = new System.Drawing.Size(493, 309);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(386, 271);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 52;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Find
            // 
            this.Btn_Find.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Find.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Find.Location = new System.Drawing.Point(304, 271);
            this.Btn_Find.Name = "Btn_Find";
            this.Btn_Find.Size = new System.Drawing.Size(75, 25);
            this.Btn_Find.TabIndex = 51;
            this.Btn_Find.Text = "查询";
            this.Btn_Find.UseVisualStyleBackColor = false;
            this.Btn_Find.Click += new System.EventHandler(this.Btn_Find_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.myLabel17);
            this.groupBox1.Controls.Add(this.rptdate_ed);
            this.groupBox1.Controls.Add(this.rptdate_bg);
            this.groupBox1.Controls.Add(this.myLabel16);
            this.groupBox1.Controls.Add(this.myFlatButton2);
            this.groupBox1.Controls.Add(this.myFlatButton1);
            this.groupBox1.Controls.Add(this.Btn_FindCsno);
            this.groupBox1.Controls.Add(this.storetype);
            this.groupBox1.Controls.Add(this.myLabel8);
            this.groupBox1.Controls.Add(this.feename);
            this.groupBox1.Controls.Add(this.myLabel7);
            this.groupBox1.Controls.Add(this.scottare);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.myLabel9);
            this.groupBox1.Controls.Add(this.myLabel15);
            this.groupBox1.Controls.Add(this.myLabel10);
            this.groupBox1.Controls.Add(this.declarationdate_ed);
            this.groupBox1.Controls.Add(this.indate_ed);
            this.groupBox1.Controls.Add(this.feedate_ed);
            this.groupBox1.Controls.Add(this.declarationdate_bg);
            this.groupBox1.Controls.Add(this.myLabel6);
            this.groupBox1.Controls.Add(this.indate_bg);
            this.groupBox1.Controls.Add(this.myLabel14);
            this.groupBox1.Controls.Add(this.feedate_bg);
            this.groupBox1.Controls.Add(this.myLabel26);
            this.groupBox1.Controls.Add(this.contractno);
            this.groupBox1.Controls.Add(this.myLabel12);
            this.groupBox1.Controls.Add(this.billno);
            this.groupBox1.Controls.Add(this.carryno);
            this.groupBox1.Controls.Add(this.myLabel4);
            this.groupBox1.Controls.Add(this.myLabel11);
            this.groupBox1.Controls.Add(this.sealno);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.cname);
            this.groupBox1.Controls.Add(this.myLabel5);
            this.groupBox1.Controls.Add(this.tradeunit);
            this.groupBox1.Controls.Add(this.myLabel13);
            this.groupBox1.Controls.Add(this.jsdw);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Location = new System.Drawing.Point(8, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(471, 261);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.BackColor = System.Drawing.Color.Transparent;
            this.myLabel17.Location = new System.Drawing.Point(240, 151);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowBordColor = false;
            this.myLabel17.Size = new System.Drawing.Size(23, 12);
            this.myLabel17.TabIndex = 416;
            this.myLabel17.Text = "至";
            this.myLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rptdate_ed
            // 
            this.rptdate_ed.AutoAdvance = true;
            this.rptdate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.rptdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.rptdate_ed.ButtonDropDown.Visible = true;
            this.rptdate_ed.CustomFormat = "yyyy-MM-dd";
            this.rptdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.rptdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.rptdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.rptdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.rptdate_ed.Location = new System.Drawing.Point(293, 147);
            this.rptdate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.rptdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.rptdate_ed.MonthCalendar.ClearButtonVisible = true;
            this.rptdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.rptdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.rptdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.rptdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rptdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.rptdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.rptdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.rptdate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.rptdate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.rptdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.rptdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.rptdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.rptdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.rptdate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.rptdate_ed.Name = "rptdate_ed";
            this.rptdate_ed.Size = new System.Drawing.Size(163, 21);
            this.rptdate_ed.TabIndex = 414;
            // 
            // rptdate_bg
            // 
            this.rptdate_bg.AutoAdvance = true;
            this.rptdate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.rptdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.rptdate_bg.ButtonDropDown.Visible = true;
            this.rptdate_bg.CustomFormat = "yyyy-MM-dd";
            this.rptdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.rptdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.rptdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.rptdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.rptdate_bg.Location = new System.Drawing.Point(70, 147);
            this.rptdate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.rptdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.rptdate_bg.MonthCalendar.ClearButtonVisible = true;
            this.rptdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.rptdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.rptdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.rptdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rptdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.rptdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.rptdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.rptdate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.rptdate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.rptdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.rptdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.rptdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.rptdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.rptdate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.rptdate_bg.Name = "rptdate_bg";
            this.rptdate_bg.Size = new System.Drawing.Size(162, 21);
            this.rptdate_bg.TabIndex = 413;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(8, 150);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(59, 12);
            this.myLabel16.TabIndex = 415;
            this.myLabel16.Text = "入库日期:";
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myFlatButton2
            // 
            this.myFlatButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton2.AlwaysShowBorder = true;
            this.myFlatButton2.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton2.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.myFlatButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.myFlatButton2.Image = ((System.Drawing.Image)(resources.GetObject("myFlatButton2.Image")));
            this.myFlatButton2.Location = new System.Drawing.Point(434, 12);
            this.myFlatButton2.Name = "myFlatButton2";
            this.myFlatButton2.Size = new System.Drawing.Size(21, 21);
            this.myFlatButton2.TabIndex = 408;
            this.myFlatButton2.TabStop = false;
            this.myFlatButton2.UseVisualStyleBackColor = false;
            this.myFlatButton2.Click += new System.EventHandler(this.myFlatButton2_Click);
            // 
            // myFlatButton1
            // 
            this.myFlatButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton1.AlwaysShowBorder = true;
            this.myFlatButton1.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton1.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.myFlatButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.myFlatButton1.Image = ((System.Drawing.Image)(resources.GetObject("myFlatButton1.Image")));
            this.myFlatButton1.Location = new System.Drawing.Point(204, 120);
            this.myFlatButton1.Name = "myFlatButton1";
            this.myFlatButton1.Size = new System.Drawing.Size(21, 21);
            this.myFlatButton1.TabIndex = 408;
            this.myFlatButton1.TabStop = false;
            this.myFlatButton1.UseVisualStyleBackColor = false;
            this.myFlatButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_FindCsno.AlwaysShowBorder = true;
            this.Btn_FindCsno.BackColor = System.Drawing.Color.Transparent;
            this.Btn_FindCsno.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_FindCsno.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_FindCsno.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.Btn_FindCsno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_FindCsno.Image")));
            this.Btn_FindCsno.Location = new System.Drawing.Point(203, 12);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindCsno.TabIndex = 408;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_SelectCs_Click);
            // 
            // storetype
            // 
            this.storetype.DisabledBackColor = System.Drawing.Color.White;
            this.storetype.DisabledForeColor = System.Drawing.Color.Black;
            this.storetype.DisplayField = "NAME";
            this.storetype.DisplayMember = "Text";
            this.storetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.storetype.Dt = null;
            this.storetype.FormattingEnabled = true;
            this.storetype.IsExists = true;
            this.storetype.ItemHeight = 15;
            this.storetype.Location = new System.Drawing.Point(69, 39);
            this.storetype.Name = "storetype";
            this.storetype.PopAutosize = true;
            this.storetype.SetColName = "TEXT";
            this.storetype.SetFilterCol = "CODE";
            this.storetype.Size = new System.Drawing.Size(155, 21);
            this.storetype.TabIndex = 215;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(8, 43);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(59, 12);
            this.myLabel8.TabIndex = 214;
            this.myLabel8.Text = "仓库类型:";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // feename
            // 
            this.feename.DisabledBackColor = System.Drawing.Color.White;
            this.feename.DisabledForeColor = System.Drawing.Color.Black;
            this.feename.DisplayField = "NAME";
            this.feename.DisplayMember = "Text";
            this.feename.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.feename.Dt = null;
            this.feename.FormattingEnabled = true;
            this.feename.IsExists = true;
            this.feename.ItemHeight = 15;
            this.feename.Location = new System.Drawing.Point(292, 120);
            this.feename.Name = "feename";
            this.feename.PopAutosize = true;
            this.feename.SetColName = "TEXT";
            this.feename.SetFilterCol = "CODE";
            this.feename.Size = new System.Drawing.Size(163, 21);
            this.feename.TabIndex = 215;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(231, 123);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(59, 12);
            this.myLabel7.TabIndex = 214;
            this.myLabel7.Text = "科目名称:";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // scottare
            // 
            this.scottare.DisabledBackColor = System.Drawing.Color.White;
            this.scottare.DisabledForeColor = System.Drawing.Color.Black;
            this.scottare.DisplayField = "NAME";
            this.scottare.DisplayMember = "Text";
            this.scottare.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.scottare.Dt = null;
            this.scottare.FormattingEnabled = true;
            this.scottare.IsExists = true;
            this.scottare.ItemHeight = 15;
            this.scottare.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4});
            this.scottare.Location = new System.Drawing.Point(292, 39);
            this.scottare.Name = "scottare";
            this.scottare.PopAutosize = true;
            this.scottare.SetColName = "TEXT";
            this.scottare.SetFilterCol = "CODE";
            this.scottare.Size = new System.Drawing.Size(163, 21);
            this.scottare.TabIndex = 215;
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "进口";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "出口";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(231, 42);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 214;
            this.myLabel2.Text = "进出口:";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.Location = new System.Drawing.Point(245, 236);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(23, 12);
            this.myLabel9.TabIndex = 213;
            this.myLabel9.Text = "至";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.Location = new System.Drawing.Point(245, 180);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new System.Drawing.Size(23, 12);
            this.myLabel15.TabIndex = 213;
            this.myLabel15.Text = "至";
            this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(245, 208);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(23, 12);
            this.myLabel10.TabIndex = 213;
            this.myLabel10.Text = "至";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // declarationdate_ed
            // 
            this.declarationdate_ed.AutoAdvance = true;
            this.declarationdate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.declarationdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.declarationdate_ed.ButtonDropDown.Visible = true;
            this.declarationdate_ed.CustomFormat = "yyyy-MM-dd";
            this.declarationdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.declarationdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.declarationdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.declarationdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.declarationdate_ed.Location = new System.Drawing.Point(293, 232);
            this.declarationdate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.declarationdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.declarationdate_ed.MonthCalendar.ClearButtonVisible = true;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.declarationdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.declarationdate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.declarationdate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.declarationdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.declarationdate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.declarationdate_ed.Name = "declarationdate_ed";
            this.declarationdate_ed.Size = new System.Drawing.Size(163, 21);
            this.declarationdate_ed.TabIndex = 11;
            // 
            // indate_ed
            // 
            this.indate_ed.AutoAdvance = true;
            this.indate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.indate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.indate_ed.ButtonDropDown.Visible = true;
            this.indate_ed.CustomFormat = "yyyy-MM-dd";
            this.indate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.indate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.indate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.indate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.indate_ed.Location = new System.Drawing.Point(293, 176);
            this.indate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.indate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.indate_ed.MonthCalendar.ClearButtonVisible = true;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.indate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.indate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.indate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.indate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.indate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.indate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.indate_ed.MonthCalendar.TodayButtonVisible = true;
            this.indate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.indate_ed.Name = "indate_ed";
            this.indate_ed.Size = new System.Drawing.Size(163, 21);
            this.indate_ed.TabIndex = 11;
            // 
            // feedate_ed
            // 
            this.feedate_ed.AutoAdvance = true;
            this.feedate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.feedate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.feedate_ed.ButtonDropDown.Visible = true;
            this.feedate_ed.CustomFormat = "yyyy-MM-dd";
            this.feedate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.feedate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.feedate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.feedate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.feedate_ed.Location = new System.Drawing.Point(293, 204);
            this.feedate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.feedate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.feedate_ed.MonthCalendar.ClearButtonVisible = true;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.feedate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.feedate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.feedate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.feedate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.feedate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.feedate_ed.MonthCalendar.TodayButtonVisible = true;
            this.feedate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.feedate_ed.Name = "feedate_ed";
            this.feedate_ed.Size = new System.Drawing.Size(163, 21);
            this.feedate_ed.TabIndex = 11;
            // 
            // declarationdate_bg
            // 
            this.declarationdate_bg.AutoAdvance = true;
            this.declarationdate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.declarationdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.declarationdate_bg.ButtonDropDown.Visible = true;
            this.declarationdate_bg.CustomFormat = "yyyy-MM-dd";
            this.declarationdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.declarationdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.declarationdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.declarationdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.declarationdate_bg.Location = new System.Drawing.Point(70, 232);
            this.declarationdate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.declarationdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.declarationdate_bg.MonthCalendar.ClearButtonVisible = true;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.declarationdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.declarationdate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.declarationdate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.declarationdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.declarationdate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.declarationdate_bg.Name = "declarationdate_bg";
            this.declarationdate_bg.Size = new System.Drawing.Size(162, 21);
            this.declarationdate_bg.TabIndex = 10;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(8, 235);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 211;
            this.myLabel6.Text = "报关日期:";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // indate_bg
            // 
            this.indate_bg.AutoAdvance = true;
            this.indate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.indate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.indate_bg.ButtonDropDown.Visible = true;
            this.indate_bg.CustomFormat = "yyyy-MM-dd";
            this.indate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.indate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.indate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.indate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.indate_bg.Location = new System.Drawing.Point(70, 176);
            this.indate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.indate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.indate_bg.MonthCalendar.ClearButtonVisible = true;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.indate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.indate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.indate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.indate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.indate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.indate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.indate_bg.MonthCalendar.TodayButtonVisible = true;
            this.indate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.indate_bg.Name = "indate_bg";
            this.indate_bg.Size = new System.Drawing.Size(162, 21);
            this.indate_bg.TabIndex = 10;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.Location = new System.Drawing.Point(8, 179);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowBordColor = false;
            this.myLabel14.Size = new System.Drawing.Size(59, 12);
            this.myLabel14.TabIndex = 211;
            this.myLabel14.Text = "进库日期:";
            this.myLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // feedate_bg
            // 
            this.feedate_bg.AutoAdvance = true;
            this.feedate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.feedate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.feedate_bg.ButtonDropDown.Visible = true;
            this.feedate_bg.CustomFormat = "yyyy-MM-dd";
            this.feedate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.feedate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.feedate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.feedate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.feedate_bg.Location = new System.Drawing.Point(70, 204);
            this.feedate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.feedate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.feedate_bg.MonthCalendar.ClearButtonVisible = true;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.feedate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.feedate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.feedate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.feedate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.feedate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.feedate_bg.MonthCalendar.TodayButtonVisible = true;
            this.feedate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.feedate_bg.Name = "feedate_bg";
            this.feedate_bg.Size = new System.Drawing.Size(162, 21);
            this.feedate_bg.TabIndex = 10;
            // 
            // myLabel26
            // 
            this.myLabel26.AutoSize = true;
            this.myLabel26.BackColor = System.Drawing.Color.Transparent;
            this.myLabel26.Location = new System.Drawing.Point(8, 207);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.ShowBordColor = false;
            this.myLabel26.Size = new System.Drawing.Size(59, 12);
            this.myLabel26.TabIndex = 211;
            this.myLabel26.Text = "财务日期:";
            this.myLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contractno
            // 
            this.contractno.Border.Class = "TextBoxBorder";
            this.contractno.Location = new System.Drawing.Point(292, 93);
            this.contractno.Name = "contractno";
            this.contractno.Number = false;
            this.contractno.Size = new System.Drawing.Size(163, 21);
            this.contractno.TabIndex = 8;
            this.contractno.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.contractno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cs_no_KeyDown);
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(231, 97);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(59, 12);
            this.myLabel12.TabIndex = 121;
            this.myLabel12.Text = "合同号:";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // billno
            // 
            this.billno.Border.Class = "TextBoxBorder";
            this.billno.Location = new System.Drawing.Point(292, 66);
            this.billno.Name = "billno";
            this.billno.Number = false;
            this.billno.Size = new System.Drawing.Size(163, 21);
            this.billno.TabIndex = 8;
            this.billno.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.billno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cs_no_KeyDown);
            // 
            // carryno
            // 
            this.carryno.Border.Class = "TextBoxBorder";
            this.carryno.Location = new System.Drawing.Point(69, 93);
            this.carryno.Name = "carryno";
            this.carryno.Number = false;
            this.carryno.Size = new System.Drawing.Size(155, 21);
            this.carryno.TabIndex = 8;
            this.carryno.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.carryno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cs_no_KeyDown);
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(231, 70);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 121;
            this.myLabel4.Text = "提单号:";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.Location = new System.Drawing.Point(8, 96);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = false;
            this.myLabel11.Size = new System.Drawing.Size(59, 12);
            this.myLabel11.TabIndex = 121;
            this.myLabel11.Text = "运输号:";
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sealno
            // 
            this.sealno.Border.Class = "TextBoxBorder";
            this.sealno.Location = new System.Drawing.Point(69, 66);
            this.sealno.Name = "sealno";
            this.sealno.Number = false;
            this.sealno.Size = new System.Drawing.Size(155, 21);
            this.sealno.TabIndex = 8;
            this.sealno.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.sealno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cs_no_KeyDown);
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(8, 69);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 121;
            this.myLabel3.Text = "封志号:";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cname
            // 
            this.cname.Border.Class = "TextBoxBorder";
            this.cname.Location = new System.Drawing.Point(69, 12);
            this.cname.Name = "cname";
            this.cname.Number = false;
            this.cname.Size = new System.Drawing.Size(155, 21);
            this.cname.TabIndex = 8;
            this.cname.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cs_no_KeyDown);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(8, 15);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(59, 12);
            this.myLabel5.TabIndex = 121;
            this.myLabel5.Text = "客户名称:";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tradeunit
            // 
            this.tradeunit.Border.Class = "TextBoxBorder";
            this.tradeunit.Location = new System.Drawing.Point(292, 12);
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.Number = false;
            this.tradeunit.Size = new System.Drawing.Size(143, 21);
            this.tradeunit.TabIndex = 8;
            this.tradeunit.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.tradeunit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.csname_KeyDown);
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(231, 16);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(59, 12);
            this.myLabel13.TabIndex = 121;
            this.myLabel13.Text = "经营单位:";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // jsdw
            // 
            this.jsdw.Border.Class = "TextBoxBorder";
            this.jsdw.Location = new System.Drawing.Point(69, 120);
            this.jsdw.Name = "jsdw";
            this.jsdw.Number = false;
            this.jsdw.Size = new System.Drawing.Size(155, 21);
            this.jsdw.TabIndex = 8;
            this.jsdw.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.jsdw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.csname_KeyDown);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(8, 124);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 121;
            this.myLabel1.Text = "结算单位:";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmStatRevFeeQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.ClientSize = new System.Drawing.Size(499, 338);
            this.Name = "FrmStatRevFeeQry";
            this.Text = "查询条件";
            this.Load += new System.EventHandler(this.FrmStatRevFeeQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rptdate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptdate_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedate_bg)).EndInit();
            this.ResumeLayout(false);
        }

        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Find;
        private System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyDateTimePaicker feedate_bg;
        private MyControls.MyLabel myLabel26;
        protected MyControls.MyLabel myLabel10;
        private MyControls.MyDateTimePaicker feedate_ed;
        private MyControls.MyTextBox jsdw;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox cname;
        private MyControls.MyLabel myLabel5;
        protected MyControls.MyComBox feename;
        protected MyControls.MyLabel myLabel7;
        private MyControls.MyFlatButton Btn_FindCsno;
        protected MyControls.MyComBox storetype;
        protected MyControls.MyLabel myLabel8;
        protected MyControls.MyComBox scottare;
        protected MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox sealno;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyTextBox contractno;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyTextBox billno;
        private MyControls.MyTextBox carryno;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyLabel myLabel11;
        private MyControls.MyTextBox tradeunit;
        private MyControls.MyLabel myLabel13;
        protected MyControls.MyLabel myLabel9;
        protected MyControls.MyLabel myLabel15;
        private MyControls.MyDateTimePaicker declarationdate_ed;
        private MyControls.MyDateTimePaicker indate_ed;
        private MyControls.MyDateTimePaicker declarationdate_bg;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyDateTimePaicker indate_bg;
        private MyControls.MyLabel myLabel14;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private MyControls.MyFlatButton myFlatButton2;
        private MyControls.MyFlatButton myFlatButton1;
        protected MyControls.MyLabel myLabel17;
        private MyControls.MyDateTimePaicker rptdate_ed;
        private MyControls.MyDateTimePaicker rptdate_bg;
        private MyControls.MyLabel myLabel16;
    }
}
