namespace GalteZo.Financia.UI
{
    partial class FrmStatDetailQry2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatDetailQry2));
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Find = new MyControls.MyButton();
            this.MyGroup = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.feename = new MyControls.MyComBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.feedate_ed = new MyControls.MyDateTimePaicker();
            this.feedate_bg = new MyControls.MyDateTimePaicker();
            this.carryno = new MyControls.MyTextBox();
            this.myLabel26 = new MyControls.MyLabel();
            this.billno = new MyControls.MyTextBox();
            this.cs_name = new MyControls.MyTextBox();
            this.myLabel5 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.dept = new MyControls.MyComBox();
            this.myLabel9 = new MyControls.MyLabel();
            this.storetype = new MyControls.MyComBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.PanrentPanel.SuspendLayout();
            this.MyGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedate_bg)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.MyGroup);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.dept);
            this.PanrentPanel.Controls.Add(this.myLabel9);
            this.PanrentPanel.Controls.Add(this.Btn_Find);
            this.PanrentPanel.Controls.Add(this.storetype);
            this.PanrentPanel.Controls.Add(this.myLabel6);
            this.PanrentPanel.Size = new System.Drawing.Size(478, 176);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(398, 142);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 52;
            this.Btn_Close.Text = "关闭(&C)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Find
            // 
            this.Btn_Find.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Find.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Find.Location = new System.Drawing.Point(334, 142);
            this.Btn_Find.Name = "Btn_Find";
            this.Btn_Find.Size = new System.Drawing.Size(58, 25);
            this.Btn_Find.TabIndex = 51;
            this.Btn_Find.Text = "查询(&F)";
            this.Btn_Find.UseVisualStyleBackColor = false;
            this.Btn_Find.Click += new System.EventHandler(this.Btn_Find_Click);
            // 
            // MyGroup
            // 
            this.MyGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyGroup.Controls.Add(this.pictureBox1);
            this.MyGroup.Controls.Add(this.feename);
            this.MyGroup.Controls.Add(this.myLabel7);
            this.MyGroup.Controls.Add(this.myLabel10);
            this.MyGroup.Controls.Add(this.feedate_ed);
            this.MyGroup.Controls.Add(this.feedate_bg);
            this.MyGroup.Controls.Add(this.carryno);
            this.MyGroup.Controls.Add(this.myLabel26);
            this.MyGroup.Controls.Add(this.billno);
            this.MyGroup.Controls.Add(this.cs_name);
            this.MyGroup.Controls.Add(this.myLabel5);
            this.MyGroup.Controls.Add(this.myLabel4);
            this.MyGroup.Controls.Add(this.myLabel3);
            this.MyGroup.Location = new System.Drawing.Point(13, 6);
            this.MyGroup.Name = "MyGroup";
            this.MyGroup.Size = new System.Drawing.Size(451, 128);
            this.MyGroup.TabIndex = 53;
            this.MyGroup.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(209, 55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 14);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 602;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.Btn_SelectCs_Click);
            // 
            // feename
            // 
            this.feename.DisabledBackColor = System.Drawing.Color.White;
            this.feename.DisabledForeColor = System.Drawing.Color.Black;
            this.feename.DisplayField = "codename";
            this.feename.DisplayMember = "Text";
            this.feename.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.feename.Dt = null;
            this.feename.FormattingEnabled = true;
            this.feename.IsExists = true;
            this.feename.ItemHeight = 15;
            this.feename.Location = new System.Drawing.Point(291, 52);
            this.feename.Name = "feename";
            this.feename.PopAutosize = true;
            this.feename.SetColName = "codeno";
            this.feename.SetFilterCol = "codecate";
            this.feename.Size = new System.Drawing.Size(149, 21);
            this.feename.TabIndex = 215;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(229, 55);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(59, 12);
            this.myLabel7.TabIndex = 214;
            this.myLabel7.Text = "费用名称：";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(234, 87);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(41, 12);
            this.myLabel10.TabIndex = 213;
            this.myLabel10.Text = "费用至";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // feedate_ed
            // 
            this.feedate_ed.AutoAdvance = true;
            // 
            // 
            // 
            this.feedate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            // 
            // 
            // 
            this.feedate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.feedate_ed.ButtonDropDown.Visible = true;
            this.feedate_ed.CustomFormat = " ";
            this.feedate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.feedate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.feedate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
            this.feedate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.feedate_ed.Location = new System.Drawing.Point(291, 87);
            // 
            // 
            // 
            this.feedate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.feedate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.feedate_ed.MonthCalendar.ClearButtonVisible = true;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.feedate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.feedate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.feedate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.feedate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.feedate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.feedate_ed.MonthCalendar.TodayButtonVisible = true;
            this.feedate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.feedate_ed.Name = "feedate_ed";
            this.feedate_ed.Size = new System.Drawing.Size(149, 21);
            this.feedate_ed.TabIndex = 11;
            // 
            // feedate_bg
            // 
            this.feedate_bg.AutoAdvance = true;
            // 
            // 
            // 
            this.feedate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            // 
            // 
            // 
            this.feedate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.feedate_bg.ButtonDropDown.Visible = true;
            this.feedate_bg.CustomFormat = " ";
            this.feedate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.feedate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.feedate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
            this.feedate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.feedate_bg.Location = new System.Drawing.Point(74, 87);
            // 
            // 
            // 
            this.feedate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.feedate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.feedate_bg.MonthCalendar.ClearButtonVisible = true;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.feedate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.feedate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.feedate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.feedate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.feedate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.feedate_bg.MonthCalendar.TodayButtonVisible = true;
            this.feedate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.feedate_bg.Name = "feedate_bg";
            this.feedate_bg.Size = new System.Drawing.Size(149, 21);
            this.feedate_bg.TabIndex = 10;
            // 
            // carryno
            // 
            this.carryno.Border.Class = "TextBoxBorder";
            this.carryno.Location = new System.Drawing.Point(291, 21);
            this.carryno.Name = "carryno";
            this.carryno.Number = false;
            this.carryno.Size = new System.Drawing.Size(149, 21);
            this.carryno.TabIndex = 0;
            this.carryno.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // myLabel26
            // 
            this.myLabel26.AutoSize = true;
            this.myLabel26.BackColor = System.Drawing.Color.Transparent;
            this.myLabel26.Location = new System.Drawing.Point(11, 91);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.ShowBordColor = false;
            this.myLabel26.Size = new System.Drawing.Size(59, 12);
            this.myLabel26.TabIndex = 211;
            this.myLabel26.Text = "费用自：";
            this.myLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // billno
            // 
            this.billno.Border.Class = "TextBoxBorder";
            this.billno.Location = new System.Drawing.Point(74, 21);
            this.billno.Name = "billno";
            this.billno.Number = false;
            this.billno.Size = new System.Drawing.Size(149, 21);
            this.billno.TabIndex = 0;
            this.billno.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // cs_name
            // 
            this.cs_name.Border.Class = "TextBoxBorder";
            this.cs_name.Location = new System.Drawing.Point(74, 52);
            this.cs_name.Name = "cs_name";
            this.cs_name.Number = false;
            this.cs_name.Size = new System.Drawing.Size(149, 21);
            this.cs_name.TabIndex = 8;
            this.cs_name.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(11, 54);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(59, 12);
            this.myLabel5.TabIndex = 121;
            this.myLabel5.Text = "客户名称：";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(229, 25);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 21;
            this.myLabel4.Text = "应收流水：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(11, 25);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 21;
            this.myLabel3.Text = "费用单号：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dept
            // 
            this.dept.DisabledBackColor = System.Drawing.Color.White;
            this.dept.DisabledForeColor = System.Drawing.Color.Black;
            this.dept.DisplayField = "codename";
            this.dept.DisplayMember = "Text";
            this.dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept.Dt = null;
            this.dept.FormattingEnabled = true;
            this.dept.IsExists = true;
            this.dept.ItemHeight = 15;
            this.dept.Location = new System.Drawing.Point(89, 203);
            this.dept.Name = "dept";
            this.dept.PopAutosize = true;
            this.dept.SetColName = "codeno";
            this.dept.SetFilterCol = "codecate";
            this.dept.Size = new System.Drawing.Size(187, 21);
            this.dept.TabIndex = 215;
            this.dept.Visible = false;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.Location = new System.Drawing.Point(26, 206);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(59, 12);
            this.myLabel9.TabIndex = 214;
            this.myLabel9.Text = "费用部门";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLabel9.Visible = false;
            // 
            // storetype
            // 
            this.storetype.DisabledBackColor = System.Drawing.Color.White;
            this.storetype.DisabledForeColor = System.Drawing.Color.Black;
            this.storetype.DisplayField = "codename";
            this.storetype.DisplayMember = "Text";
            this.storetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.storetype.Dt = null;
            this.storetype.FormattingEnabled = true;
            this.storetype.IsExists = true;
            this.storetype.ItemHeight = 15;
            this.storetype.Location = new System.Drawing.Point(100, 203);
            this.storetype.Name = "storetype";
            this.storetype.PopAutosize = true;
            this.storetype.SetColName = "codeno";
            this.storetype.SetFilterCol = "codecate";
            this.storetype.Size = new System.Drawing.Size(187, 21);
            this.storetype.TabIndex = 215;
            this.storetype.Visible = false;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(38, 207);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 214;
            this.myLabel6.Text = "费用类型";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLabel6.Visible = false;
            // 
            // FrmStatDetailQry2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(183)))), ((int)(((byte)(214)))));
            this.ClientSize = new System.Drawing.Size(480, 203);
            this.Name = "FrmStatDetailQry2";
            this.SysButton = MyControls.ESysButton.OnlyCloseBtn;
            this.Text = "明细表查询";
            this.Load += new System.EventHandler(this.FrmStatDetailQry2_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.MyGroup.ResumeLayout(false);
            this.MyGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedate_bg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Find;
        private System.Windows.Forms.GroupBox MyGroup;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyTextBox billno;
        private MyControls.MyDateTimePaicker feedate_bg;
        private MyControls.MyLabel myLabel26;
        protected MyControls.MyLabel myLabel10;
        private MyControls.MyDateTimePaicker feedate_ed;
        private MyControls.MyTextBox carryno;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox cs_name;
        private MyControls.MyLabel myLabel5;
        protected MyControls.MyComBox dept;
        protected MyControls.MyLabel myLabel9;
        protected MyControls.MyComBox feename;
        protected MyControls.MyLabel myLabel7;
        protected MyControls.MyComBox storetype;
        protected MyControls.MyLabel myLabel6;
        private System.Windows.Forms.PictureBox pictureBox1;

    }
}
