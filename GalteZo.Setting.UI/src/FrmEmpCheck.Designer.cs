namespace GalteZo.Setting.UI
{
    partial class FrmEmpCheck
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmpCheck));
            this.GroupMain = new System.Windows.Forms.GroupBox();
            this.CheckResult = new MyControls.MyTextBox();
            this.CheckType = new MyControls.MyTextBox();
            this.Checkman = new MyControls.MyTextBox();
            this.Reason = new MyControls.MyTextBox();
            this.Btn_Sh = new MyControls.MyFlatButton();
            this.Bduty = new MyControls.MyTextBox();
            this.dept = new MyControls.MyComBox();
            this.Checkday = new MyControls.MyDateTimePaicker();
            this.UserName = new MyControls.MyTextBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel9 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.memo = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.Checkday)).BeginInit();
            this.SuspendLayout();
            // PanrentPanel
            this.PanrentPanel.Controls.Add(this.GroupMain);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_save);
            this.PanrentPanel.Size = new System.Drawing.Size(515, 249);
            // GroupMain
            this.GroupMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GroupMain.Controls.Add(this.CheckResult);
            this.GroupMain.Controls.Add(this.CheckType);
            this.GroupMain.Controls.Add(this.Checkman);
            this.GroupMain.Controls.Add(this.Reason);
            this.GroupMain.Controls.Add(this.Btn_Sh);
            this.GroupMain.Controls.Add(this.Bduty);
            this.GroupMain.Controls.Add(this.dept);
            this.GroupMain.Controls.Add(this.Checkday);
            this.GroupMain.Controls.Add(this.UserName);
            this.GroupMain.Controls.Add(this.myLabel13);
            this.GroupMain.Controls.Add(this.myLabel4);
            this.GroupMain.Controls.Add(this.myLabel9);
            this.GroupMain.Controls.Add(this.myLabel10);
            this.GroupMain.Controls.Add(this.myLabel2);
            this.GroupMain.Controls.Add(this.myLabel5);
            this.GroupMain.Controls.Add(this.memo);
            this.GroupMain.Controls.Add(this.myLabel3);
            this.GroupMain.Controls.Add(this.myLabel15);
            this.GroupMain.Controls.Add(this.myLabel12);
            this.GroupMain.Controls.Add(this.myLabel11);
            this.GroupMain.Controls.Add(this.Bdept);
            this.GroupMain.Controls.Add(this.UserNO);
            this.GroupMain.Controls.Add(this.myLabel1);
            this.GroupMain.Location = new System.Drawing.Point(9, 3);
            this.GroupMain.Name = "GroupMain";
            this.GroupMain.Size = new System.Drawing.Size(497, 209);
            this.GroupMain.TabIndex = 0;
            this.GroupMain.TabStop = false;
            // CheckResult
            this.CheckResult.Border.Class = "TextBoxBorder";
            this.CheckResult.ForeColor = System.Drawing.Color.Blue;
            this.CheckResult.Location = new System.Drawing.Point(315, 127);
            this.CheckResult.Name = "CheckResult";
            this.CheckResult.Number = false;
            this.CheckResult.Size = new System.Drawing.Size(167, 21);
            this.CheckResult.TabIndex = 90;
            // CheckType
            this.CheckType.Border.Class = "TextBoxBorder";
            this.CheckType.Location = new System.Drawing.Point(71, 127);
            this.CheckType.Name = "CheckType";
            this.CheckType.Number = false;
            this.CheckType.Size = new System.Drawing.Size(179, 21);
            this.CheckType.TabIndex = 80;
            // Checkman
            this.Checkman.Border.Class = "TextBoxBorder";
            this.Checkman.Location = new System.Drawing.Point(315, 97);
            this.Checkman.Name = "Checkman";
            this.Checkman.Number = false;
            this.Checkman.Size = new System.Drawing.Size(167, 21);
            this.Checkman.TabIndex = 70;
            // Reason
            this.Reason.Border.Class = "TextBoxBorder";
            this.Reason.ForeColor = System.Drawing.Color.Blue;
            this.Reason.Location = new System.Drawing.Point(71, 70);
            this.Reason.Name = "Reason";
            this.Reason.Number = false;
            this.Reason.Size = new System.Drawing.Size(177, 21);
            this.Reason.TabIndex = 40;
            // Btn_Sh
            this.Btn_Sh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Sh.BackColor = System.Drawing.SystemColors.Control;
            this.Btn_Sh.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Sh.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_Sh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.Btn_Sh.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Sh.Image")));
            this.Btn_Sh.ImageHeight = 14;
            this.Btn_Sh.ImageWidth = 14;
            this.Btn_Sh.Location = new System.Drawing.Point(231, 20);
            this.Btn_Sh.Name = "Btn_Sh";
            this.Btn_Sh.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_Sh.Size = new System.Drawing.Size(15, 15);
            this.Btn_Sh.TabIndex = 603;
            this.Btn_Sh.TabStop = false;
            this.Btn_Sh.Tag = "";
            this.Btn_Sh.UseVisualStyleBackColor = false;
            this.Btn_Sh.Click += new System.EventHandler(this.Btn_Sh_Click);
            // Bduty
            this.Bduty.Border.Class = "TextBoxBorder";
            this.Bduty.ForeColor = System.Drawing.Color.Black;
            this.Bduty.Location = new System.Drawing.Point(315, 43);
            this.Bduty.Name = "Bduty";
            this.Bduty.Number = false;
            this.Bduty.ReadOnly = true;
            this.Bduty.Size = new System.Drawing.Size(167, 21);
            this.Bduty.TabIndex = 30;
            // dept
            this.dept.DisplayField = "KID";
            this.dept.DisplayMember = "Text";
            this.dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept.Dt = null;
            this.dept.ForeColor = System.Drawing.Color.Black;
            this.dept.FormattingEnabled = true;
            this.dept.IsExists = true;
            this.dept.ItemHeight = 15;
            this.dept.Location = new System.Drawing.Point(71, 97);
            this.dept.Name = "dept";
            this.dept.PopAutosize = true;
            this.dept.SetColName = "KID";
            this.dept.SetFilterCol = "kid";
            this.dept.Size = new System.Drawing.Size(177, 21);
            this.dept.TabIndex = 60;
            // Checkday
            this.Checkday.AutoAdvance = true;
            this.Checkday.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Checkday.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Checkday.ButtonDropDown.Visible = true;
            this.Checkday.CustomFormat = "yyyy-MM-dd";
            this.Checkday.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.Checkday.DisabledForeColor = System.Drawing.Color.Black;
            this.Checkday.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.Checkday.ForeColor = System.Drawing.Color.Blue;
            this.Checkday.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.Checkday.Location = new System.Drawing.Point(315, 70);
            this.Checkday.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Checkday.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Checkday.MonthCalendar.ClearButtonVisible = true;
            this.Checkday.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Checkday.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Checkday.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Checkday.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Checkday.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Checkday.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Checkday.MonthCalendar.DisplayMonth = new System.DateTime(2011, 11, 1, 0, 0, 0, 0);
            this.Checkday.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Checkday.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Checkday.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Checkday.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Checkday.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Checkday.MonthCalendar.TodayButtonVisible = true;
            this.Checkday.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Checkday.Name = "Checkday";
            this.Checkday.Size = new System.Drawing.Size(167, 21);
            this.Checkday.TabIndex = 50;
            // UserName
            this.UserName.Border.Class = "TextBoxBorder";
            this.UserName.ForeColor = System.Drawing.Color.Black;
            this.UserName.Location = new System.Drawing.Point(315, 16);
            this.UserName.Name = "UserName";
            this.UserName.Number = false;
            this.UserName.ReadOnly = true;
            this.UserName.Size = new System.Drawing.Size(167, 21);
            this.UserName.TabIndex = 10;
            // myLabel13
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.ForeColor = System.Drawing.Color.Blue;
            this.myLabel13.Location = new System.Drawing.Point(10, 72);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(53, 12);
            this.myLabel13.TabIndex = 0;
            this.myLabel13.Text = "体检原因";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // myLabel4
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = System.Drawing.Color.Blue;
            this.myLabel4.Location = new System.Drawing.Point(254, 72);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "总检日期";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // myLabel9
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.ForeColor = System.Drawing.Color.Black;
            this.myLabel9.Location = new System.Drawing.Point(10, 99);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(53, 12);
            this.myLabel9.TabIndex = 0;
            this.myLabel9.Text = "检查科室";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // myLabel10
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.ForeColor = System.Drawing.Color.Black;
            this.myLabel10.Location = new System.Drawing.Point(10, 45);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(47, 12);
            this.myLabel10.TabIndex = 0;
            this.myLabel10.Text = "岗位名称";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // myLabel2
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.ForeColor = System.Drawing.Color.Black;
            this.myLabel2.Location = new System.Drawing.Point(254, 18);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "体检人员";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // myLabel5
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.ForeColor = System.Drawing.Color.Blue;
            this.myLabel5.Location = new System.Drawing.Point(254, 129);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(53, 12);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "体检结果";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // memo
            this.memo.Border.Class = "TextBoxBorder";
            this.memo.Location = new System.Drawing.Point(71, 157);
            this.memo.Multiline = true;
            this.memo.Name = "memo";
            this.memo.Number = false;
            this.memo.Size = new System.Drawing.Size(411, 45);
            this.memo.TabIndex = 100;
            // myLabel3
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(10, 129);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "体检类别";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // myLabel15
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.Location = new System.Drawing.Point(10, 159);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new System.Drawing.Size(53, 12);
            this.myLabel15.TabIndex = 0;
            this.myLabel15.Text = "　备　注";
            this.myLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // myLabel12
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(256, 99);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(53, 12);
            this.myLabel12.TabIndex = 0;
            this.myLabel12.Text = "总检人　";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // myLabel11
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.ForeColor = System.Drawing.Color.Black;
            this.myLabel11.Location = new System.Drawing.Point(254, 45);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = false;
            this.myLabel11.Size = new System.Drawing.Size(53, 12);
            this.myLabel11.TabIndex = 0;
            this.myLabel11.Text = "　　职位";
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Bdept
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
            // UserNO
            this.UserNO.Border.Class = "TextBoxBorder";
            this.UserNO.ForeColor = System.Drawing.Color.Black;
            this.UserNO.Location = new System.Drawing.Point(71, 16);
            this.UserNO.Name = "UserNO";
            this.UserNO.Number = false;
            this.UserNO.ReadOnly = true;
            this.UserNO.Size = new System.Drawing.Size(177, 21);
            this.UserNO.TabIndex = 0;
            // myLabel1
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ForeColor = System.Drawing.Color.Black;
            this.myLabel1.Location = new System.Drawing.Point(10, 18);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "体检人号";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Btn_save
            this.Btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_save.Location = new System.Drawing.Point(369, 217);
            this.Btn_save.Name = "Btn_save";
            this.Btn_save.Size = new System.Drawing.Size(58, 25);
            this.Btn_save.TabIndex = 18;
            this.Btn_save.Text = "保   存";
            this.Btn_save.UseVisualStyleBackColor = false;
            this.Btn_save.Click += new System.EventHandler(this.Btn_Save_Click);
            // Btn_Close
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(431, 217);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 22;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关   闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // FrmEmpCheck
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 276);
            this.Name = "FrmEmpCheck";
            this.Text = "员工体检";
            this.Load += new System.EventHandler(this.Frm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.GroupMain.ResumeLayout(false);
            this.GroupMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Checkday)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private MyControls.MyDateTimePaicker Checkday;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox Bduty;
        private MyControls.MyLabel myLabel9;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyFlatButton Btn_Sh;
        private MyControls.MyLabel myLabel5;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyTextBox CheckResult;
        private MyControls.MyTextBox CheckType;
        private MyControls.MyTextBox Checkman;
        private MyControls.MyTextBox Reason;
    }
}
