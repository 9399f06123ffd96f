namespace GalteZo.Financia.UI
{
    partial class FrmStatPrerevQry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatPrerevQry));
            this.Btn_Qry = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cur = new MyControls.MyComBox();
            this.myLabel16 = new MyControls.MyLabel();
            this.Btn_FindCsno = new System.Windows.Forms.PictureBox();
            this.accdate_ed = new MyControls.MyDateTimePaicker();
            this.accdate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel10 = new MyControls.MyLabel();
            this.Lbl_accdate = new MyControls.MyLabel();
            this.Lbl_csname = new MyControls.MyLabel();
            this.noteno = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.accamt = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.selectamt = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.csname = new MyControls.MyTextBox();
            this.currency = new MyControls.MyComBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.Writeoff = new MyControls.MyComBox();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FindCsno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_bg)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(503, 209);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.Location = new System.Drawing.Point(331, 168);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(75, 25);
            this.Btn_Qry.TabIndex = 1;
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(412, 168);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Writeoff);
            this.groupBox1.Controls.Add(this.myLabel4);
            this.groupBox1.Controls.Add(this.cur);
            this.groupBox1.Controls.Add(this.myLabel16);
            this.groupBox1.Controls.Add(this.Btn_FindCsno);
            this.groupBox1.Controls.Add(this.accdate_ed);
            this.groupBox1.Controls.Add(this.accdate_bg);
            this.groupBox1.Controls.Add(this.myLabel10);
            this.groupBox1.Controls.Add(this.Lbl_accdate);
            this.groupBox1.Controls.Add(this.Lbl_csname);
            this.groupBox1.Controls.Add(this.noteno);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.accamt);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.selectamt);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.csname);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 156);
            this.groupBox1.TabIndex = 132;
            this.groupBox1.TabStop = false;
            // 
            // cur
            // 
            this.cur.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cur.Dt = null;
            this.cur.FormattingEnabled = true;
            this.cur.IsExists = true;
            this.cur.ItemHeight = 15;
            this.cur.Location = new System.Drawing.Point(103, 52);
            this.cur.Name = "cur";
            this.cur.PopAutosize = true;
            this.cur.Size = new System.Drawing.Size(142, 21);
            this.cur.TabIndex = 414;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(10, 54);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(59, 12);
            this.myLabel16.TabIndex = 415;
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Btn_FindCsno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_FindCsno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_FindCsno.Image")));
            this.Btn_FindCsno.Location = new System.Drawing.Point(223, 19);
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
            this.accdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.accdate_ed.ButtonDropDown.Visible = true;
            this.accdate_ed.CustomFormat = "yyyy/MM/dd";
            this.accdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.accdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.accdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.accdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.accdate_ed.Location = new System.Drawing.Point(321, 120);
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
            this.accdate_ed.Size = new System.Drawing.Size(159, 21);
            this.accdate_ed.TabIndex = 104;
            // 
            // accdate_bg
            // 
            this.accdate_bg.AutoAdvance = true;
            this.accdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.accdate_bg.ButtonDropDown.Visible = true;
            this.accdate_bg.CustomFormat = "yyyy/MM/dd";
            this.accdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.accdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.accdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.accdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.accdate_bg.Location = new System.Drawing.Point(103, 119);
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
            this.accdate_bg.Size = new System.Drawing.Size(142, 21);
            this.accdate_bg.TabIndex = 103;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(253, 119);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(47, 12);
            this.myLabel10.TabIndex = 101;
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_accdate
            // 
            this.Lbl_accdate.AutoSize = true;
            this.Lbl_accdate.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_accdate.Location = new System.Drawing.Point(10, 120);
            this.Lbl_accdate.Name = "Lbl_accdate";
            this.Lbl_accdate.ShowBordColor = false;
            this.Lbl_accdate.Size = new System.Drawing.Size(59, 12);
            this.Lbl_accdate.TabIndex = 102;
            this.Lbl_accdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_csname
            // 
            this.Lbl_csname.AutoSize = true;
            this.Lbl_csname.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_csname.Location = new System.Drawing.Point(10, 24);
            this.Lbl_csname.Name = "Lbl_csname";
            this.Lbl_csname.ShowBordColor = false;
            this.Lbl_csname.Size = new System.Drawing.Size(59, 12);
            this.Lbl_csname.TabIndex = 0;
            this.Lbl_csname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // noteno
            // 
            this.noteno.Location = new System.Drawing.Point(321, 88);
            this.noteno.Name = "noteno";
            this.noteno.Number = false;
            this.noteno.Size = new System.Drawing.Size(159, 21);
            this.noteno.TabIndex = 50;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(253, 90);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // accamt
            // 
            this.accamt.Location = new System.Drawing.Point(103, 85);
            this.accamt.Name = "accamt";
            this.accamt.Number = true;
            this.accamt.Size = new System.Drawing.Size(142, 21);
            this.accamt.TabIndex = 50;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(10, 86);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(95, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selectamt
            // 
            this.selectamt.Location = new System.Drawing.Point(321, 55);
            this.selectamt.Name = "selectamt";
            this.selectamt.Number = true;
            this.selectamt.Size = new System.Drawing.Size(159, 21);
            this.selectamt.TabIndex = 50;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(253, 57);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            this.csname.Location = new System.Drawing.Point(103, 19);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new System.Drawing.Size(142, 21);
            this.csname.TabIndex = 0;
            // 
            // currency
            // 
            this.currency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.currency.Dt = null;
            this.currency.FormattingEnabled = true;
            this.currency.IsExists = true;
            this.currency.ItemHeight = 15;
            this.currency.Location = new System.Drawing.Point(628, 67);
            this.currency.Name = "currency";
            this.currency.PopAutosize = true;
            this.currency.Size = new System.Drawing.Size(110, 21);
            this.currency.TabIndex = 412;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(253, 22);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 415;
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Writeoff
            // 
            this.Writeoff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Writeoff.Dt = null;
            this.Writeoff.FormattingEnabled = true;
            this.Writeoff.IsExists = true;
            this.Writeoff.ItemHeight = 15;
            this.Writeoff.Location = new System.Drawing.Point(321, 19);
            this.Writeoff.Name = "Writeoff";
            this.Writeoff.PopAutosize = true;
            this.Writeoff.Size = new System.Drawing.Size(159, 21);
            this.Writeoff.TabIndex = 414;
            // 
            // FrmStatPrerevQry
            // 
            this.AcceptButton = this.Btn_Qry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(509, 238);
            this.Name = "FrmStatPrerevQry";
            this.Load += new System.EventHandler(this.FrmStatPrerevQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FindCsno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_bg)).EndInit();
            this.ResumeLayout(false);

        }

        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton Btn_Close;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected MyControls.MyLabel Lbl_csname;
        private MyControls.MyDateTimePaicker accdate_ed;
        private MyControls.MyDateTimePaicker accdate_bg;
        protected MyControls.MyLabel myLabel10;
        protected MyControls.MyLabel Lbl_accdate;
        private MyControls.MyTextBox csname;
        private System.Windows.Forms.PictureBox Btn_FindCsno;
        private MyControls.MyComBox currency;
        private MyControls.MyComBox cur;
        private MyControls.MyLabel myLabel16;
        private MyControls.MyTextBox selectamt;
        protected MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox noteno;
        protected MyControls.MyLabel myLabel3;
        private MyControls.MyTextBox accamt;
        protected MyControls.MyLabel myLabel2;
        private MyControls.MyComBox Writeoff;
        private MyControls.MyLabel myLabel4;
    }
}
