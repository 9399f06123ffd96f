using MyControls;

namespace GalteZo.Setting.UI
{
    partial class FrmEmpRandpQry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Randpday_ed = new MyControls.MyDateTimePaicker();
            this.Randpday_bg = new MyControls.MyDateTimePaicker();
            this.myLabel3 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.dept = new MyControls.MyComBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.UserNO = new MyControls.MyTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.Reason = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.UserName = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.myButton1 = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Randpday_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Randpday_bg)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox2);
            this.PanrentPanel.Controls.Add(this.myButton1);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(459, 176);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Randpday_ed);
            this.groupBox2.Controls.Add(this.Randpday_bg);
            this.groupBox2.Controls.Add(this.myLabel3);
            this.groupBox2.Controls.Add(this.myLabel5);
            this.groupBox2.Controls.Add(this.dept);
            this.groupBox2.Controls.Add(this.myLabel4);
            this.groupBox2.Controls.Add(this.UserNO);
            this.groupBox2.Controls.Add(this.myLabel6);
            this.groupBox2.Controls.Add(this.Reason);
            this.groupBox2.Controls.Add(this.myLabel2);
            this.groupBox2.Controls.Add(this.UserName);
            this.groupBox2.Controls.Add(this.myLabel1);
            this.groupBox2.Location = new System.Drawing.Point(11, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(429, 127);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // Randpday_ed
            // 
            this.Randpday_ed.AutoAdvance = true;
            this.Randpday_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Randpday_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Randpday_ed.ButtonDropDown.Visible = true;
            this.Randpday_ed.CustomFormat = "yyyy-MM-dd";
            this.Randpday_ed.DisabledBackColor = System.Drawing.Color.White;
            this.Randpday_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.Randpday_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.MaintainSelection;
            this.Randpday_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.Randpday_ed.Location = new System.Drawing.Point(282, 84);
            this.Randpday_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Randpday_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Randpday_ed.MonthCalendar.ClearButtonVisible = true;
            this.Randpday_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Randpday_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Randpday_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Randpday_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Randpday_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Randpday_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Randpday_ed.MonthCalendar.DisplayMonth = new System.DateTime(2014, 2, 1, 0, 0, 0, 0);
            this.Randpday_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Randpday_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Randpday_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Randpday_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Randpday_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Randpday_ed.MonthCalendar.TodayButtonVisible = true;
            this.Randpday_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Randpday_ed.Name = "Randpday_ed";
            this.Randpday_ed.Size = new System.Drawing.Size(137, 21);
            this.Randpday_ed.TabIndex = 23;
            // 
            // Randpday_bg
            // 
            this.Randpday_bg.AutoAdvance = true;
            this.Randpday_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Randpday_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Randpday_bg.ButtonDropDown.Visible = true;
            this.Randpday_bg.CustomFormat = "yyyy-MM-dd";
            this.Randpday_bg.DisabledBackColor = System.Drawing.Color.White;
            this.Randpday_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.Randpday_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.MaintainSelection;
            this.Randpday_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.Randpday_bg.Location = new System.Drawing.Point(71, 85);
            this.Randpday_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Randpday_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Randpday_bg.MonthCalendar.ClearButtonVisible = true;
            this.Randpday_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Randpday_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Randpday_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Randpday_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Randpday_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Randpday_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Randpday_bg.MonthCalendar.DisplayMonth = new System.DateTime(2014, 2, 1, 0, 0, 0, 0);
            this.Randpday_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Randpday_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Randpday_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Randpday_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Randpday_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Randpday_bg.MonthCalendar.TodayButtonVisible = true;
            this.Randpday_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Randpday_bg.Name = "Randpday_bg";
            this.Randpday_bg.Size = new System.Drawing.Size(136, 21);
            this.Randpday_bg.TabIndex = 22;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(221, 90);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(23, 12);
            this.myLabel3.TabIndex = 20;
            this.myLabel3.Text = "日期";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(10, 90);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(59, 12);
            this.myLabel5.TabIndex = 21;
            this.myLabel5.Text = "请假日期从";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dept
            // 
            this.dept.DisplayField = "DEPT_NAME";
            this.dept.DisplayMember = "Value";
            this.dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept.Dt = null;
            this.dept.FormattingEnabled = true;
            this.dept.IsExists = true;
            this.dept.ItemHeight = 15;
            this.dept.Location = new System.Drawing.Point(71, 52);
            this.dept.Name = "dept";
            this.dept.PopAutosize = true;
            this.dept.SetColName = "DEPT_NO";
            this.dept.SetFilterCol = "";
            this.dept.Size = new System.Drawing.Size(136, 21);
            this.dept.TabIndex = 5;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(10, 55);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 19;
            this.myLabel4.Text = "所在部门";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UserNO
            // 
            this.UserNO.Border.Class = "TextBoxBorder";
            this.UserNO.Location = new System.Drawing.Point(71, 19);
            this.UserNO.Name = "UserNO";
            this.UserNO.Number = false;
            this.UserNO.Size = new System.Drawing.Size(136, 21);
            this.UserNO.TabIndex = 0;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(10, 21);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 15;
            this.myLabel6.Text = "员工工号";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Reason
            // 
            this.Reason.Border.Class = "TextBoxBorder";
            this.Reason.Location = new System.Drawing.Point(282, 52);
            this.Reason.Name = "Reason";
            this.Reason.Number = false;
            this.Reason.Size = new System.Drawing.Size(137, 21);
            this.Reason.TabIndex = 3;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(220, 55);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 18;
            this.myLabel2.Text = "请假原因";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UserName
            // 
            this.UserName.Border.Class = "TextBoxBorder";
            this.UserName.Location = new System.Drawing.Point(282, 20);
            this.UserName.Name = "UserName";
            this.UserName.Number = false;
            this.UserName.Size = new System.Drawing.Size(137, 21);
            this.UserName.TabIndex = 1;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(217, 21);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 17;
            this.myLabel1.Text = "员工姓名";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Qry.Location = new System.Drawing.Point(280, 138);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(72, 25);
            this.Btn_Qry.TabIndex = 13;
            this.Btn_Qry.Text = "查 详";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // myButton1
            // 
            this.myButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myButton1.BackColor = System.Drawing.Color.Transparent;
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton1.Location = new System.Drawing.Point(358, 138);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(72, 25);
            this.myButton1.TabIndex = 13;
            this.myButton1.Text = "取 消";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // FrmEmpRandpQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 203);
            this.Name = "FrmEmpRandpQry";
            this.Text = "员工请假查询";
            this.Load += new System.EventHandler(this.FrmEmpRandpQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Randpday_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Randpday_bg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox2;
        private MyButton Btn_Qry;
        private MyButton myButton1;
        private MyComBox dept;
        private MyLabel myLabel4;
        private MyTextBox Reason;
        private MyLabel myLabel2;
        private MyTextBox UserName;
        private MyLabel myLabel1;
        private MyTextBox UserNO;
        private MyLabel myLabel6;
        private MyDateTimePaicker Randpday_ed;
        private MyDateTimePaicker Randpday_bg;
        private MyLabel myLabel3;
        private MyLabel myLabel5;
    }
}
