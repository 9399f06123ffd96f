namespace GalteZo.Master.UI
{
    partial class FrmDriverQry
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyTextBox Wtel;
        private MyControls.MyTextBox DriverName;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox driveNo;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox tel;
        private MyControls.MyTextBox drivinglicence;
        private MyControls.MyLabel myLabel17;
        private MyControls.MyLabel myLabel16;
        private MyControls.MyLabel myLabel15;
        private MyControls.MyButton myButton1;
        private MyControls.MyTextBox motorcade;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyLabel myLabel5;
        private MyControls.MyFlatButton Btn_FindCsno;
        private MyControls.MyTextBox winfo;
        private MyControls.MyTextBox carno;
        private MyControls.MyComBox isUse;
        private MyControls.MyComBox isAuditing;
        private MyControls.MyLabel myLabel7;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyTextBox creater;
        private MyControls.MyLabel myLabel9;
        private MyControls.MyTextBox memo;
        private MyControls.MyLabel myLabel8;
        protected MyControls.MyLabel myLabel10;
        private MyControls.MyDateTimePaicker indate_ed;
        private MyControls.MyDateTimePaicker indate_bg;
        private MyControls.MyLabel Lbl_date;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDriverQry));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.myLabel10 = new MyControls.MyLabel();
            this.indate_ed = new MyControls.MyDateTimePaicker();
            this.indate_bg = new MyControls.MyDateTimePaicker();
            this.Lbl_date = new MyControls.MyLabel();
            this.isUse = new MyControls.MyComBox();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.isAuditing = new MyControls.MyComBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.Btn_FindCsno = new MyControls.MyFlatButton();
            this.myLabel5 = new MyControls.MyLabel();
            this.myLabel15 = new MyControls.MyLabel();
            this.creater = new MyControls.MyTextBox();
            this.myLabel9 = new MyControls.MyLabel();
            this.tel = new MyControls.MyTextBox();
            this.myLabel16 = new MyControls.MyLabel();
            this.carno = new MyControls.MyTextBox();
            this.winfo = new MyControls.MyTextBox();
            this.drivinglicence = new MyControls.MyTextBox();
            this.myLabel17 = new MyControls.MyLabel();
            this.motorcade = new MyControls.MyTextBox();
            this.memo = new MyControls.MyTextBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.Wtel = new MyControls.MyTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.myLabel8 = new MyControls.MyLabel();
            this.DriverName = new MyControls.MyTextBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.driveNo = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.myButton1 = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate_bg)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox2);
            this.PanrentPanel.Controls.Add(this.myButton1);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(542, 271);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.myLabel10);
            this.groupBox2.Controls.Add(this.indate_ed);
            this.groupBox2.Controls.Add(this.indate_bg);
            this.groupBox2.Controls.Add(this.Lbl_date);
            this.groupBox2.Controls.Add(this.isUse);
            this.groupBox2.Controls.Add(this.isAuditing);
            this.groupBox2.Controls.Add(this.Btn_FindCsno);
            this.groupBox2.Controls.Add(this.myLabel5);
            this.groupBox2.Controls.Add(this.myLabel15);
            this.groupBox2.Controls.Add(this.creater);
            this.groupBox2.Controls.Add(this.myLabel9);
            this.groupBox2.Controls.Add(this.tel);
            this.groupBox2.Controls.Add(this.myLabel16);
            this.groupBox2.Controls.Add(this.carno);
            this.groupBox2.Controls.Add(this.winfo);
            this.groupBox2.Controls.Add(this.drivinglicence);
            this.groupBox2.Controls.Add(this.myLabel17);
            this.groupBox2.Controls.Add(this.motorcade);
            this.groupBox2.Controls.Add(this.memo);
            this.groupBox2.Controls.Add(this.myLabel7);
            this.groupBox2.Controls.Add(this.Wtel);
            this.groupBox2.Controls.Add(this.myLabel6);
            this.groupBox2.Controls.Add(this.myLabel3);
            this.groupBox2.Controls.Add(this.myLabel8);
            this.groupBox2.Controls.Add(this.DriverName);
            this.groupBox2.Controls.Add(this.myLabel4);
            this.groupBox2.Controls.Add(this.myLabel2);
            this.groupBox2.Controls.Add(this.driveNo);
            this.groupBox2.Controls.Add(this.myLabel1);
            this.groupBox2.Location = new System.Drawing.Point(11, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(515, 220);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(278, 189);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(29, 12);
            this.myLabel10.TabIndex = 414;
            this.myLabel10.Text = "";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // indate_ed
            // 
            this.indate_ed.AutoAdvance = true;
            this.indate_ed.BackgroundStyle.Class = "";
            this.indate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.indate_ed.ButtonDropDown.Visible = true;
            this.indate_ed.CustomFormat = "";
            this.indate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.indate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.indate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.indate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.indate_ed.Location = new System.Drawing.Point(334, 187);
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
            this.indate_ed.Size = new System.Drawing.Size(167, 21);
            this.indate_ed.TabIndex = 412;
            // 
            // indate_bg
            // 
            this.indate_bg.AutoAdvance = true;
            this.indate_bg.BackgroundStyle.Class = "";
            this.indate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.indate_bg.ButtonDropDown.Visible = true;
            this.indate_bg.CustomFormat = "";
            this.indate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.indate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.indate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.indate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.indate_bg.Location = new System.Drawing.Point(72, 187);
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
            this.indate_bg.Size = new System.Drawing.Size(165, 21);
            this.indate_bg.TabIndex = 411;
            // 
            // Lbl_date
            // 
            this.Lbl_date.AutoSize = true;
            this.Lbl_date.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_date.Location = new System.Drawing.Point(11, 189);
            this.Lbl_date.Name = "Lbl_date";
            this.Lbl_date.ShowBordColor = false;
            this.Lbl_date.Size = new System.Drawing.Size(59, 12);
            this.Lbl_date.TabIndex = 413;
            this.Lbl_date.Text = "";
            this.Lbl_date.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // isUse
            // 
            this.isUse.DisplayField = "";
            this.isUse.DisplayMember = "";
            this.isUse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.isUse.Dt = null;
            this.isUse.FormattingEnabled = true;
            this.isUse.IsExists = true;
            this.isUse.ItemHeight = 15;
            this.isUse.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4});
            this.isUse.Location = new System.Drawing.Point(334, 130);
            this.isUse.Name = "isUse";
            this.isUse.PopAutosize = true;
            this.isUse.SetColName = "";
            this.isUse.SetFilterCol = "";
            this.isUse.Size = new System.Drawing.Size(167, 21);
            this.isUse.TabIndex = 410;
            this.isUse.Text = "";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "";
            // 
            // isAuditing
            // 
            this.isAuditing.DisplayField = "";
            this.isAuditing.DisplayMember = "";
            this.isAuditing.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.isAuditing.Dt = null;
            this.isAuditing.FormattingEnabled = true;
            this.isAuditing.IsExists = true;
            this.isAuditing.ItemHeight = 15;
            this.isAuditing.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.isAuditing.Location = new System.Drawing.Point(72, 131);
            this.isAuditing.Name = "isAuditing";
            this.isAuditing.PopAutosize = true;
            this.isAuditing.SetColName = "";
            this.isAuditing.SetFilterCol = "";
            this.isAuditing.Size = new System.Drawing.Size(165, 21);
            this.isAuditing.TabIndex = 410;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "";
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_FindCsno.AlwaysShowBorder = true;
            this.Btn_FindCsno.BackColor = System.Drawing.Color.Transparent;
            this.Btn_FindCsno.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_FindCsno.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_FindCsno.BorderColor = System.Drawing.Color.FromArgb(179, 199, 225);
            this.Btn_FindCsno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_FindCsno.Image")));
            this.Btn_FindCsno.ImageHeight = 16;
            this.Btn_FindCsno.ImageWidth = 16;
            this.Btn_FindCsno.Location = new System.Drawing.Point(216, 103);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindCsno.TabIndex = 409;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_FindCsno_Click);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(263, 106);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(59, 12);
            this.myLabel5.TabIndex = 132;
            this.myLabel5.Text = "";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.Location = new System.Drawing.Point(263, 50);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new System.Drawing.Size(59, 12);
            this.myLabel15.TabIndex = 132;
            this.myLabel15.Text = "";
            this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // creater
            // 
            this.creater.Border.Class = "";
            this.creater.Location = new System.Drawing.Point(72, 158);
            this.creater.Name = "creater";
            this.creater.Number = false;
            this.creater.Size = new System.Drawing.Size(165, 21);
            this.creater.TabIndex = 3;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.Location = new System.Drawing.Point(10, 161);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(59, 12);
            this.myLabel9.TabIndex = 15;
            this.myLabel9.Text = "";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tel
            // 
            this.tel.Border.Class = "";
            this.tel.Location = new System.Drawing.Point(72, 75);
            this.tel.Name = "tel";
            this.tel.Number = false;
            this.tel.Size = new System.Drawing.Size(165, 21);
            this.tel.TabIndex = 3;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(10, 78);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(59, 12);
            this.myLabel16.TabIndex = 15;
            this.myLabel16.Text = "";
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // carno
            // 
            this.carno.Border.Class = "";
            this.carno.Location = new System.Drawing.Point(334, 103);
            this.carno.Name = "carno";
            this.carno.Number = false;
            this.carno.Size = new System.Drawing.Size(167, 21);
            this.carno.TabIndex = 4;
            // 
            // winfo
            // 
            this.winfo.Border.Class = "";
            this.winfo.Location = new System.Drawing.Point(334, 47);
            this.winfo.Name = "winfo";
            this.winfo.Number = false;
            this.winfo.Size = new System.Drawing.Size(167, 21);
            this.winfo.TabIndex = 4;
            // 
            // drivinglicence
            // 
            this.drivinglicence.Border.Class = "";
            this.drivinglicence.Location = new System.Drawing.Point(72, 46);
            this.drivinglicence.Name = "drivinglicence";
            this.drivinglicence.Number = false;
            this.drivinglicence.Size = new System.Drawing.Size(165, 21);
            this.drivinglicence.TabIndex = 4;
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.BackColor = System.Drawing.Color.Transparent;
            this.myLabel17.Location = new System.Drawing.Point(10, 49);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowBordColor = false;
            this.myLabel17.Size = new System.Drawing.Size(59, 12);
            this.myLabel17.TabIndex = 14;
            this.myLabel17.Text = "";
            this.myLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // motorcade
            // 
            this.motorcade.Border.Class = "";
            this.motorcade.Location = new System.Drawing.Point(72, 103);
            this.motorcade.Name = "motorcade";
            this.motorcade.Number = false;
            this.motorcade.Size = new System.Drawing.Size(165, 21);
            this.motorcade.TabIndex = 7;
            // 
            // memo
            // 
            this.memo.Border.Class = "";
            this.memo.Location = new System.Drawing.Point(334, 159);
            this.memo.Name = "memo";
            this.memo.Number = false;
            this.memo.Size = new System.Drawing.Size(167, 21);
            this.memo.TabIndex = 5;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(263, 135);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(59, 12);
            this.myLabel7.TabIndex = 0;
            this.myLabel7.Text = "";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Wtel
            // 
            this.Wtel.Border.Class = "";
            this.Wtel.Location = new System.Drawing.Point(334, 76);
            this.Wtel.Name = "Wtel";
            this.Wtel.Number = false;
            this.Wtel.Size = new System.Drawing.Size(167, 21);
            this.Wtel.TabIndex = 5;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(10, 135);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(10, 107);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(263, 163);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(59, 12);
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Text = "";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DriverName
            // 
            this.DriverName.Border.Class = "";
            this.DriverName.Location = new System.Drawing.Point(334, 18);
            this.DriverName.Name = "DriverName";
            this.DriverName.Number = false;
            this.DriverName.Size = new System.Drawing.Size(167, 21);
            this.DriverName.TabIndex = 2;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(263, 80);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(263, 22);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // driveNo
            // 
            this.driveNo.Border.Class = "";
            this.driveNo.Location = new System.Drawing.Point(72, 18);
            this.driveNo.Name = "driveNo";
            this.driveNo.Number = false;
            this.driveNo.Size = new System.Drawing.Size(165, 21);
            this.driveNo.TabIndex = 1;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(10, 22);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Qry.Location = new System.Drawing.Point(360, 234);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(72, 25);
            this.Btn_Qry.TabIndex = 7;
            this.Btn_Qry.Text = "";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // myButton1
            // 
            this.myButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myButton1.BackColor = System.Drawing.Color.Transparent;
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton1.Location = new System.Drawing.Point(438, 234);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(72, 25);
            this.myButton1.TabIndex = 8;
            this.myButton1.Text = "";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // FrmDriverQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(548, 300);
            this.Name = "FrmDriverQry";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmDriverQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate_bg)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
