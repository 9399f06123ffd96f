namespace GalteZo.Master.UI
{
    partial class FrmPsdzQry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPsdzQry));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.username = new MyControls.MyTextBox();
            this.myLabel9 = new MyControls.MyLabel();
            this.Btn_FindCsno = new MyControls.MyFlatButton();
            this.billdate_ed = new MyControls.MyDateTimePaicker();
            this.billdate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel4 = new MyControls.MyLabel();
            this.Lbl_indate = new MyControls.MyLabel();
            this.billno = new MyControls.MyTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.PsJc = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.csname = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.myButton1 = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.billdate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.billdate_bg)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox2);
            this.PanrentPanel.Controls.Add(this.myButton1);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(455, 171);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.username);
            this.groupBox2.Controls.Add(this.myLabel9);
            this.groupBox2.Controls.Add(this.Btn_FindCsno);
            this.groupBox2.Controls.Add(this.billdate_ed);
            this.groupBox2.Controls.Add(this.billdate_bg);
            this.groupBox2.Controls.Add(this.myLabel4);
            this.groupBox2.Controls.Add(this.Lbl_indate);
            this.groupBox2.Controls.Add(this.billno);
            this.groupBox2.Controls.Add(this.myLabel6);
            this.groupBox2.Controls.Add(this.PsJc);
            this.groupBox2.Controls.Add(this.myLabel2);
            this.groupBox2.Controls.Add(this.csname);
            this.groupBox2.Controls.Add(this.myLabel1);
            this.groupBox2.Location = new System.Drawing.Point(11, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(434, 123);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // username
            // 
            this.username.Border.Class = "TextBoxBorder";
            this.username.Location = new System.Drawing.Point(293, 55);
            this.username.Name = "username";
            this.username.Number = false;
            this.username.Size = new System.Drawing.Size(129, 21);
            this.username.TabIndex = 410;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.Location = new System.Drawing.Point(222, 59);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(59, 12);
            this.myLabel9.TabIndex = 411;
            this.myLabel9.Text = "";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.Btn_FindCsno.Location = new System.Drawing.Point(401, 20);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindCsno.TabIndex = 409;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_FindCsno_Click);
            // 
            // billdate_ed
            // 
            this.billdate_ed.AutoAdvance = true;
            this.billdate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.billdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.billdate_ed.ButtonDropDown.Visible = true;
            this.billdate_ed.CustomFormat = "";
            this.billdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.billdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.billdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.billdate_ed.ForeColor = System.Drawing.Color.Black;
            this.billdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.billdate_ed.Location = new System.Drawing.Point(293, 88);
            this.billdate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.billdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.billdate_ed.MonthCalendar.ClearButtonVisible = true;
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.billdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.billdate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.billdate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.billdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.billdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.billdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.billdate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.billdate_ed.Name = "billdate_ed";
            this.billdate_ed.Size = new System.Drawing.Size(129, 21);
            this.billdate_ed.TabIndex = 210;
            // 
            // billdate_bg
            // 
            this.billdate_bg.AutoAdvance = true;
            this.billdate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.billdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.billdate_bg.ButtonDropDown.Visible = true;
            this.billdate_bg.CustomFormat = "";
            this.billdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.billdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.billdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.billdate_bg.ForeColor = System.Drawing.Color.Black;
            this.billdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.billdate_bg.Location = new System.Drawing.Point(83, 88);
            this.billdate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.billdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.billdate_bg.MonthCalendar.ClearButtonVisible = true;
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.billdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.billdate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.billdate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.billdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.billdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.billdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.billdate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.billdate_bg.Name = "billdate_bg";
            this.billdate_bg.Size = new System.Drawing.Size(128, 21);
            this.billdate_bg.TabIndex = 209;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = System.Drawing.Color.Black;
            this.myLabel4.Location = new System.Drawing.Point(234, 93);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(23, 12);
            this.myLabel4.TabIndex = 212;
            this.myLabel4.Text = "";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_indate
            // 
            this.Lbl_indate.AutoSize = true;
            this.Lbl_indate.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_indate.ForeColor = System.Drawing.Color.Black;
            this.Lbl_indate.Location = new System.Drawing.Point(7, 91);
            this.Lbl_indate.Name = "Lbl_indate";
            this.Lbl_indate.ShowBordColor = false;
            this.Lbl_indate.Size = new System.Drawing.Size(59, 12);
            this.Lbl_indate.TabIndex = 211;
            this.Lbl_indate.Text = "";
            this.Lbl_indate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // billno
            // 
            this.billno.Border.Class = "TextBoxBorder";
            this.billno.Location = new System.Drawing.Point(83, 20);
            this.billno.Name = "billno";
            this.billno.Number = false;
            this.billno.Size = new System.Drawing.Size(128, 21);
            this.billno.TabIndex = 0;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(7, 21);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(71, 12);
            this.myLabel6.TabIndex = 15;
            this.myLabel6.Text = "";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PsJc
            // 
            this.PsJc.Border.Class = "TextBoxBorder";
            this.PsJc.Location = new System.Drawing.Point(83, 55);
            this.PsJc.Name = "PsJc";
            this.PsJc.Number = false;
            this.PsJc.Size = new System.Drawing.Size(128, 21);
            this.PsJc.TabIndex = 3;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(7, 59);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(71, 12);
            this.myLabel2.TabIndex = 18;
            this.myLabel2.Text = "";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.Location = new System.Drawing.Point(293, 20);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new System.Drawing.Size(110, 21);
            this.csname.TabIndex = 1;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(222, 21);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 17;
            this.myLabel1.Text = "";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Qry.Location = new System.Drawing.Point(283, 135);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(72, 25);
            this.Btn_Qry.TabIndex = 13;
            this.Btn_Qry.Text = "";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // myButton1
            // 
            this.myButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myButton1.BackColor = System.Drawing.Color.Transparent;
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton1.Location = new System.Drawing.Point(361, 135);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(72, 25);
            this.myButton1.TabIndex = 13;
            this.myButton1.TabStop = false;
            this.myButton1.Text = "";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // FrmPsdzQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(461, 200);
            this.Name = "FrmPsdzQry";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmPsdzQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.billdate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.billdate_bg)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton myButton1;
        private MyControls.MyTextBox billno;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyTextBox PsJc;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox csname;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyDateTimePaicker billdate_ed;
        private MyControls.MyDateTimePaicker billdate_bg;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyLabel Lbl_indate;
        private MyControls.MyFlatButton Btn_FindCsno;
        private MyControls.MyTextBox username;
        private MyControls.MyLabel myLabel9;
    }
}
