namespace GalteZo.Contract.UI
{
    partial class FrmInContractQry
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInContractQry));
            this.Lbl_storetype = new MyControls.MyLabel();
            this.contractdate_bg = new MyControls.MyDateTimePaicker();
            this.scottare = new MyControls.MyComBox();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.lblinstoreno = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.contractdate_ed = new MyControls.MyDateTimePaicker();
            this.auditing = new MyControls.MyComBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_OK = new MyControls.MyButton();
            this.myLabel19 = new MyControls.MyLabel();
            this.Lbl_port = new MyControls.MyLabel();
            this.csname = new MyControls.MyTextBox();
            this.refno = new MyControls.MyTextBox();
            this.Lbl_indate = new MyControls.MyLabel();
            this.MyGroup = new System.Windows.Forms.GroupBox();
            this.isZf = new MyControls.MyCheckBox();
            this.Btn_FindCsno = new MyControls.MyFlatButton();
            this.bargaintype = new MyControls.MyComBox();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.myLabel4 = new MyControls.MyLabel();
            this.createtime_ed = new MyControls.MyDateTimePaicker();
            this.createtime_bg = new MyControls.MyDateTimePaicker();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractdate_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractdate_ed)).BeginInit();
            this.MyGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.createtime_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.createtime_bg)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.MyGroup);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_OK);
            this.PanrentPanel.Size = new System.Drawing.Size(537, 230);
            // 
            // Lbl_storetype
            // 
            this.Lbl_storetype.AutoSize = true;
            this.Lbl_storetype.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_storetype.ForeColor = System.Drawing.Color.Black;
            this.Lbl_storetype.Location = new System.Drawing.Point(9, 20);
            this.Lbl_storetype.Name = "Lbl_storetype";
            this.Lbl_storetype.ShowBordColor = false;
            this.Lbl_storetype.Size = new System.Drawing.Size(59, 12);
            this.Lbl_storetype.TabIndex = 210;
            this.Lbl_storetype.Text = "";
            this.Lbl_storetype.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contractdate_bg
            // 
            this.contractdate_bg.AutoAdvance = true;
            this.contractdate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.contractdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.contractdate_bg.ButtonDropDown.Visible = true;
            this.contractdate_bg.CustomFormat = GalteZo.Common.Client.AppSet.sDateFormat;
            this.contractdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.contractdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.contractdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.contractdate_bg.ForeColor = System.Drawing.Color.Black;
            this.contractdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.contractdate_bg.Location = new System.Drawing.Point(72, 111);
            this.contractdate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.contractdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.contractdate_bg.MonthCalendar.ClearButtonVisible = true;
            this.contractdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.contractdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.contractdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.contractdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contractdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.contractdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.contractdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.contractdate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.contractdate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.contractdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.contractdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.contractdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.contractdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.contractdate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.contractdate_bg.Name = "contractdate_bg";
            this.contractdate_bg.Size = new System.Drawing.Size(173, 21);
            this.contractdate_bg.TabIndex = 140;
            // 
            // scottare
            // 
            this.scottare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.scottare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.scottare.DisplayField = "";
            this.scottare.DisplayMember = "";
            this.scottare.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.scottare.Dt = null;
            this.scottare.ForeColor = System.Drawing.Color.Black;
            this.scottare.FormattingEnabled = true;
            this.scottare.IsExists = false;
            this.scottare.ItemHeight = 15;
            this.scottare.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem5});
            this.scottare.Location = new System.Drawing.Point(72, 50);
            this.scottare.Name = "scottare";
            this.scottare.PopAutosize = true;
            this.scottare.SetColName = "";
            this.scottare.SetFilterCol = "";
            this.scottare.Size = new System.Drawing.Size(172, 21);
            this.scottare.TabIndex = 20;
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "";
            // 
            // lblinstoreno
            // 
            this.lblinstoreno.AutoSize = true;
            this.lblinstoreno.BackColor = System.Drawing.Color.Transparent;
            this.lblinstoreno.ForeColor = System.Drawing.Color.Black;
            this.lblinstoreno.Location = new System.Drawing.Point(255, 53);
            this.lblinstoreno.Name = "lblinstoreno";
            this.lblinstoreno.ShowBordColor = false;
            this.lblinstoreno.Size = new System.Drawing.Size(59, 12);
            this.lblinstoreno.TabIndex = 209;
            this.lblinstoreno.Text = "";
            this.lblinstoreno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.ForeColor = System.Drawing.Color.Black;
            this.myLabel3.Location = new System.Drawing.Point(270, 116);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(23, 12);
            this.myLabel3.TabIndex = 208;
            this.myLabel3.Text = "";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contractdate_ed
            // 
            this.contractdate_ed.AutoAdvance = true;
            this.contractdate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.contractdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.contractdate_ed.ButtonDropDown.Visible = true;
            this.contractdate_ed.CustomFormat = GalteZo.Common.Client.AppSet.sDateFormat;
            this.contractdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.contractdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.contractdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.contractdate_ed.ForeColor = System.Drawing.Color.Black;
            this.contractdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.contractdate_ed.Location = new System.Drawing.Point(318, 113);
            this.contractdate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.contractdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.contractdate_ed.MonthCalendar.ClearButtonVisible = true;
            this.contractdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.contractdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.contractdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.contractdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contractdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.contractdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.contractdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.contractdate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.contractdate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.contractdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.contractdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.contractdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.contractdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.contractdate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.contractdate_ed.Name = "contractdate_ed";
            this.contractdate_ed.Size = new System.Drawing.Size(184, 21);
            this.contractdate_ed.TabIndex = 150;
            // 
            // auditing
            // 
            this.auditing.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.auditing.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.auditing.DisplayField = "";
            this.auditing.DisplayMember = "";
            this.auditing.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.auditing.Dt = null;
            this.auditing.ForeColor = System.Drawing.Color.Black;
            this.auditing.FormattingEnabled = true;
            this.auditing.IsExists = false;
            this.auditing.ItemHeight = 15;
            this.auditing.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.auditing.Location = new System.Drawing.Point(72, 17);
            this.auditing.Name = "auditing";
            this.auditing.PopAutosize = true;
            this.auditing.SetColName = "";
            this.auditing.SetFilterCol = "";
            this.auditing.Size = new System.Drawing.Size(173, 21);
            this.auditing.TabIndex = 0;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "";
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(455, 191);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 221;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_OK
            // 
            this.Btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.Btn_OK.Location = new System.Drawing.Point(393, 191);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(58, 25);
            this.Btn_OK.TabIndex = 150;
            this.Btn_OK.Text = "";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.BackColor = System.Drawing.Color.Transparent;
            this.myLabel19.ForeColor = System.Drawing.Color.Black;
            this.myLabel19.Location = new System.Drawing.Point(255, 20);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowBordColor = false;
            this.myLabel19.Size = new System.Drawing.Size(59, 12);
            this.myLabel19.TabIndex = 301;
            this.myLabel19.Text = "";
            this.myLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_port
            // 
            this.Lbl_port.AutoSize = true;
            this.Lbl_port.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_port.ForeColor = System.Drawing.Color.Black;
            this.Lbl_port.Location = new System.Drawing.Point(9, 53);
            this.Lbl_port.Name = "Lbl_port";
            this.Lbl_port.ShowBordColor = false;
            this.Lbl_port.Size = new System.Drawing.Size(59, 12);
            this.Lbl_port.TabIndex = 203;
            this.Lbl_port.Text = "";
            this.Lbl_port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.ForeColor = System.Drawing.Color.Black;
            this.csname.Location = new System.Drawing.Point(318, 50);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new System.Drawing.Size(184, 21);
            this.csname.TabIndex = 40;
            // 
            // refno
            // 
            this.refno.Border.Class = "TextBoxBorder";
            this.refno.ForeColor = System.Drawing.Color.Black;
            this.refno.Location = new System.Drawing.Point(318, 17);
            this.refno.Name = "refno";
            this.refno.Number = false;
            this.refno.Size = new System.Drawing.Size(184, 21);
            this.refno.TabIndex = 30;
            // 
            // Lbl_indate
            // 
            this.Lbl_indate.AutoSize = true;
            this.Lbl_indate.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_indate.ForeColor = System.Drawing.Color.Black;
            this.Lbl_indate.Location = new System.Drawing.Point(9, 114);
            this.Lbl_indate.Name = "Lbl_indate";
            this.Lbl_indate.ShowBordColor = false;
            this.Lbl_indate.Size = new System.Drawing.Size(59, 12);
            this.Lbl_indate.TabIndex = 208;
            this.Lbl_indate.Text = "";
            this.Lbl_indate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyGroup
            // 
            this.MyGroup.Controls.Add(this.isZf);
            this.MyGroup.Controls.Add(this.Btn_FindCsno);
            this.MyGroup.Controls.Add(this.bargaintype);
            this.MyGroup.Controls.Add(this.myLabel4);
            this.MyGroup.Controls.Add(this.scottare);
            this.MyGroup.Controls.Add(this.Lbl_port);
            this.MyGroup.Controls.Add(this.lblinstoreno);
            this.MyGroup.Controls.Add(this.refno);
            this.MyGroup.Controls.Add(this.auditing);
            this.MyGroup.Controls.Add(this.createtime_ed);
            this.MyGroup.Controls.Add(this.createtime_bg);
            this.MyGroup.Controls.Add(this.contractdate_ed);
            this.MyGroup.Controls.Add(this.myLabel2);
            this.MyGroup.Controls.Add(this.contractdate_bg);
            this.MyGroup.Controls.Add(this.myLabel3);
            this.MyGroup.Controls.Add(this.csname);
            this.MyGroup.Controls.Add(this.myLabel1);
            this.MyGroup.Controls.Add(this.Lbl_storetype);
            this.MyGroup.Controls.Add(this.Lbl_indate);
            this.MyGroup.Controls.Add(this.myLabel19);
            this.MyGroup.Location = new System.Drawing.Point(13, 3);
            this.MyGroup.Name = "MyGroup";
            this.MyGroup.Size = new System.Drawing.Size(510, 178);
            this.MyGroup.TabIndex = 302;
            this.MyGroup.TabStop = false;
            // 
            // isZf
            // 
            this.isZf.AutoSize = true;
            this.isZf.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.isZf.Location = new System.Drawing.Point(318, 83);
            this.isZf.Name = "isZf";
            this.isZf.Size = new System.Drawing.Size(96, 16);
            this.isZf.TabIndex = 583;
            this.isZf.Text = "";
            this.isZf.UseVisualStyleBackColor = true;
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
            this.Btn_FindCsno.Location = new System.Drawing.Point(481, 50);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindCsno.TabIndex = 582;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_FindCsno_Click);
            // 
            // bargaintype
            // 
            this.bargaintype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.bargaintype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.bargaintype.DisplayField = "";
            this.bargaintype.DisplayMember = "";
            this.bargaintype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bargaintype.Dt = null;
            this.bargaintype.ForeColor = System.Drawing.Color.Black;
            this.bargaintype.FormattingEnabled = true;
            this.bargaintype.IsExists = false;
            this.bargaintype.ItemHeight = 15;
            this.bargaintype.Items.AddRange(new object[] {
            this.comboItem6,
            this.comboItem7});
            this.bargaintype.Location = new System.Drawing.Point(72, 80);
            this.bargaintype.Name = "bargaintype";
            this.bargaintype.PopAutosize = true;
            this.bargaintype.SetColName = "";
            this.bargaintype.SetFilterCol = "";
            this.bargaintype.Size = new System.Drawing.Size(172, 21);
            this.bargaintype.TabIndex = 20;
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = System.Drawing.Color.Black;
            this.myLabel4.Location = new System.Drawing.Point(9, 83);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 203;
            this.myLabel4.Text = "";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // createtime_ed
            // 
            this.createtime_ed.AutoAdvance = true;
            this.createtime_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.createtime_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.createtime_ed.ButtonDropDown.Visible = true;
            this.createtime_ed.CustomFormat = GalteZo.Common.Client.AppSet.sDateFormat;
            this.createtime_ed.DisabledBackColor = System.Drawing.Color.White;
            this.createtime_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.createtime_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.createtime_ed.ForeColor = System.Drawing.Color.Black;
            this.createtime_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.createtime_ed.Location = new System.Drawing.Point(318, 149);
            this.createtime_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.createtime_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.createtime_ed.MonthCalendar.ClearButtonVisible = true;
            this.createtime_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.createtime_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.createtime_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.createtime_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.createtime_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.createtime_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.createtime_ed.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.createtime_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.createtime_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.createtime_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.createtime_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.createtime_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.createtime_ed.MonthCalendar.TodayButtonVisible = true;
            this.createtime_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.createtime_ed.Name = "createtime_ed";
            this.createtime_ed.Size = new System.Drawing.Size(184, 21);
            this.createtime_ed.TabIndex = 150;
            // 
            // createtime_bg
            // 
            this.createtime_bg.AutoAdvance = true;
            this.createtime_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.createtime_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.createtime_bg.ButtonDropDown.Visible = true;
            this.createtime_bg.CustomFormat = GalteZo.Common.Client.AppSet.sDateFormat;
            this.createtime_bg.DisabledBackColor = System.Drawing.Color.White;
            this.createtime_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.createtime_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.createtime_bg.ForeColor = System.Drawing.Color.Black;
            this.createtime_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.createtime_bg.Location = new System.Drawing.Point(72, 147);
            this.createtime_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.createtime_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.createtime_bg.MonthCalendar.ClearButtonVisible = true;
            this.createtime_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.createtime_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.createtime_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.createtime_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.createtime_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.createtime_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.createtime_bg.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.createtime_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.createtime_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.createtime_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.createtime_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.createtime_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.createtime_bg.MonthCalendar.TodayButtonVisible = true;
            this.createtime_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.createtime_bg.Name = "createtime_bg";
            this.createtime_bg.Size = new System.Drawing.Size(173, 21);
            this.createtime_bg.TabIndex = 140;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.ForeColor = System.Drawing.Color.Black;
            this.myLabel2.Location = new System.Drawing.Point(270, 152);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(23, 12);
            this.myLabel2.TabIndex = 208;
            this.myLabel2.Text = "";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ForeColor = System.Drawing.Color.Black;
            this.myLabel1.Location = new System.Drawing.Point(9, 150);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 208;
            this.myLabel1.Text = "";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmInContractQry
            // 
            this.ClientSize = new System.Drawing.Size(539, 257);
            this.Name = "FrmInContractQry";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmInContractQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contractdate_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractdate_ed)).EndInit();
            this.MyGroup.ResumeLayout(false);
            this.MyGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.createtime_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.createtime_bg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyControls.MyLabel Lbl_storetype;
        private MyControls.MyDateTimePaicker contractdate_ed;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyDateTimePaicker contractdate_bg;
        private MyControls.MyComBox scottare;
        private MyControls.MyLabel lblinstoreno;
        private MyControls.MyComBox auditing;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_OK;
        private MyControls.MyLabel Lbl_port;
        private MyControls.MyLabel myLabel19;
        private MyControls.MyTextBox csname;
        private MyControls.MyTextBox refno;
        private MyControls.MyLabel Lbl_indate;
        private System.Windows.Forms.GroupBox MyGroup;
        private MyControls.MyFlatButton Btn_FindCsno;
        private MyControls.MyDateTimePaicker createtime_ed;
        private MyControls.MyDateTimePaicker createtime_bg;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyLabel myLabel1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private MyControls.MyComBox bargaintype;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyCheckBox isZf;
    }
}
