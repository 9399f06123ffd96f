namespace GalteZo.Financia.UI
{
    partial class FrmStatPreFeeQry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatPreFeeQry));
            this.Btn_Qry = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Writeoff = new MyControls.MyComBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.currency = new MyControls.MyComBox();
            this.feename = new MyControls.MyComBox();
            this.Btn_FindCsno = new System.Windows.Forms.PictureBox();
            this.accdate_ed = new MyControls.MyDateTimePaicker();
            this.accdate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel10 = new MyControls.MyLabel();
            this.Lbl_accdate = new MyControls.MyLabel();
            this.Lbl_csname = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.cslinker = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Lbl_cslinker = new MyControls.MyLabel();
            this.csname = new MyControls.MyTextBox();
            this.accbillno = new MyControls.MyTextBox();
            this.Lbl_accbillno = new MyControls.MyLabel();
            this.Btn_cslinker = new System.Windows.Forms.PictureBox();
            this.Lbl_accamt = new MyControls.MyLabel();
            this.accamt = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.bsaccamt = new MyControls.MyTextBox();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FindCsno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_cslinker)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(503, 233);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.Location = new System.Drawing.Point(330, 194);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(75, 25);
            this.Btn_Qry.TabIndex = 1;
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(411, 194);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Writeoff);
            this.groupBox1.Controls.Add(this.myLabel4);
            this.groupBox1.Controls.Add(this.currency);
            this.groupBox1.Controls.Add(this.feename);
            this.groupBox1.Controls.Add(this.Btn_cslinker);
            this.groupBox1.Controls.Add(this.Btn_FindCsno);
            this.groupBox1.Controls.Add(this.accdate_ed);
            this.groupBox1.Controls.Add(this.accdate_bg);
            this.groupBox1.Controls.Add(this.myLabel10);
            this.groupBox1.Controls.Add(this.Lbl_accdate);
            this.groupBox1.Controls.Add(this.Lbl_csname);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.cslinker);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.Lbl_cslinker);
            this.groupBox1.Controls.Add(this.csname);
            this.groupBox1.Controls.Add(this.bsaccamt);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.accamt);
            this.groupBox1.Controls.Add(this.Lbl_accamt);
            this.groupBox1.Controls.Add(this.accbillno);
            this.groupBox1.Controls.Add(this.Lbl_accbillno);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 180);
            this.groupBox1.TabIndex = 132;
            this.groupBox1.TabStop = false;
            // 
            // Writeoff
            // 
            this.Writeoff.DisplayField = "Text";
            this.Writeoff.DisplayMember = "Text";
            this.Writeoff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Writeoff.Dt = null;
            this.Writeoff.FormattingEnabled = true;
            this.Writeoff.IsExists = true;
            this.Writeoff.ItemHeight = 15;
            this.Writeoff.Location = new System.Drawing.Point(323, 55);
            this.Writeoff.Name = "Writeoff";
            this.Writeoff.PopAutosize = true;
            this.Writeoff.SetColName = "Value";
            this.Writeoff.SetFilterCol = "Text";
            this.Writeoff.Size = new System.Drawing.Size(155, 21);
            this.Writeoff.TabIndex = 416;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(256, 58);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 417;
            this.myLabel4.Text = "核销：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // currency
            // 
            this.currency.DisplayField = "Text";
            this.currency.DisplayMember = "Text";
            this.currency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.currency.Dt = null;
            this.currency.FormattingEnabled = true;
            this.currency.IsExists = true;
            this.currency.ItemHeight = 15;
            this.currency.Location = new System.Drawing.Point(323, 90);
            this.currency.Name = "currency";
            this.currency.PopAutosize = true;
            this.currency.SetColName = "Value";
            this.currency.SetFilterCol = "Text";
            this.currency.Size = new System.Drawing.Size(155, 21);
            this.currency.TabIndex = 173;
            // 
            // feename
            // 
            this.feename.DisplayField = "Text";
            this.feename.DisplayMember = "Text";
            this.feename.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.feename.Dt = null;
            this.feename.FormattingEnabled = true;
            this.feename.IsExists = true;
            this.feename.ItemHeight = 15;
            this.feename.Location = new System.Drawing.Point(71, 90);
            this.feename.Name = "feename";
            this.feename.PopAutosize = true;
            this.feename.SetColName = "Value";
            this.feename.SetFilterCol = "Text";
            this.feename.Size = new System.Drawing.Size(169, 21);
            this.feename.TabIndex = 173;
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Btn_FindCsno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_FindCsno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_FindCsno.Image")));
            this.Btn_FindCsno.Location = new System.Drawing.Point(459, 19);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindCsno.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Btn_FindCsno.TabIndex = 172;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_FindCsno_Click);
            // 
            // accdate_ed
            // 
            this.accdate_ed.AutoAdvance = true;
            this.accdate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.accdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.accdate_ed.ButtonDropDown.Visible = true;
            this.accdate_ed.CustomFormat = "yyyy-MM-dd";
            this.accdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.accdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.accdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.accdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.accdate_ed.Location = new System.Drawing.Point(323, 151);
            this.accdate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.accdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.accdate_ed.MonthCalendar.ClearButtonVisible = true;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.accdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.accdate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.accdate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.accdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.accdate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.accdate_ed.Name = "accdate_ed";
            this.accdate_ed.Size = new System.Drawing.Size(155, 21);
            this.accdate_ed.TabIndex = 104;
            // 
            // accdate_bg
            // 
            this.accdate_bg.AutoAdvance = true;
            this.accdate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.accdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.accdate_bg.ButtonDropDown.Visible = true;
            this.accdate_bg.CustomFormat = "yyyy-MM-dd";
            this.accdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.accdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.accdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.accdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.accdate_bg.Location = new System.Drawing.Point(71, 151);
            this.accdate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.accdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.accdate_bg.MonthCalendar.ClearButtonVisible = true;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.accdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.accdate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.accdate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.accdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.accdate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.accdate_bg.Name = "accdate_bg";
            this.accdate_bg.Size = new System.Drawing.Size(169, 21);
            this.accdate_bg.TabIndex = 103;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(263, 150);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(47, 12);
            this.myLabel10.TabIndex = 101;
            this.myLabel10.Text = "至";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_accdate
            // 
            this.Lbl_accdate.AutoSize = true;
            this.Lbl_accdate.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_accdate.Location = new System.Drawing.Point(9, 154);
            this.Lbl_accdate.Name = "Lbl_accdate";
            this.Lbl_accdate.ShowBordColor = false;
            this.Lbl_accdate.Size = new System.Drawing.Size(59, 12);
            this.Lbl_accdate.TabIndex = 102;
            this.Lbl_accdate.Text = "日期：";
            this.Lbl_accdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_csname
            // 
            this.Lbl_csname.AutoSize = true;
            this.Lbl_csname.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_csname.Location = new System.Drawing.Point(256, 23);
            this.Lbl_csname.Name = "Lbl_csname";
            this.Lbl_csname.ShowBordColor = false;
            this.Lbl_csname.Size = new System.Drawing.Size(59, 12);
            this.Lbl_csname.TabIndex = 0;
            this.Lbl_csname.Text = "客户名称：";
            this.Lbl_csname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(256, 94);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "币种：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cslinker
            // 
            this.cslinker.Border.Class = "TextBoxBorder";
            this.cslinker.Location = new System.Drawing.Point(71, 55);
            this.cslinker.Name = "cslinker";
            this.cslinker.Number = true;
            this.cslinker.Size = new System.Drawing.Size(149, 21);
            this.cslinker.TabIndex = 50;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(9, 94);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "费用名称：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_cslinker
            // 
            this.Lbl_cslinker.AutoSize = true;
            this.Lbl_cslinker.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_cslinker.Location = new System.Drawing.Point(9, 57);
            this.Lbl_cslinker.Name = "Lbl_cslinker";
            this.Lbl_cslinker.ShowBordColor = false;
            this.Lbl_cslinker.Size = new System.Drawing.Size(59, 12);
            this.Lbl_cslinker.TabIndex = 0;
            this.Lbl_cslinker.Text = "联系人：";
            this.Lbl_cslinker.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.Location = new System.Drawing.Point(321, 19);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new System.Drawing.Size(140, 21);
            this.csname.TabIndex = 0;
            // 
            // accbillno
            // 
            this.accbillno.Border.Class = "TextBoxBorder";
            this.accbillno.Location = new System.Drawing.Point(71, 19);
            this.accbillno.Name = "accbillno";
            this.accbillno.Number = false;
            this.accbillno.Size = new System.Drawing.Size(169, 21);
            this.accbillno.TabIndex = 0;
            // 
            // Lbl_accbillno
            // 
            this.Lbl_accbillno.AutoSize = true;
            this.Lbl_accbillno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_accbillno.Location = new System.Drawing.Point(9, 23);
            this.Lbl_accbillno.Name = "Lbl_accbillno";
            this.Lbl_accbillno.ShowBordColor = false;
            this.Lbl_accbillno.Size = new System.Drawing.Size(59, 12);
            this.Lbl_accbillno.TabIndex = 0;
            this.Lbl_accbillno.Text = "单号：";
            this.Lbl_accbillno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Btn_cslinker
            // 
            this.Btn_cslinker.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Btn_cslinker.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_cslinker.Image = ((System.Drawing.Image)(resources.GetObject("Btn_cslinker.Image")));
            this.Btn_cslinker.Location = new System.Drawing.Point(219, 55);
            this.Btn_cslinker.Name = "Btn_cslinker";
            this.Btn_cslinker.Size = new System.Drawing.Size(21, 21);
            this.Btn_cslinker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Btn_cslinker.TabIndex = 172;
            this.Btn_cslinker.TabStop = false;
            this.Btn_cslinker.Click += new System.EventHandler(this.Btn_cslinker_Click);
            // 
            // Lbl_accamt
            // 
            this.Lbl_accamt.AutoSize = true;
            this.Lbl_accamt.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_accamt.Location = new System.Drawing.Point(9, 123);
            this.Lbl_accamt.Name = "Lbl_accamt";
            this.Lbl_accamt.ShowBordColor = false;
            this.Lbl_accamt.Size = new System.Drawing.Size(59, 12);
            this.Lbl_accamt.TabIndex = 0;
            this.Lbl_accamt.Text = "金额：";
            this.Lbl_accamt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // accamt
            // 
            this.accamt.Border.Class = "TextBoxBorder";
            this.accamt.Location = new System.Drawing.Point(71, 119);
            this.accamt.Name = "accamt";
            this.accamt.Number = true;
            this.accamt.Size = new System.Drawing.Size(169, 21);
            this.accamt.TabIndex = 0;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(249, 123);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(71, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "本币金额：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bsaccamt
            // 
            this.bsaccamt.Border.Class = "TextBoxBorder";
            this.bsaccamt.Location = new System.Drawing.Point(323, 119);
            this.bsaccamt.Name = "bsaccamt";
            this.bsaccamt.Number = true;
            this.bsaccamt.Size = new System.Drawing.Size(155, 21);
            this.bsaccamt.TabIndex = 0;
            // 
            // FrmStatPreFeeQry
            // 
            this.AcceptButton = this.Btn_Qry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(509, 262);
            this.Name = "FrmStatPreFeeQry";
            this.Text = "查询";
            this.Load += new System.EventHandler(this.FrmStatPreFeeQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FindCsno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_cslinker)).EndInit();
            this.ResumeLayout(false);

        }

        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton Btn_Close;
        protected System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyTextBox accbillno;
        protected MyControls.MyLabel Lbl_accbillno;
        protected MyControls.MyLabel Lbl_csname;
        private MyControls.MyDateTimePaicker accdate_ed;
        private MyControls.MyDateTimePaicker accdate_bg;
        protected MyControls.MyLabel myLabel10;
        protected MyControls.MyLabel Lbl_accdate;
        private MyControls.MyTextBox csname;
        private System.Windows.Forms.PictureBox Btn_FindCsno;
        private MyControls.MyTextBox cslinker;
        protected MyControls.MyLabel Lbl_cslinker;
        private MyControls.MyComBox currency;
        private MyControls.MyComBox feename;
        protected MyControls.MyLabel myLabel2;
        protected MyControls.MyLabel myLabel1;
        private MyControls.MyComBox Writeoff;
        private MyControls.MyLabel myLabel4;
        private System.Windows.Forms.PictureBox Btn_cslinker;
        private MyControls.MyTextBox accamt;
        protected MyControls.MyLabel Lbl_accamt;
        private MyControls.MyTextBox bsaccamt;
        protected MyControls.MyLabel myLabel3;
    }
}
