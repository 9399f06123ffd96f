namespace GalteZo.Report.UI
{
    partial class FrmGatheringAccountQry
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGatheringAccountQry));
            this.dept = new MyControls.MyComBox();
            this.date_bg = new MyControls.MyDateTimePaicker();
            this.date_ed = new MyControls.MyDateTimePaicker();
            this.myLabel3 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.Btn_FindCsno = new System.Windows.Forms.PictureBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.csno = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.Btn_OnlyStill = new MyControls.MyCheckBox();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FindCsno)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Controls.Add(this.Btn_OnlyStill);
            this.PanrentPanel.Controls.Add(this.date_bg);
            this.PanrentPanel.Controls.Add(this.date_ed);
            this.PanrentPanel.Controls.Add(this.myLabel3);
            this.PanrentPanel.Controls.Add(this.myLabel4);
            this.PanrentPanel.Controls.Add(this.Btn_FindCsno);
            this.PanrentPanel.Controls.Add(this.myLabel2);
            this.PanrentPanel.Controls.Add(this.myLabel1);
            this.PanrentPanel.Controls.Add(this.csno);
            this.PanrentPanel.Controls.Add(this.dept);
            this.PanrentPanel.Size = new System.Drawing.Size(421, 165);
            // 
            // dept
            // 
            this.dept.DisplayField = "DisplayField";
            this.dept.DisplayMember = "DisplayMember";
            this.dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept.Dt = null;
            this.dept.FormattingEnabled = true;
            this.dept.IsExists = true;
            this.dept.ItemHeight = 15;
            this.dept.Location = new System.Drawing.Point(277, 30);
            this.dept.Name = "dept";
            this.dept.PopAutosize = true;
            this.dept.SetColName = "SetColName";
            this.dept.SetFilterCol = "SetFilterCol";
            this.dept.Size = new System.Drawing.Size(121, 21);
            this.dept.TabIndex = 10;
            // 
            // date_bg
            // 
            this.date_bg.AutoAdvance = true;
            this.date_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.date_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.date_bg.ButtonDropDown.Visible = true;
            this.date_bg.CustomFormat = "yyyy-MM-dd";
            this.date_bg.DisabledBackColor = System.Drawing.Color.White;
            this.date_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.date_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.date_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.date_bg.Location = new System.Drawing.Point(86, 65);
            this.date_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.date_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.date_bg.MonthCalendar.ClearButtonVisible = true;
            this.date_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.date_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.date_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.date_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.date_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.date_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.date_bg.MonthCalendar.DisplayMonth = new System.DateTime(2011, 5, 1, 0, 0, 0, 0);
            this.date_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.date_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.date_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.date_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.date_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.date_bg.MonthCalendar.TodayButtonVisible = true;
            this.date_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.date_bg.Name = "date_bg";
            this.date_bg.Size = new System.Drawing.Size(121, 21);
            this.date_bg.TabIndex = 20;
            // 
            // date_ed
            // 
            this.date_ed.AutoAdvance = true;
            this.date_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.date_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.date_ed.ButtonDropDown.Visible = true;
            this.date_ed.CustomFormat = "yyyy-MM-dd";
            this.date_ed.DisabledBackColor = System.Drawing.Color.White;
            this.date_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.date_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.date_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.date_ed.Location = new System.Drawing.Point(277, 65);
            this.date_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.date_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.date_ed.MonthCalendar.ClearButtonVisible = true;
            this.date_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.date_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.date_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.date_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.date_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.date_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.date_ed.MonthCalendar.DisplayMonth = new System.DateTime(2011, 5, 1, 0, 0, 0, 0);
            this.date_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.date_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.date_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.date_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.date_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.date_ed.MonthCalendar.TodayButtonVisible = true;
            this.date_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.date_ed.Name = "date_ed";
            this.date_ed.Size = new System.Drawing.Size(121, 21);
            this.date_ed.TabIndex = 30;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(23, 68);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.TabIndex = 99;
            this.myLabel3.Text = "开始日期";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(220, 65);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(41, 12);
            this.myLabel4.TabIndex = 100;
            this.myLabel4.Text = "结束日期";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Btn_FindCsno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_FindCsno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_FindCsno.Image")));
            this.Btn_FindCsno.Location = new System.Drawing.Point(188, 34);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.Size = new System.Drawing.Size(14, 14);
            this.Btn_FindCsno.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Btn_FindCsno.TabIndex = 102;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_FindCsno_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(23, 33);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 101;
            this.myLabel1.Text = "客户编号";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csno
            // 
            this.csno.BackColor = System.Drawing.Color.White;
            this.csno.Border.Class = "TextBoxBorder";
            this.csno.Location = new System.Drawing.Point(86, 30);
            this.csno.Name = "csno";
            this.csno.Number = false;
            this.csno.ReadOnly = true;
            this.csno.Size = new System.Drawing.Size(121, 21);
            this.csno.TabIndex = 0;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(217, 33);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.TabIndex = 101;
            this.myLabel2.Text = "收款部门";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_OnlyStill
            // 
            this.Btn_OnlyStill.AutoSize = true;
            this.Btn_OnlyStill.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.Btn_OnlyStill.Location = new System.Drawing.Point(25, 101);
            this.Btn_OnlyStill.Name = "Btn_OnlyStill";
            this.Btn_OnlyStill.Size = new System.Drawing.Size(84, 16);
            this.Btn_OnlyStill.TabIndex = 114;
            this.Btn_OnlyStill.Text = "只查未结";
            this.Btn_OnlyStill.UseVisualStyleBackColor = true;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(265, 117);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(58, 23);
            this.Btn_Ok.TabIndex = 40;
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(328, 117);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 23);
            this.Btn_Close.TabIndex = 50;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "取消";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // FrmGatheringAccountQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 192);
            this.Name = "FrmGatheringAccountQry";
            this.Text = "收款台账查询";
            this.Load += new System.EventHandler(this.FrmGatheringAccountQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FindCsno)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyCheckBox Btn_OnlyStill;
        private MyControls.MyDateTimePaicker date_bg;
        private MyControls.MyDateTimePaicker date_ed;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyLabel myLabel4;
        private System.Windows.Forms.PictureBox Btn_FindCsno;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox csno;
        private MyControls.MyComBox dept;
    }
}
