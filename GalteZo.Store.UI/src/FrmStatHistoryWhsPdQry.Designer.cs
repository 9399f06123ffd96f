namespace GalteZo.Store.UI
{
    partial class FrmStatHistoryWhsPdQry
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatHistoryWhsPdQry));
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Find = new MyControls.MyButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.csno = new MyControls.MyTextBox();
            this.Btn_FindCsno = new MyControls.MyFlatButton();
            this.cspdno = new MyControls.MyTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.pdname = new MyControls.MyTextBox();
            this.spec = new MyControls.MyTextBox();
            this.myLabel12 = new MyControls.MyLabel();
            this.orderno = new MyControls.MyTextBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.lotno = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.pdno = new MyControls.MyTextBox();
            this.myLabel8 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.indate_ed = new MyControls.MyDateTimePaicker();
            this.indate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel26 = new MyControls.MyLabel();
            this.billno = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel16 = new MyControls.MyLabel();
            this.whsname = new MyControls.MyComBox();
            this.myLabel15 = new MyControls.MyLabel();
            this.placeno = new MyControls.MyTextBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.sealno = new MyControls.MyTextBox();
            this.myLabel5 = new MyControls.MyLabel();
            this.instoreno = new MyControls.MyTextBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate_bg)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Find);
            this.PanrentPanel.Size = new System.Drawing.Size(546, 260);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(448, 222);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 52;
            this.Btn_Close.Text = "关闭(&C)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Find
            // 
            this.Btn_Find.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Find.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Find.Location = new System.Drawing.Point(365, 222);
            this.Btn_Find.Name = "Btn_Find";
            this.Btn_Find.Size = new System.Drawing.Size(75, 25);
            this.Btn_Find.TabIndex = 51;
            this.Btn_Find.Text = "确定(&O)";
            this.Btn_Find.UseVisualStyleBackColor = false;
            this.Btn_Find.Click += new System.EventHandler(this.Btn_Find_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.csno);
            this.groupBox1.Controls.Add(this.Btn_FindCsno);
            this.groupBox1.Controls.Add(this.cspdno);
            this.groupBox1.Controls.Add(this.myLabel6);
            this.groupBox1.Controls.Add(this.pdname);
            this.groupBox1.Controls.Add(this.spec);
            this.groupBox1.Controls.Add(this.myLabel12);
            this.groupBox1.Controls.Add(this.orderno);
            this.groupBox1.Controls.Add(this.myLabel7);
            this.groupBox1.Controls.Add(this.lotno);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.pdno);
            this.groupBox1.Controls.Add(this.myLabel8);
            this.groupBox1.Controls.Add(this.myLabel10);
            this.groupBox1.Controls.Add(this.indate_ed);
            this.groupBox1.Controls.Add(this.indate_bg);
            this.groupBox1.Controls.Add(this.myLabel26);
            this.groupBox1.Controls.Add(this.billno);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.myLabel16);
            this.groupBox1.Controls.Add(this.whsname);
            this.groupBox1.Controls.Add(this.myLabel15);
            this.groupBox1.Controls.Add(this.placeno);
            this.groupBox1.Controls.Add(this.myLabel13);
            this.groupBox1.Controls.Add(this.sealno);
            this.groupBox1.Controls.Add(this.myLabel5);
            this.groupBox1.Controls.Add(this.instoreno);
            this.groupBox1.Controls.Add(this.myLabel4);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Location = new System.Drawing.Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(526, 213);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            // 
            // csno
            // 
            this.csno.Border.Class = "TextBoxBorder";
            this.csno.Location = new System.Drawing.Point(346, 16);
            this.csno.Name = "csno";
            this.csno.Number = false;
            this.csno.Size = new System.Drawing.Size(147, 21);
            this.csno.TabIndex = 10;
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
            this.Btn_FindCsno.Location = new System.Drawing.Point(492, 16);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.RoundStyl = MyControls.MyFlatButton.RoundStyle.Both;
            this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindCsno.TabIndex = 216;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_FindCsno_Click);
            // 
            // cspdno
            // 
            this.cspdno.Border.Class = "TextBoxBorder";
            this.cspdno.Location = new System.Drawing.Point(85, 124);
            this.cspdno.Name = "cspdno";
            this.cspdno.Number = false;
            this.cspdno.Size = new System.Drawing.Size(167, 21);
            this.cspdno.TabIndex = 80;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(274, 155);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 31;
            this.myLabel6.Text = "检测日期:";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pdname
            // 
            this.pdname.Border.Class = "TextBoxBorder";
            this.pdname.Location = new System.Drawing.Point(85, 151);
            this.pdname.Name = "pdname";
            this.pdname.Number = false;
            this.pdname.Size = new System.Drawing.Size(167, 21);
            this.pdname.TabIndex = 100;
            // 
            // spec
            // 
            this.spec.Border.Class = "TextBoxBorder";
            this.spec.Location = new System.Drawing.Point(346, 151);
            this.spec.Name = "spec";
            this.spec.Number = false;
            this.spec.Size = new System.Drawing.Size(167, 21);
            this.spec.TabIndex = 110;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(11, 155);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(59, 12);
            this.myLabel12.TabIndex = 81;
            this.myLabel12.Text = "规格型号:";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // orderno
            // 
            this.orderno.Border.Class = "TextBoxBorder";
            this.orderno.Location = new System.Drawing.Point(346, 70);
            this.orderno.Name = "orderno";
            this.orderno.Number = false;
            this.orderno.Size = new System.Drawing.Size(167, 21);
            this.orderno.TabIndex = 50;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(274, 101);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(59, 12);
            this.myLabel7.TabIndex = 31;
            this.myLabel7.Text = "采购订单:";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lotno
            // 
            this.lotno.Border.Class = "TextBoxBorder";
            this.lotno.Location = new System.Drawing.Point(346, 124);
            this.lotno.Name = "lotno";
            this.lotno.Number = false;
            this.lotno.Size = new System.Drawing.Size(167, 21);
            this.lotno.TabIndex = 90;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(274, 74);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 11;
            this.myLabel2.Text = "供应厂商:";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pdno
            // 
            this.pdno.Border.Class = "TextBoxBorder";
            this.pdno.Location = new System.Drawing.Point(346, 97);
            this.pdno.Name = "pdno";
            this.pdno.Number = false;
            this.pdno.Size = new System.Drawing.Size(167, 21);
            this.pdno.TabIndex = 70;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(274, 128);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(35, 12);
            this.myLabel8.TabIndex = 81;
            this.myLabel8.Text = "批次:";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(274, 185);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(29, 12);
            this.myLabel10.TabIndex = 213;
            this.myLabel10.Text = "止日:";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // indate_ed
            // 
            this.indate_ed.AutoAdvance = true;
            this.indate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.indate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.indate_ed.ButtonDropDown.Visible = true;
            this.indate_ed.CustomFormat = "yyyy-M-d";
            this.indate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.indate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.indate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.indate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.indate_ed.Location = new System.Drawing.Point(346, 178);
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
            this.indate_ed.TabIndex = 130;
            // 
            // indate_bg
            // 
            this.indate_bg.AutoAdvance = true;
            this.indate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.indate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.indate_bg.ButtonDropDown.Visible = true;
            this.indate_bg.CustomFormat = "yyyy-M-d";
            this.indate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.indate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.indate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.indate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.indate_bg.Location = new System.Drawing.Point(85, 178);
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
            this.indate_bg.Size = new System.Drawing.Size(167, 21);
            this.indate_bg.TabIndex = 120;
            // 
            // myLabel26
            // 
            this.myLabel26.AutoSize = true;
            this.myLabel26.BackColor = System.Drawing.Color.Transparent;
            this.myLabel26.Location = new System.Drawing.Point(11, 182);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.ShowBordColor = false;
            this.myLabel26.Size = new System.Drawing.Size(59, 12);
            this.myLabel26.TabIndex = 211;
            this.myLabel26.Text = "起始日期:";
            this.myLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // billno
            // 
            this.billno.Border.Class = "TextBoxBorder";
            this.billno.Location = new System.Drawing.Point(85, 16);
            this.billno.Name = "billno";
            this.billno.Number = false;
            this.billno.Size = new System.Drawing.Size(167, 21);
            this.billno.TabIndex = 0;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(11, 128);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(47, 12);
            this.myLabel1.TabIndex = 125;
            this.myLabel1.Text = "物料号:";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(274, 20);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(59, 12);
            this.myLabel16.TabIndex = 121;
            this.myLabel16.Text = "客户代码:";
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // whsname
            // 
            this.whsname.DisplayField = "whsname";
            this.whsname.DisplayMember = "whsid";
            this.whsname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.whsname.Dt = null;
            this.whsname.FormattingEnabled = true;
            this.whsname.IsExists = true;
            this.whsname.ItemHeight = 15;
            this.whsname.Location = new System.Drawing.Point(346, 43);
            this.whsname.Name = "whsname";
            this.whsname.PopAutosize = true;
            this.whsname.SetColName = "whsid";
            this.whsname.SetFilterCol = "whsname";
            this.whsname.Size = new System.Drawing.Size(167, 21);
            this.whsname.TabIndex = 30;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.Location = new System.Drawing.Point(274, 47);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new System.Drawing.Size(59, 12);
            this.myLabel15.TabIndex = 111;
            this.myLabel15.Text = "所属仓库:";
            this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // placeno
            // 
            this.placeno.Border.Class = "TextBoxBorder";
            this.placeno.Location = new System.Drawing.Point(85, 43);
            this.placeno.Name = "placeno";
            this.placeno.Number = false;
            this.placeno.Size = new System.Drawing.Size(167, 21);
            this.placeno.TabIndex = 20;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(11, 47);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(59, 12);
            this.myLabel13.TabIndex = 91;
            this.myLabel13.Text = "仓位代码:";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sealno
            // 
            this.sealno.Border.Class = "TextBoxBorder";
            this.sealno.Location = new System.Drawing.Point(85, 97);
            this.sealno.Name = "sealno";
            this.sealno.Number = false;
            this.sealno.Size = new System.Drawing.Size(167, 21);
            this.sealno.TabIndex = 60;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(11, 101);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(59, 12);
            this.myLabel5.TabIndex = 81;
            this.myLabel5.Text = "密封条号:";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // instoreno
            // 
            this.instoreno.Border.Class = "TextBoxBorder";
            this.instoreno.Location = new System.Drawing.Point(85, 70);
            this.instoreno.Name = "instoreno";
            this.instoreno.Number = false;
            this.instoreno.Size = new System.Drawing.Size(167, 21);
            this.instoreno.TabIndex = 40;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(11, 74);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 31;
            this.myLabel4.Text = "入库单号:";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(11, 20);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 21;
            this.myLabel3.Text = "进货单号:";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmStatHistoryWhsPdQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(183)))), ((int)(((byte)(214)))));
            this.ClientSize = new System.Drawing.Size(548, 287);
            this.Name = "FrmStatHistoryWhsPdQry";
            this.Text = "库存副料仓库收发存查询";
            this.Load += new System.EventHandler(this.FrmStatHistoryWhsPdQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate_bg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Find;
        private System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyTextBox orderno;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox cspdno;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyTextBox pdno;
        private MyControls.MyLabel myLabel7;
        private MyControls.MyTextBox pdname;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyTextBox placeno;
        private MyControls.MyLabel myLabel13;
        private MyControls.MyComBox whsname;
        private MyControls.MyLabel myLabel15;
        private MyControls.MyTextBox csno;
        private MyControls.MyLabel myLabel16;
        private MyControls.MyTextBox billno;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyDateTimePaicker indate_bg;
        private MyControls.MyLabel myLabel26;
        protected MyControls.MyLabel myLabel10;
        private MyControls.MyDateTimePaicker indate_ed;
        private MyControls.MyTextBox sealno;
        private MyControls.MyLabel myLabel5;
        private MyControls.MyTextBox instoreno;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyFlatButton Btn_FindCsno;
        private MyControls.MyTextBox lotno;
        private MyControls.MyLabel myLabel8;
        private MyControls.MyTextBox spec;
        private MyControls.MyLabel myLabel6;
    }
}
