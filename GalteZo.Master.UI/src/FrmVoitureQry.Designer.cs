namespace GalteZo.Master.UI
{
    partial class FrmVoitureQry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVoitureQry));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.myLabel10 = new MyControls.MyLabel();
            this.indate_ed = new MyControls.MyDateTimePaicker();
            this.indate_bg = new MyControls.MyDateTimePaicker();
            this.Lbl_date = new MyControls.MyLabel();
            this.Btn_FindCsno = new MyControls.MyFlatButton();
            this.myLabel5 = new MyControls.MyLabel();
            this.myLabel8 = new MyControls.MyLabel();
            this.myLabel15 = new MyControls.MyLabel();
            this.creater = new MyControls.MyTextBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.Dw = new MyControls.MyTextBox();
            this.myLabel17 = new MyControls.MyLabel();
            this.drivename = new MyControls.MyTextBox();
            this.Wcarno = new MyControls.MyTextBox();
            this.ciqno = new MyControls.MyTextBox();
            this.Wb = new MyControls.MyTextBox();
            this.myLabel16 = new MyControls.MyLabel();
            this.cartype = new MyControls.MyTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.carno = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.motorcade = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.VoitureNo = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.myButton1 = new MyControls.MyButton();
            this.isuse = new MyControls.MyComBox();
            this.Auditing = new MyControls.MyComBox();
            this.myLabel12 = new MyControls.MyLabel();
            this.myLabel13 = new MyControls.MyLabel();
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
            this.PanrentPanel.Size = new System.Drawing.Size(551, 267);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.isuse);
            this.groupBox2.Controls.Add(this.Auditing);
            this.groupBox2.Controls.Add(this.myLabel12);
            this.groupBox2.Controls.Add(this.myLabel13);
            this.groupBox2.Controls.Add(this.myLabel10);
            this.groupBox2.Controls.Add(this.indate_ed);
            this.groupBox2.Controls.Add(this.indate_bg);
            this.groupBox2.Controls.Add(this.Lbl_date);
            this.groupBox2.Controls.Add(this.Btn_FindCsno);
            this.groupBox2.Controls.Add(this.myLabel5);
            this.groupBox2.Controls.Add(this.myLabel8);
            this.groupBox2.Controls.Add(this.myLabel15);
            this.groupBox2.Controls.Add(this.creater);
            this.groupBox2.Controls.Add(this.myLabel7);
            this.groupBox2.Controls.Add(this.Dw);
            this.groupBox2.Controls.Add(this.myLabel17);
            this.groupBox2.Controls.Add(this.drivename);
            this.groupBox2.Controls.Add(this.Wcarno);
            this.groupBox2.Controls.Add(this.ciqno);
            this.groupBox2.Controls.Add(this.Wb);
            this.groupBox2.Controls.Add(this.myLabel16);
            this.groupBox2.Controls.Add(this.cartype);
            this.groupBox2.Controls.Add(this.myLabel6);
            this.groupBox2.Controls.Add(this.carno);
            this.groupBox2.Controls.Add(this.myLabel2);
            this.groupBox2.Controls.Add(this.motorcade);
            this.groupBox2.Controls.Add(this.myLabel3);
            this.groupBox2.Controls.Add(this.VoitureNo);
            this.groupBox2.Controls.Add(this.myLabel1);
            this.groupBox2.Location = new System.Drawing.Point(11, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(528, 221);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(284, 191);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(29, 12);
            this.myLabel10.TabIndex = 418;
            this.myLabel10.Text = "至";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.indate_ed.Location = new System.Drawing.Point(340, 189);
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
            this.indate_ed.Size = new System.Drawing.Size(173, 21);
            this.indate_ed.TabIndex = 416;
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
            this.indate_bg.Location = new System.Drawing.Point(72, 189);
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
            this.indate_bg.Size = new System.Drawing.Size(181, 21);
            this.indate_bg.TabIndex = 415;
            // 
            // Lbl_date
            // 
            this.Lbl_date.AutoSize = true;
            this.Lbl_date.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_date.Location = new System.Drawing.Point(6, 191);
            this.Lbl_date.Name = "Lbl_date";
            this.Lbl_date.ShowBordColor = false;
            this.Lbl_date.Size = new System.Drawing.Size(59, 12);
            this.Lbl_date.TabIndex = 417;
            this.Lbl_date.Text = "录入日期：";
            this.Lbl_date.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.Btn_FindCsno.ImageHeight = 16;
            this.Btn_FindCsno.ImageWidth = 16;
            this.Btn_FindCsno.Location = new System.Drawing.Point(492, 17);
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
            this.myLabel5.Location = new System.Drawing.Point(273, 74);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(59, 12);
            this.myLabel5.TabIndex = 132;
            this.myLabel5.Text = "司机姓名：";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(6, 135);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(59, 12);
            this.myLabel8.TabIndex = 132;
            this.myLabel8.Text = "Wb：";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.Location = new System.Drawing.Point(6, 106);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new System.Drawing.Size(59, 12);
            this.myLabel15.TabIndex = 132;
            this.myLabel15.Text = "车辆类型：";
            this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // creater
            // 
            this.creater.Border.Class = "TextBoxBorder";
            this.creater.Location = new System.Drawing.Point(340, 133);
            this.creater.Name = "creater";
            this.creater.Number = false;
            this.creater.Size = new System.Drawing.Size(173, 21);
            this.creater.TabIndex = 4;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(273, 136);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(65, 12);
            this.myLabel7.TabIndex = 14;
            this.myLabel7.Text = "创建人：";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Dw
            // 
            this.Dw.Border.Class = "TextBoxBorder";
            this.Dw.Location = new System.Drawing.Point(340, 104);
            this.Dw.Name = "Dw";
            this.Dw.Number = false;
            this.Dw.Size = new System.Drawing.Size(173, 21);
            this.Dw.TabIndex = 4;
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.BackColor = System.Drawing.Color.Transparent;
            this.myLabel17.Location = new System.Drawing.Point(273, 107);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowBordColor = false;
            this.myLabel17.Size = new System.Drawing.Size(65, 12);
            this.myLabel17.TabIndex = 14;
            this.myLabel17.Text = "所属单位：";
            this.myLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // drivename
            // 
            this.drivename.Border.Class = "TextBoxBorder";
            this.drivename.Location = new System.Drawing.Point(340, 71);
            this.drivename.Name = "drivename";
            this.drivename.Number = false;
            this.drivename.Size = new System.Drawing.Size(173, 21);
            this.drivename.TabIndex = 4;
            // 
            // Wcarno
            // 
            this.Wcarno.Border.Class = "TextBoxBorder";
            this.Wcarno.Location = new System.Drawing.Point(340, 44);
            this.Wcarno.Name = "Wcarno";
            this.Wcarno.Number = false;
            this.Wcarno.Size = new System.Drawing.Size(173, 21);
            this.Wcarno.TabIndex = 2;
            // 
            // ciqno
            // 
            this.ciqno.Border.Class = "TextBoxBorder";
            this.ciqno.Location = new System.Drawing.Point(72, 72);
            this.ciqno.Name = "ciqno";
            this.ciqno.Number = false;
            this.ciqno.Size = new System.Drawing.Size(181, 21);
            this.ciqno.TabIndex = 3;
            // 
            // Wb
            // 
            this.Wb.Border.Class = "TextBoxBorder";
            this.Wb.Location = new System.Drawing.Point(72, 132);
            this.Wb.Name = "Wb";
            this.Wb.Number = false;
            this.Wb.Size = new System.Drawing.Size(181, 21);
            this.Wb.TabIndex = 4;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(6, 75);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(59, 12);
            this.myLabel16.TabIndex = 15;
            this.myLabel16.Text = "商检编号：";
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cartype
            // 
            this.cartype.Border.Class = "TextBoxBorder";
            this.cartype.Location = new System.Drawing.Point(72, 103);
            this.cartype.Name = "cartype";
            this.cartype.Number = false;
            this.cartype.Size = new System.Drawing.Size(181, 21);
            this.cartype.TabIndex = 4;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(273, 49);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "外车牌号：";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // carno
            // 
            this.carno.Border.Class = "TextBoxBorder";
            this.carno.Location = new System.Drawing.Point(72, 43);
            this.carno.Name = "carno";
            this.carno.Number = false;
            this.carno.Size = new System.Drawing.Size(181, 21);
            this.carno.TabIndex = 2;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(6, 47);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "车牌号码：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // motorcade
            // 
            this.motorcade.Border.Class = "TextBoxBorder";
            this.motorcade.Location = new System.Drawing.Point(339, 17);
            this.motorcade.Name = "motorcade";
            this.motorcade.Number = false;
            this.motorcade.Size = new System.Drawing.Size(154, 21);
            this.motorcade.TabIndex = 7;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(273, 21);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "所属车队：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VoitureNo
            // 
            this.VoitureNo.Border.Class = "TextBoxBorder";
            this.VoitureNo.Location = new System.Drawing.Point(72, 15);
            this.VoitureNo.Name = "VoitureNo";
            this.VoitureNo.Number = false;
            this.VoitureNo.Size = new System.Drawing.Size(181, 21);
            this.VoitureNo.TabIndex = 1;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(6, 19);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "车辆编号：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Qry.Location = new System.Drawing.Point(374, 232);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(72, 25);
            this.Btn_Qry.TabIndex = 7;
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // myButton1
            // 
            this.myButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myButton1.BackColor = System.Drawing.Color.Transparent;
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton1.Location = new System.Drawing.Point(452, 232);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(72, 25);
            this.myButton1.TabIndex = 8;
            this.myButton1.Text = "关闭";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // isuse
            // 
            this.isuse.DisplayField = "Text";
            this.isuse.DisplayMember = "Value";
            this.isuse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.isuse.Dt = null;
            this.isuse.FormattingEnabled = true;
            this.isuse.IsExists = true;
            this.isuse.ItemHeight = 15;
            this.isuse.Location = new System.Drawing.Point(336, 161);
            this.isuse.Name = "isuse";
            this.isuse.PopAutosize = true;
            this.isuse.SetColName = "ColName";
            this.isuse.SetFilterCol = "FilterCol";
            this.isuse.Size = new System.Drawing.Size(173, 21);
            this.isuse.TabIndex = 442;
            this.isuse.Text = "是";
            // 
            // Auditing
            // 
            this.Auditing.DisplayField = "Text";
            this.Auditing.DisplayMember = "Value";
            this.Auditing.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Auditing.Dt = null;
            this.Auditing.FormattingEnabled = true;
            this.Auditing.IsExists = true;
            this.Auditing.ItemHeight = 15;
            this.Auditing.Location = new System.Drawing.Point(72, 160);
            this.Auditing.Name = "Auditing";
            this.Auditing.PopAutosize = true;
            this.Auditing.SetColName = "ColName";
            this.Auditing.SetFilterCol = "FilterCol";
            this.Auditing.Size = new System.Drawing.Size(181, 21);
            this.Auditing.TabIndex = 443;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(273, 166);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(59, 12);
            this.myLabel12.TabIndex = 440;
            this.myLabel12.Text = "是否使用：";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(6, 163);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(59, 12);
            this.myLabel13.TabIndex = 441;
            this.myLabel13.Text = "是否验收：";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmVoitureQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(557, 296);
            this.Name = "FrmVoitureQry";
            this.Text = "车辆查询";
            this.Load += new System.EventHandler(this.FrmVoitureQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate_bg)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox2;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyTextBox carno;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox VoitureNo;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox ciqno;
        private MyControls.MyTextBox Dw;
        private MyControls.MyLabel myLabel17;
        private MyControls.MyLabel myLabel16;
        private MyControls.MyLabel myLabel15;
        private MyControls.MyButton myButton1;
        private MyControls.MyTextBox motorcade;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyLabel myLabel5;
        private MyControls.MyFlatButton Btn_FindCsno;
        private MyControls.MyTextBox cartype;
        private MyControls.MyTextBox drivename;
        private MyControls.MyTextBox Wcarno;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyLabel myLabel8;
        private MyControls.MyTextBox creater;
        private MyControls.MyLabel myLabel7;
        private MyControls.MyTextBox Wb;
        protected MyControls.MyLabel myLabel10;
        private MyControls.MyDateTimePaicker indate_ed;
        private MyControls.MyDateTimePaicker indate_bg;
        private MyControls.MyLabel Lbl_date;
        private MyControls.MyComBox isuse;
        private MyControls.MyComBox Auditing;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyLabel myLabel13;
    }
}
