namespace GalteZo.Setting.UI
{
    partial class FrmEmpMove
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmpMove));
            this.GroupMain = new System.Windows.Forms.GroupBox();
            this.Btn_Sh = new MyControls.MyFlatButton();
            this.Bduty = new MyControls.MyTextBox();
            this.duty = new MyControls.MyComBox();
            this.Reason = new MyControls.MyComBox();
            this.dept = new MyControls.MyComBox();
            this.Moveday = new MyControls.MyDateTimePaicker();
            this.UserName = new MyControls.MyTextBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel9 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.memo = new MyControls.MyTextBox();
            this.myLabel15 = new MyControls.MyLabel();
            this.myLabel12 = new MyControls.MyLabel();
            this.myLabel11 = new MyControls.MyLabel();
            this.Bdept = new MyControls.MyTextBox();
            this.UserNO = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_save = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.GroupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Moveday)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.GroupMain);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_save);
            this.PanrentPanel.Size = new System.Drawing.Size(515, 243);
            // 
            // GroupMain
            // 
            this.GroupMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GroupMain.Controls.Add(this.Btn_Sh);
            this.GroupMain.Controls.Add(this.Bduty);
            this.GroupMain.Controls.Add(this.duty);
            this.GroupMain.Controls.Add(this.Reason);
            this.GroupMain.Controls.Add(this.dept);
            this.GroupMain.Controls.Add(this.Moveday);
            this.GroupMain.Controls.Add(this.UserName);
            this.GroupMain.Controls.Add(this.myLabel13);
            this.GroupMain.Controls.Add(this.myLabel4);
            this.GroupMain.Controls.Add(this.myLabel9);
            this.GroupMain.Controls.Add(this.myLabel10);
            this.GroupMain.Controls.Add(this.myLabel2);
            this.GroupMain.Controls.Add(this.memo);
            this.GroupMain.Controls.Add(this.myLabel15);
            this.GroupMain.Controls.Add(this.myLabel12);
            this.GroupMain.Controls.Add(this.myLabel11);
            this.GroupMain.Controls.Add(this.Bdept);
            this.GroupMain.Controls.Add(this.UserNO);
            this.GroupMain.Controls.Add(this.myLabel1);
            this.GroupMain.Location = new System.Drawing.Point(9, 3);
            this.GroupMain.Name = "GroupMain";
            this.GroupMain.Size = new System.Drawing.Size(497, 197);
            this.GroupMain.TabIndex = 0;
            this.GroupMain.TabStop = false;
            // 
            // Btn_Sh
            // 
            this.Btn_Sh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Sh.BackColor = System.Drawing.SystemColors.Control;
            this.Btn_Sh.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_Sh.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_Sh.BorderColor = System.Drawing.Color.FromArgb(179, 199, 225);
            this.Btn_Sh.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Sh.Image")));
            this.Btn_Sh.ImageHeight = 14;
            this.Btn_Sh.ImageWidth = 14;
            this.Btn_Sh.Location = new System.Drawing.Point(231, 20);
            this.Btn_Sh.Name = "Btn_Sh";
            this.Btn_Sh.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_Sh.Size = new System.Drawing.Size(15, 15);
            this.Btn_Sh.TabIndex = 603;
            this.Btn_Sh.TabStop = false;
            this.Btn_Sh.Tag = "";
            this.Btn_Sh.UseVisualStyleBackColor = false;
            this.Btn_Sh.Click += new System.EventHandler(this.Btn_Sh_Click);
            // 
            // Bduty
            // 
            this.Bduty.Border.Class = "TextBoxBorder";
            this.Bduty.ForeColor = System.Drawing.Color.Black;
            this.Bduty.Location = new System.Drawing.Point(315, 43);
            this.Bduty.Name = "Bduty";
            this.Bduty.Number = false;
            this.Bduty.ReadOnly = true;
            this.Bduty.Size = new System.Drawing.Size(167, 21);
            this.Bduty.TabIndex = 30;
            // 
            // duty
            // 
            this.duty.DisplayField = "";
            this.duty.DisplayMember = "Text";
            this.duty.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.duty.Dt = null;
            this.duty.FormattingEnabled = true;
            this.duty.IsExists = true;
            this.duty.ItemHeight = 15;
            this.duty.Location = new System.Drawing.Point(315, 97);
            this.duty.Name = "duty";
            this.duty.PopAutosize = true;
            this.duty.SetColName = "";
            this.duty.SetFilterCol = "";
            this.duty.Size = new System.Drawing.Size(167, 21);
            this.duty.TabIndex = 70;
            // 
            // Reason
            // 
            this.Reason.DisplayField = "";
            this.Reason.DisplayMember = "Text";
            this.Reason.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Reason.Dt = null;
            this.Reason.FormattingEnabled = true;
            this.Reason.IsExists = true;
            this.Reason.ItemHeight = 15;
            this.Reason.Location = new System.Drawing.Point(71, 70);
            this.Reason.Name = "Reason";
            this.Reason.PopAutosize = true;
            this.Reason.SetColName = "";
            this.Reason.SetFilterCol = "";
            this.Reason.Size = new System.Drawing.Size(177, 21);
            this.Reason.TabIndex = 40;
            // 
            // dept
            // 
            this.dept.DisplayField = "";
            this.dept.DisplayMember = "Text";
            this.dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept.Dt = null;
            this.dept.ForeColor = System.Drawing.Color.Blue;
            this.dept.FormattingEnabled = true;
            this.dept.IsExists = true;
            this.dept.ItemHeight = 15;
            this.dept.Location = new System.Drawing.Point(71, 97);
            this.dept.Name = "dept";
            this.dept.PopAutosize = true;
            this.dept.SetColName = "";
            this.dept.SetFilterCol = "";
            this.dept.Size = new System.Drawing.Size(177, 21);
            this.dept.TabIndex = 60;
            // 
            // Moveday
            // 
            this.Moveday.AutoAdvance = true;
            this.Moveday.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Moveday.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Moveday.ButtonDropDown.Visible = true;
            this.Moveday.CustomFormat = "";
            this.Moveday.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.Moveday.DisabledForeColor = System.Drawing.Color.Black;
            this.Moveday.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
            this.Moveday.ForeColor = System.Drawing.Color.Blue;
            this.Moveday.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.Moveday.Location = new System.Drawing.Point(315, 70);
            this.Moveday.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Moveday.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Moveday.MonthCalendar.ClearButtonVisible = true;
            this.Moveday.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Moveday.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Moveday.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Moveday.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Moveday.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Moveday.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Moveday.MonthCalendar.DisplayMonth = new System.DateTime(2011, 11, 1, 0, 0, 0, 0);
            this.Moveday.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Moveday.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Moveday.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Moveday.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Moveday.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Moveday.MonthCalendar.TodayButtonVisible = true;
            this.Moveday.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Moveday.Name = "Moveday";
            this.Moveday.Size = new System.Drawing.Size(167, 21);
            this.Moveday.TabIndex = 50;
            // 
            // UserName
            // 
            this.UserName.Border.Class = "TextBoxBorder";
            this.UserName.ForeColor = System.Drawing.Color.Black;
            this.UserName.Location = new System.Drawing.Point(315, 16);
            this.UserName.Name = "UserName";
            this.UserName.Number = false;
            this.UserName.ReadOnly = true;
            this.UserName.Size = new System.Drawing.Size(167, 21);
            this.UserName.TabIndex = 10;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(10, 72);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(53, 12);
            this.myLabel13.TabIndex = 0;
            this.myLabel13.Text = "";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = System.Drawing.Color.Blue;
            this.myLabel4.Location = new System.Drawing.Point(254, 72);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.ForeColor = System.Drawing.Color.Blue;
            this.myLabel9.Location = new System.Drawing.Point(10, 99);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(53, 12);
            this.myLabel9.TabIndex = 0;
            this.myLabel9.Text = "";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.ForeColor = System.Drawing.Color.Black;
            this.myLabel10.Location = new System.Drawing.Point(10, 45);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(53, 12);
            this.myLabel10.TabIndex = 0;
            this.myLabel10.Text = "";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.ForeColor = System.Drawing.Color.Black;
            this.myLabel2.Location = new System.Drawing.Point(254, 18);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memo
            // 
            this.memo.Border.Class = "TextBoxBorder";
            this.memo.Location = new System.Drawing.Point(71, 127);
            this.memo.Multiline = true;
            this.memo.Name = "memo";
            this.memo.Number = false;
            this.memo.Size = new System.Drawing.Size(411, 59);
            this.memo.TabIndex = 80;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.Location = new System.Drawing.Point(10, 129);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new System.Drawing.Size(53, 12);
            this.myLabel15.TabIndex = 0;
            this.myLabel15.Text = "";
            this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(256, 99);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(53, 12);
            this.myLabel12.TabIndex = 0;
            this.myLabel12.Text = "";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.ForeColor = System.Drawing.Color.Black;
            this.myLabel11.Location = new System.Drawing.Point(254, 45);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = false;
            this.myLabel11.Size = new System.Drawing.Size(53, 12);
            this.myLabel11.TabIndex = 0;
            this.myLabel11.Text = "";
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Bdept
            // 
            this.Bdept.AcceptsReturn = true;
            this.Bdept.Border.Class = "TextBoxBorder";
            this.Bdept.ForeColor = System.Drawing.Color.Black;
            this.Bdept.Location = new System.Drawing.Point(71, 43);
            this.Bdept.Name = "Bdept";
            this.Bdept.Number = false;
            this.Bdept.ReadOnly = true;
            this.Bdept.Size = new System.Drawing.Size(177, 21);
            this.Bdept.TabIndex = 20;
            this.Bdept.TabStop = false;
            // 
            // UserNO
            // 
            this.UserNO.Border.Class = "TextBoxBorder";
            this.UserNO.ForeColor = System.Drawing.Color.Black;
            this.UserNO.Location = new System.Drawing.Point(71, 16);
            this.UserNO.Name = "UserNO";
            this.UserNO.Number = false;
            this.UserNO.ReadOnly = true;
            this.UserNO.Size = new System.Drawing.Size(177, 21);
            this.UserNO.TabIndex = 0;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ForeColor = System.Drawing.Color.Black;
            this.myLabel1.Location = new System.Drawing.Point(10, 18);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_save
            // 
            this.Btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_save.Location = new System.Drawing.Point(369, 206);
            this.Btn_save.Name = "Btn_save";
            this.Btn_save.Size = new System.Drawing.Size(58, 25);
            this.Btn_save.TabIndex = 18;
            this.Btn_save.Text = "";
            this.Btn_save.UseVisualStyleBackColor = false;
            this.Btn_save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(431, 206);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 22;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // FrmEmpMove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 270);
            this.Name = "FrmEmpMove";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.GroupMain.ResumeLayout(false);
            this.GroupMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Moveday)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox GroupMain;
        private MyControls.MyButton Btn_save;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox UserName;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox UserNO;
        private MyControls.MyTextBox Bdept;
        private MyControls.MyLabel myLabel10;
        private MyControls.MyLabel myLabel11;
        private MyControls.MyLabel myLabel13;
        private MyControls.MyTextBox memo;
        private MyControls.MyLabel myLabel15;
        private MyControls.MyComBox dept;
        private MyControls.MyComBox duty;
        private MyControls.MyComBox Reason;
        private MyControls.MyDateTimePaicker Moveday;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox Bduty;
        private MyControls.MyLabel myLabel9;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyFlatButton Btn_Sh;
    }
}
