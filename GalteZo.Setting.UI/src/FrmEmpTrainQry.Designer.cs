namespace GalteZo.Setting.UI
{
    partial class FrmEmpTrainQry
    {
        private System.ComponentModel.IContainer components;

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
            groupBox2 = new System.Windows.Forms.GroupBox();
            PayAdjday_ed = new MyControls.MyDateTimePaicker();
            PayAdjday_bg = new MyControls.MyDateTimePaicker();
            myLabel3 = new MyControls.MyLabel();
            myLabel5 = new MyControls.MyLabel();
            dept = new MyControls.MyComBox();
            myLabel4 = new MyControls.MyLabel();
            UserNO = new MyControls.MyTextBox();
            myLabel6 = new MyControls.MyLabel();
            Reason = new MyControls.MyTextBox();
            myLabel2 = new MyControls.MyLabel();
            UserName = new MyControls.MyTextBox();
            myLabel1 = new MyControls.MyLabel();
            Btn_Qry = new MyControls.MyButton();
            myButton1 = new MyControls.MyButton();
            PanrentPanel.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PayAdjday_ed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PayAdjday_bg).BeginInit();
            SuspendLayout();
            // 
            // PanrentPanel
            // 
            PanrentPanel.Controls.Add(groupBox2);
            PanrentPanel.Controls.Add(myButton1);
            PanrentPanel.Controls.Add(Btn_Qry);
            PanrentPanel.Size = new System.Drawing.Size(459, 176);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(PayAdjday_ed);
            groupBox2.Controls.Add(PayAdjday_bg);
            groupBox2.Controls.Add(myLabel3);
            groupBox2.Controls.Add(myLabel5);
            groupBox2.Controls.Add(dept);
            groupBox2.Controls.Add(myLabel4);
            groupBox2.Controls.Add(UserNO);
            groupBox2.Controls.Add(myLabel6);
            groupBox2.Controls.Add(Reason);
            groupBox2.Controls.Add(myLabel2);
            groupBox2.Controls.Add(UserName);
            groupBox2.Controls.Add(myLabel1);
            groupBox2.Location = new System.Drawing.Point(11, 5);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(429, 127);
            groupBox2.TabIndex = 15;
            groupBox2.TabStop = false;
            // 
            // PayAdjday_ed
            // 
            PayAdjday_ed.AutoAdvance = true;
            PayAdjday_ed.BackgroundStyle.Class = "";
            PayAdjday_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            PayAdjday_ed.ButtonDropDown.Visible = true;
            PayAdjday_ed.CustomFormat = "yyyy-MM-dd";
            PayAdjday_ed.DisabledBackColor = System.Drawing.Color.White;
            PayAdjday_ed.DisabledForeColor = System.Drawing.Color.Black;
            PayAdjday_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            PayAdjday_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            PayAdjday_ed.Location = new System.Drawing.Point(282, 84);
            PayAdjday_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            PayAdjday_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            PayAdjday_ed.MonthCalendar.ClearButtonVisible = true;
            PayAdjday_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            PayAdjday_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            PayAdjday_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            PayAdjday_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            PayAdjday_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            PayAdjday_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            PayAdjday_ed.MonthCalendar.DisplayMonth = new System.DateTime(2014, 2, 1, 0, 0, 0, 0);
            PayAdjday_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            PayAdjday_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            PayAdjday_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            PayAdjday_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            PayAdjday_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            PayAdjday_ed.MonthCalendar.TodayButtonVisible = true;
            PayAdjday_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            PayAdjday_ed.Name = "PayAdjday_ed";
            PayAdjday_ed.Size = new System.Drawing.Size(137, 21);
            PayAdjday_ed.TabIndex = 23;
            // 
            // PayAdjday_bg
            // 
            PayAdjday_bg.AutoAdvance = true;
            PayAdjday_bg.BackgroundStyle.Class = "";
            PayAdjday_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            PayAdjday_bg.ButtonDropDown.Visible = true;
            PayAdjday_bg.CustomFormat = "yyyy-MM-dd";
            PayAdjday_bg.DisabledBackColor = System.Drawing.Color.White;
            PayAdjday_bg.DisabledForeColor = System.Drawing.Color.Black;
            PayAdjday_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            PayAdjday_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            PayAdjday_bg.Location = new System.Drawing.Point(71, 85);
            PayAdjday_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            PayAdjday_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            PayAdjday_bg.MonthCalendar.ClearButtonVisible = true;
            PayAdjday_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            PayAdjday_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            PayAdjday_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            PayAdjday_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            PayAdjday_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            PayAdjday_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            PayAdjday_bg.MonthCalendar.DisplayMonth = new System.DateTime(2014, 2, 1, 0, 0, 0, 0);
            PayAdjday_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            PayAdjday_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            PayAdjday_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            PayAdjday_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            PayAdjday_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            PayAdjday_bg.MonthCalendar.TodayButtonVisible = true;
            PayAdjday_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            PayAdjday_bg.Name = "PayAdjday_bg";
            PayAdjday_bg.Size = new System.Drawing.Size(136, 21);
            PayAdjday_bg.TabIndex = 22;
            // 
            // myLabel3
            // 
            myLabel3.AutoSize = true;
            myLabel3.BackColor = System.Drawing.Color.Transparent;
            myLabel3.Location = new System.Drawing.Point(221, 90);
            myLabel3.Name = "myLabel3";
            myLabel3.ShowBordColor = false;
            myLabel3.Size = new System.Drawing.Size(23, 12);
            myLabel3.TabIndex = 20;
            myLabel3.Text = "";
            myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel5
            // 
            myLabel5.AutoSize = true;
            myLabel5.BackColor = System.Drawing.Color.Transparent;
            myLabel5.Location = new System.Drawing.Point(10, 90);
            myLabel5.Name = "myLabel5";
            myLabel5.ShowBordColor = false;
            myLabel5.Size = new System.Drawing.Size(59, 12);
            myLabel5.TabIndex = 21;
            myLabel5.Text = "";
            myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dept
            // 
            dept.DisplayField = "";
            dept.DisplayMember = "";
            dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            dept.Dt = null;
            dept.FormattingEnabled = true;
            dept.IsExists = true;
            dept.ItemHeight = 15;
            dept.Location = new System.Drawing.Point(71, 52);
            dept.Name = "dept_no";
            dept.PopAutosize = true;
            dept.SetColName = "";
            dept.SetFilterCol = "";
            dept.Size = new System.Drawing.Size(136, 21);
            dept.TabIndex = 5;
            // 
            // myLabel4
            // 
            myLabel4.AutoSize = true;
            myLabel4.BackColor = System.Drawing.Color.Transparent;
            myLabel4.Location = new System.Drawing.Point(10, 55);
            myLabel4.Name = "myLabel4";
            myLabel4.ShowBordColor = false;
            myLabel4.Size = new System.Drawing.Size(59, 12);
            myLabel4.TabIndex = 19;
            myLabel4.Text = "";
            myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UserNO
            // 
            UserNO.Border.Class = "";
            UserNO.Location = new System.Drawing.Point(71, 19);
            UserNO.Name = "UserNO";
            UserNO.Number = false;
            UserNO.Size = new System.Drawing.Size(136, 21);
            UserNO.TabIndex = 0;
            // 
            // myLabel6
            // 
            myLabel6.AutoSize = true;
            myLabel6.BackColor = System.Drawing.Color.Transparent;
            myLabel6.Location = new System.Drawing.Point(10, 21);
            myLabel6.Name = "myLabel6";
            myLabel6.ShowBordColor = false;
            myLabel6.Size = new System.Drawing.Size(59, 12);
            myLabel6.TabIndex = 15;
            myLabel6.Text = "";
            myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Reason
            // 
            Reason.Border.Class = "";
            Reason.Location = new System.Drawing.Point(282, 52);
            Reason.Name = "Reason";
            Reason.Number = false;
            Reason.Size = new System.Drawing.Size(137, 21);
            Reason.TabIndex = 3;
            // 
            // myLabel2
            // 
            myLabel2.AutoSize = true;
            myLabel2.BackColor = System.Drawing.Color.Transparent;
            myLabel2.Location = new System.Drawing.Point(220, 55);
            myLabel2.Name = "myLabel2";
            myLabel2.ShowBordColor = false;
            myLabel2.Size = new System.Drawing.Size(59, 12);
            myLabel2.TabIndex = 18;
            myLabel2.Text = "";
            myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UserName
            // 
            UserName.Border.Class = "";
            UserName.Location = new System.Drawing.Point(282, 20);
            UserName.Name = "UserName";
            UserName.Number = false;
            UserName.Size = new System.Drawing.Size(137, 21);
            UserName.TabIndex = 1;
            // 
            // myLabel1
            // 
            myLabel1.AutoSize = true;
            myLabel1.BackColor = System.Drawing.Color.Transparent;
            myLabel1.Location = new System.Drawing.Point(217, 21);
            myLabel1.Name = "myLabel1";
            myLabel1.ShowBordColor = false;
            myLabel1.Size = new System.Drawing.Size(59, 12);
            myLabel1.TabIndex = 17;
            myLabel1.Text = "";
            myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Qry
            // 
            Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Btn_Qry.Location = new System.Drawing.Point(280, 138);
            Btn_Qry.Name = "Btn_Qry";
            Btn_Qry.Size = new System.Drawing.Size(72, 25);
            Btn_Qry.TabIndex = 13;
            Btn_Qry.Text = "";
            Btn_Qry.UseVisualStyleBackColor = false;
            Btn_Qry.Click += new System.EventHandler(Btn_Qry_Click);
            // 
            // myButton1
            // 
            myButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            myButton1.BackColor = System.Drawing.Color.Transparent;
            myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            myButton1.Location = new System.Drawing.Point(358, 138);
            myButton1.Name = "myButton1";
            myButton1.Size = new System.Drawing.Size(72, 25);
            myButton1.TabIndex = 13;
            myButton1.Text = "";
            myButton1.UseVisualStyleBackColor = false;
            myButton1.Click += new System.EventHandler(myButton1_Click);
            // 
            // FrmEmpTrainQry
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(461, 203);
            Name = "FrmEmpTrainQry";
            Text = "";
            Load += new System.EventHandler(FrmEmpTrainQry_Load);
            PanrentPanel.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PayAdjday_ed).EndInit();
            ((System.ComponentModel.ISupportInitialize)PayAdjday_bg).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton myButton1;
        private MyControls.MyComBox dept;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox Reason;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox UserName;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox UserNO;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyDateTimePaicker PayAdjday_ed;
        private MyControls.MyDateTimePaicker PayAdjday_bg;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyLabel myLabel5;
    }
}
