/*
 * A query dialog that collects filter values and turns them into a SQL condition string in the
 * public field StrWhere. On load it focuses the first text box, prefills the declaration date
 * range and binds the two combo boxes to shared code tables from BaseOp. The find button appends
 * one "and ..." fragment for each filled field, sets DialogResult to OK and closes the form. The
 * close button returns Cancel without touching StrWhere. Two picker buttons and two Enter-key
 * handlers fill the cname and csname boxes from a customer lookup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;


namespace GalteZo.Financia.UI
{
    /// <summary>
    /// The dialog's controls sit in a group box that is added to PanrentPanel, which is inherited
    /// from FrmBase rather than declared here.
    /// </summary>
    public class FrmStatFeeProfitQry : FrmBase
    {
        private IContainer components;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Find;
        private GroupBox groupBox1;
        private MyControls.MyTextBox csname;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox cname;
        private MyControls.MyLabel myLabel5;
        protected MyControls.MyComBox feename;
        protected MyControls.MyLabel myLabel7;
        private MyControls.MyFlatButton Btn_FindCsno;
        protected MyControls.MyComBox storetype;
        protected MyControls.MyLabel myLabel8;
        protected MyControls.MyLabel myLabel9;
        protected MyControls.MyLabel myLabel15;
        private MyControls.MyDateTimePaicker declarationdate_ed;
        private MyControls.MyDateTimePaicker indate_ed;
        private MyControls.MyDateTimePaicker declarationdate_bg;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyDateTimePaicker indate_bg;
        private MyControls.MyLabel myLabel14;
        private MyControls.MyFlatButton myFlatButton1;
        protected MyControls.MyLabel myLabel17;
        private MyControls.MyDateTimePaicker rptdate_ed;
        private MyControls.MyDateTimePaicker rptdate_bg;
        private MyControls.MyLabel myLabel16;
        protected MyControls.MyLabel myLabel18;
        private MyControls.MyDateTimePaicker feedate_ed;
        private MyControls.MyDateTimePaicker feedate_bg;
        private MyControls.MyLabel myLabel10;
        private MyControls.MyComBox salesman;
        private MyControls.MyComBox dept;
        
        /// <summary>
        /// Starts empty, and Btn_Find_Click only ever appends to it, so a second search on the same
        /// instance keeps the first search's conditions.
        /// </summary>
        public string StrWhere ;
        public FrmStatFeeProfitQry()
        {
            StrWhere = "";
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the components container, if one exists, only on an explicit dispose, and then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each date picker is bracketed by BeginInit and EndInit, and both containers by
        /// SuspendLayout and ResumeLayout. The many properties are then applied as one batch
        /// instead of re-laying out after each assignment.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmStatFeeProfitQry));
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Find = new MyControls.MyButton();
            this.groupBox1 = new GroupBox();
            this.myLabel17 = new MyControls.MyLabel();
            this.rptdate_ed = new MyControls.MyDateTimePaicker();
            this.rptdate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel16 = new MyControls.MyLabel();
            this.myFlatButton1 = new MyControls.MyFlatButton();
            this.Btn_FindCsno = new MyControls.MyFlatButton();
            this.storetype = new MyControls.MyComBox();
            this.myLabel8 = new MyControls.MyLabel();
            this.feename = new MyControls.MyComBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.myLabel9 = new MyControls.MyLabel();
            this.myLabel18 = new MyControls.MyLabel();
            this.myLabel15 = new MyControls.MyLabel();
            this.declarationdate_ed = new MyControls.MyDateTimePaicker();
            this.feedate_ed = new MyControls.MyDateTimePaicker();
            this.indate_ed = new MyControls.MyDateTimePaicker();
            this.declarationdate_bg = new MyControls.MyDateTimePaicker();
            this.feedate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel10 = new MyControls.MyLabel();
            this.indate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel14 = new MyControls.MyLabel();
            this.cname = new MyControls.MyTextBox();
            this.myLabel5 = new MyControls.MyLabel();
            this.csname = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.salesman = new MyControls.MyComBox();
            this.dept = new MyControls.MyComBox();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.rptdate_ed).BeginInit();
            ((ISupportInitialize)this.rptdate_bg).BeginInit();
            ((ISupportInitialize)this.declarationdate_ed).BeginInit();
            ((ISupportInitialize)this.feedate_ed).BeginInit();
            ((ISupportInitialize)this.indate_ed).BeginInit();
            ((ISupportInitialize)this.declarationdate_bg).BeginInit();
            ((ISupportInitialize)this.feedate_bg).BeginInit();
            ((ISupportInitialize)this.indate_bg).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Find);
            this.PanrentPanel.Size = new Size(580, 236);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Close.BackColor = Color.Transparent;
            this.Btn_Close.Location = new Point(479, 196);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(75, 25);
            this.Btn_Close.TabIndex = 52;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Find
            // 
            this.Btn_Find.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Find.BackColor = Color.Transparent;
            this.Btn_Find.Location = new Point(397, 196);
            this.Btn_Find.Name = "Btn_Find";
            this.Btn_Find.Size = new Size(75, 25);
            this.Btn_Find.TabIndex = 51;
            this.Btn_Find.Text = "";
            this.Btn_Find.UseVisualStyleBackColor = false;
            this.Btn_Find.Click += new EventHandler(this.Btn_Find_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.myLabel17);
            this.groupBox1.Controls.Add(this.rptdate_ed);
            this.groupBox1.Controls.Add(this.rptdate_bg);
            this.groupBox1.Controls.Add(this.myLabel16);
            this.groupBox1.Controls.Add(this.myFlatButton1);
            this.groupBox1.Controls.Add(this.Btn_FindCsno);
            this.groupBox1.Controls.Add(this.storetype);
            this.groupBox1.Controls.Add(this.myLabel8);
            this.groupBox1.Controls.Add(this.feename);
            this.groupBox1.Controls.Add(this.myLabel7);
            this.groupBox1.Controls.Add(this.myLabel9);
            this.groupBox1.Controls.Add(this.myLabel18);
            this.groupBox1.Controls.Add(this.myLabel15);
            this.groupBox1.Controls.Add(this.declarationdate_ed);
            this.groupBox1.Controls.Add(this.feedate_ed);
            this.groupBox1.Controls.Add(this.indate_ed);
            this.groupBox1.Controls.Add(this.declarationdate_bg);
            this.groupBox1.Controls.Add(this.feedate_bg);
            this.groupBox1.Controls.Add(this.myLabel6);
            this.groupBox1.Controls.Add(this.myLabel10);
            this.groupBox1.Controls.Add(this.indate_bg);
            this.groupBox1.Controls.Add(this.myLabel14);
            this.groupBox1.Controls.Add(this.cname);
            this.groupBox1.Controls.Add(this.myLabel5);
            this.groupBox1.Controls.Add(this.csname);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Location = new Point(15, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(551, 181);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.BackColor = Color.Transparent;
            this.myLabel17.Location = new Point(275, 71);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowBordColor = false;
            this.myLabel17.Size = new Size(23, 12);
            this.myLabel17.TabIndex = 412;
            this.myLabel17.Text = "";
            this.myLabel17.TextAlign = ContentAlignment.MiddleRight;
            // 
            // rptdate_ed
            // 
            this.rptdate_ed.AutoAdvance = true;
            this.rptdate_ed.BackgroundStyle.Class = "";
            this.rptdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.rptdate_ed.ButtonDropDown.Visible = true;
            this.rptdate_ed.CustomFormat = "";
            this.rptdate_ed.DisabledBackColor = Color.White;
            this.rptdate_ed.DisabledForeColor = Color.Black;
            this.rptdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.rptdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.rptdate_ed.Location = new Point(328, 67);
            this.rptdate_ed.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.rptdate_ed.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.rptdate_ed.MonthCalendar.ClearButtonVisible = true;
            this.rptdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.rptdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.rptdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.rptdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rptdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.rptdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.rptdate_ed.MonthCalendar.DisplayMonth = new DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.rptdate_ed.MonthCalendar.MarkedDates = new DateTime[0];
            this.rptdate_ed.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.rptdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.rptdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.rptdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.rptdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.rptdate_ed.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.rptdate_ed.Name = "rptdate_ed";
            this.rptdate_ed.Size = new Size(211, 21);
            this.rptdate_ed.TabIndex = 410;
            // 
            // rptdate_bg
            // 
            this.rptdate_bg.AutoAdvance = true;
            this.rptdate_bg.BackgroundStyle.Class = "";
            this.rptdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.rptdate_bg.ButtonDropDown.Visible = true;
            this.rptdate_bg.CustomFormat = "";
            this.rptdate_bg.DisabledBackColor = Color.White;
            this.rptdate_bg.DisabledForeColor = Color.Black;
            this.rptdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.rptdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.rptdate_bg.Location = new Point(69, 67);
            this.rptdate_bg.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.rptdate_bg.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.rptdate_bg.MonthCalendar.ClearButtonVisible = true;
            this.rptdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.rptdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.rptdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.rptdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rptdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.rptdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.rptdate_bg.MonthCalendar.DisplayMonth = new DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.rptdate_bg.MonthCalendar.MarkedDates = new DateTime[0];
            this.rptdate_bg.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.rptdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.rptdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.rptdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.rptdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.rptdate_bg.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.rptdate_bg.Name = "rptdate_bg";
            this.rptdate_bg.Size = new Size(190, 21);
            this.rptdate_bg.TabIndex = 409;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = Color.Transparent;
            this.myLabel16.Location = new Point(7, 70);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new Size(59, 12);
            this.myLabel16.TabIndex = 411;
            this.myLabel16.Text = "";
            this.myLabel16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myFlatButton1
            // 
            this.myFlatButton1.AccessibleRole = AccessibleRole.PushButton;
            this.myFlatButton1.AlwaysShowBorder = true;
            this.myFlatButton1.BackColor = Color.Transparent;
            this.myFlatButton1.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.myFlatButton1.BaseColorEnd = Color.PowderBlue;
            this.myFlatButton1.BorderColor = Color.FromArgb(179, 199, 225);
            this.myFlatButton1.Image = (Image)resources.GetObject("myFlatButton1.Image");
            this.myFlatButton1.ImageHeight = 16;
            this.myFlatButton1.ImageWidth = 16;
            this.myFlatButton1.Location = new Point(518, 13);
            this.myFlatButton1.Name = "myFlatButton1";
            this.myFlatButton1.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.myFlatButton1.Size = new Size(21, 21);
            this.myFlatButton1.TabIndex = 408;
            this.myFlatButton1.TabStop = false;
            this.myFlatButton1.UseVisualStyleBackColor = false;
            this.myFlatButton1.Click += new EventHandler(this.myButton1_Click);
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_FindCsno.AlwaysShowBorder = true;
            this.Btn_FindCsno.BackColor = Color.Transparent;
            this.Btn_FindCsno.BaseColor = Color.FromArgb(10, 66, 204, 255);
            this.Btn_FindCsno.BaseColorEnd = Color.PowderBlue;
            this.Btn_FindCsno.BorderColor = Color.FromArgb(179, 199, 225);
            this.Btn_FindCsno.Image = (Image)resources.GetObject("Btn_FindCsno.Image");
            this.Btn_FindCsno.ImageHeight = 16;
            this.Btn_FindCsno.ImageWidth = 16;
            this.Btn_FindCsno.Location = new Point(238, 12);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_FindCsno.Size = new Size(21, 21);
            this.Btn_FindCsno.TabIndex = 408;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new EventHandler(this.Btn_SelectCs_Click);
            // 
            // storetype
            // 
            this.storetype.DisabledBackColor = Color.White;
            this.storetype.DisabledForeColor = Color.Black;
            this.storetype.DisplayField = "";
            this.storetype.DisplayMember = "";
            this.storetype.DrawMode = DrawMode.OwnerDrawFixed;
            this.storetype.Dt = null;
            this.storetype.FormattingEnabled = true;
            this.storetype.IsExists = true;
            this.storetype.ItemHeight = 15;
            this.storetype.Location = new Point(69, 39);
            this.storetype.Name = "storetype";
            this.storetype.PopAutosize = true;
            this.storetype.SetColName = "";
            this.storetype.SetFilterCol = "";
            this.storetype.Size = new Size(190, 21);
            this.storetype.TabIndex = 215;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = Color.Transparent;
            this.myLabel8.Location = new Point(7, 44);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new Size(59, 12);
            this.myLabel8.TabIndex = 214;
            this.myLabel8.Text = "";
            this.myLabel8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // feename
            // 
            this.feename.DisabledBackColor = Color.White;
            this.feename.DisabledForeColor = Color.Black;
            this.feename.DisplayField = "";
            this.feename.DisplayMember = "";
            this.feename.DrawMode = DrawMode.OwnerDrawFixed;
            this.feename.Dt = null;
            this.feename.FormattingEnabled = true;
            this.feename.IsExists = true;
            this.feename.ItemHeight = 15;
            this.feename.Location = new Point(328, 40);
            this.feename.Name = "feename";
            this.feename.PopAutosize = true;
            this.feename.SetColName = "";
            this.feename.SetFilterCol = "";
            this.feename.Size = new Size(211, 21);
            this.feename.TabIndex = 215;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = Color.Transparent;
            this.myLabel7.Location = new Point(267, 43);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new Size(59, 12);
            this.myLabel7.TabIndex = 214;
            this.myLabel7.Text = "";
            this.myLabel7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = Color.Transparent;
            this.myLabel9.Location = new Point(275, 153);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new Size(23, 12);
            this.myLabel9.TabIndex = 213;
            this.myLabel9.Text = "";
            this.myLabel9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.BackColor = Color.Transparent;
            this.myLabel18.Location = new Point(275, 125);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.ShowBordColor = false;
            this.myLabel18.Size = new Size(23, 12);
            this.myLabel18.TabIndex = 213;
            this.myLabel18.Text = "";
            this.myLabel18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = Color.Transparent;
            this.myLabel15.Location = new Point(275, 99);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new Size(23, 12);
            this.myLabel15.TabIndex = 213;
            this.myLabel15.Text = "";
            this.myLabel15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // declarationdate_ed
            // 
            this.declarationdate_ed.AutoAdvance = true;
            this.declarationdate_ed.BackgroundStyle.Class = "";
            this.declarationdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.declarationdate_ed.ButtonDropDown.Visible = true;
            this.declarationdate_ed.CustomFormat = "";
            this.declarationdate_ed.DisabledBackColor = Color.White;
            this.declarationdate_ed.DisabledForeColor = Color.Black;
            this.declarationdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.declarationdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.declarationdate_ed.Location = new Point(328, 149);
            this.declarationdate_ed.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.declarationdate_ed.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.declarationdate_ed.MonthCalendar.ClearButtonVisible = true;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.declarationdate_ed.MonthCalendar.DisplayMonth = new DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.declarationdate_ed.MonthCalendar.MarkedDates = new DateTime[0];
            this.declarationdate_ed.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.declarationdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.declarationdate_ed.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.declarationdate_ed.Name = "declarationdate_ed";
            this.declarationdate_ed.Size = new Size(211, 21);
            this.declarationdate_ed.TabIndex = 11;
            // 
            // feedate_ed
            // 
            this.feedate_ed.AutoAdvance = true;
            this.feedate_ed.BackgroundStyle.Class = "";
            this.feedate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.feedate_ed.ButtonDropDown.Visible = true;
            this.feedate_ed.CustomFormat = "";
            this.feedate_ed.DisabledBackColor = Color.White;
            this.feedate_ed.DisabledForeColor = Color.Black;
            this.feedate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.feedate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.feedate_ed.Location = new Point(328, 121);
            this.feedate_ed.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.feedate_ed.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.feedate_ed.MonthCalendar.ClearButtonVisible = true;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.feedate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.feedate_ed.MonthCalendar.DisplayMonth = new DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.feedate_ed.MonthCalendar.MarkedDates = new DateTime[0];
            this.feedate_ed.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.feedate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.feedate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.feedate_ed.MonthCalendar.TodayButtonVisible = true;
            this.feedate_ed.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.feedate_ed.Name = "feedate_ed";
            this.feedate_ed.Size = new Size(211, 21);
            this.feedate_ed.TabIndex = 11;
            // 
            // indate_ed
            // 
            this.indate_ed.AutoAdvance = true;
            this.indate_ed.BackgroundStyle.Class = "";
            this.indate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.indate_ed.ButtonDropDown.Visible = true;
            this.indate_ed.CustomFormat = "";
            this.indate_ed.DisabledBackColor = Color.White;
            this.indate_ed.DisabledForeColor = Color.Black;
            this.indate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.indate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.indate_ed.Location = new Point(328, 95);
            this.indate_ed.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.indate_ed.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.indate_ed.MonthCalendar.ClearButtonVisible = true;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.indate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.indate_ed.MonthCalendar.DisplayMonth = new DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.indate_ed.MonthCalendar.MarkedDates = new DateTime[0];
            this.indate_ed.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.indate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.indate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.indate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.indate_ed.MonthCalendar.TodayButtonVisible = true;
            this.indate_ed.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.indate_ed.Name = "indate_ed";
            this.indate_ed.Size = new Size(211, 21);
            this.indate_ed.TabIndex = 11;
            // 
            // declarationdate_bg
            // 
            this.declarationdate_bg.AutoAdvance = true;
            this.declarationdate_bg.BackgroundStyle.Class = "";
            this.declarationdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.declarationdate_bg.ButtonDropDown.Visible = true;
            this.declarationdate_bg.CustomFormat = "";
            this.declarationdate_bg.DisabledBackColor = Color.White;
            this.declarationdate_bg.DisabledForeColor = Color.Black;
            this.declarationdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.declarationdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.declarationdate_bg.Location = new Point(69, 149);
            this.declarationdate_bg.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.declarationdate_bg.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.declarationdate_bg.MonthCalendar.ClearButtonVisible = true;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.declarationdate_bg.MonthCalendar.DisplayMonth = new DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.declarationdate_bg.MonthCalendar.MarkedDates = new DateTime[0];
            this.declarationdate_bg.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.declarationdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.declarationdate_bg.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.declarationdate_bg.Name = "declarationdate_bg";
            this.declarationdate_bg.Size = new Size(190, 21);
            this.declarationdate_bg.TabIndex = 10;
            // 
            // feedate_bg
            // 
            this.feedate_bg.AutoAdvance = true;
            this.feedate_bg.BackgroundStyle.Class = "";
            this.feedate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.feedate_bg.ButtonDropDown.Visible = true;
            this.feedate_bg.CustomFormat = "";
            this.feedate_bg.DisabledBackColor = Color.White;
            this.feedate_bg.DisabledForeColor = Color.Black;
            this.feedate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.feedate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.feedate_bg.Location = new Point(69, 121);
            this.feedate_bg.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.feedate_bg.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.feedate_bg.MonthCalendar.ClearButtonVisible = true;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.feedate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.feedate_bg.MonthCalendar.DisplayMonth = new DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.feedate_bg.MonthCalendar.MarkedDates = new DateTime[0];
            this.feedate_bg.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.feedate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.feedate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.feedate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.feedate_bg.MonthCalendar.TodayButtonVisible = true;
            this.feedate_bg.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.feedate_bg.Name = "feedate_bg";
            this.feedate_bg.Size = new Size(190, 21);
            this.feedate_bg.TabIndex = 10;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = Color.Transparent;
            this.myLabel6.Location = new Point(7, 152);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new Size(59, 12);
            this.myLabel6.TabIndex = 211;
            this.myLabel6.Text = "";
            this.myLabel6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = Color.Transparent;
            this.myLabel10.Location = new Point(8, 124);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new Size(59, 12);
            this.myLabel10.TabIndex = 211;
            this.myLabel10.Text = "";
            this.myLabel10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // indate_bg
            // 
            this.indate_bg.AutoAdvance = true;
            this.indate_bg.BackgroundStyle.Class = "";
            this.indate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.indate_bg.ButtonDropDown.Visible = true;
            this.indate_bg.CustomFormat = "";
            this.indate_bg.DisabledBackColor = Color.White;
            this.indate_bg.DisabledForeColor = Color.Black;
            this.indate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.indate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.indate_bg.Location = new Point(69, 95);
            this.indate_bg.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.indate_bg.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.indate_bg.MonthCalendar.ClearButtonVisible = true;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.indate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.indate_bg.MonthCalendar.DisplayMonth = new DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.indate_bg.MonthCalendar.MarkedDates = new DateTime[0];
            this.indate_bg.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.indate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.indate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.indate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.indate_bg.MonthCalendar.TodayButtonVisible = true;
            this.indate_bg.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.indate_bg.Name = "indate_bg";
            this.indate_bg.Size = new Size(190, 21);
            this.indate_bg.TabIndex = 10;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = Color.Transparent;
            this.myLabel14.Location = new Point(7, 98);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowBordColor = false;
            this.myLabel14.Size = new Size(59, 12);
            this.myLabel14.TabIndex = 211;
            this.myLabel14.Text = "";
            this.myLabel14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cname
            // 
            this.cname.Border.Class = "";
            this.cname.Location = new Point(69, 12);
            this.cname.Name = "cname";
            this.cname.Number = false;
            this.cname.Size = new Size(190, 21);
            this.cname.TabIndex = 8;
            this.cname.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = Color.Transparent;
            this.myLabel5.Location = new Point(7, 15);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new Size(59, 12);
            this.myLabel5.TabIndex = 121;
            this.myLabel5.Text = "";
            this.myLabel5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            this.csname.Border.Class = "";
            this.csname.Location = new Point(328, 13);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new Size(211, 21);
            this.csname.TabIndex = 8;
            this.csname.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = Color.Transparent;
            this.myLabel1.Location = new Point(267, 17);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new Size(59, 12);
            this.myLabel1.TabIndex = 121;
            this.myLabel1.Text = "";
            this.myLabel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // salesman
            // 
            this.salesman.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.salesman.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.salesman.DisplayField = "";
            this.salesman.DisplayMember = "";
            this.salesman.DrawMode = DrawMode.OwnerDrawFixed;
            this.salesman.Dt = null;
            this.salesman.ForeColor = Color.Black;
            this.salesman.FormattingEnabled = true;
            this.salesman.IsExists = false;
            this.salesman.ItemHeight = 15;
            this.salesman.Location = new Point(589, 494);
            this.salesman.Name = "salesman";
            this.salesman.PopAutosize = true;
            this.salesman.SetColName = "";
            this.salesman.SetFilterCol = "";
            this.salesman.Size = new Size(175, 21);
            this.salesman.TabIndex = 630;
            // 
            // dept
            // 
            this.dept.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dept.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dept.DisplayField = "";
            this.dept.DisplayMember = "";
            this.dept.DrawMode = DrawMode.OwnerDrawFixed;
            this.dept.Dt = null;
            this.dept.ForeColor = Color.Black;
            this.dept.FormattingEnabled = true;
            this.dept.IsExists = false;
            this.dept.ItemHeight = 15;
            this.dept.Location = new Point(847, 494);
            this.dept.Name = "dept";
            this.dept.PopAutosize = true;
            this.dept.SetColName = "";
            this.dept.SetFilterCol = "";
            this.dept.Size = new Size(179, 21);
            this.dept.TabIndex = 640;
            this.dept.Enter += new EventHandler(this.Combox_Enter);
            // 
            // FrmStatFeeProfitQry
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(136, 173, 217);
            this.ClientSize = new Size(582, 263);
            this.Name = "FrmStatFeeProfitQry";
            this.Text = "";
            this.Load += new EventHandler(this.FrmStatDetailQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.rptdate_ed).EndInit();
            ((ISupportInitialize)this.rptdate_bg).EndInit();
            ((ISupportInitialize)this.declarationdate_ed).EndInit();
            ((ISupportInitialize)this.feedate_ed).EndInit();
            ((ISupportInitialize)this.indate_ed).EndInit();
            ((ISupportInitialize)this.declarationdate_bg).EndInit();
            ((ISupportInitialize)this.feedate_bg).EndInit();
            ((ISupportInitialize)this.indate_bg).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmStatDetailQry_Load(object sender, EventArgs e)
        {
            // Keyboard focus starts in the cname text box, the first filter field.
            this.ActiveControl = cname;
            // The declaration range is prefilled from args[0] and args[1], so that filter applies
            // unless the user clears it.
            string[] args = BaseOp.PreMonthFirstDAyAndLastDay();
            declarationdate_bg.Text = args[0];
            declarationdate_ed.Text = args[1];



            //出运方式信息
            DataView dvBusinessUnit = new DataView(BaseOp.SysCodeTable);
            // Keeps only the code rows whose namecode equals this value. ToTable then copies them
            // into a new table, so sorting and binding it leave BaseOp.SysCodeTable itself
            // unchanged.
            dvBusinessUnit.RowFilter = "namecode='报关方式'";
            DataTable dtStoreType = dvBusinessUnit.ToTable();
            // The sort is set on the DefaultView, not on the row order of the table.
            dtStoreType.DefaultView.Sort = "codename desc";
            // The combo shows the codename column, the same column the view is sorted on.
            this.storetype.DisplayField = "codename";
            this.storetype.Dt = dtStoreType;
            this.storetype.IsExists = false;
            this.storetype.PopAutosize = true;

            //费用名称
            this.feename.DisplayField = "fee_name";
            // fee_name is shown, and the popup's filtering uses displaycol with a column caption
            // of 名称.
            this.feename.SetColName = "名称";
            this.feename.SetFilterCol = "displaycol";
            this.feename.IsExists = false;
            this.feename.PopAutosize = true;
            this.feename.Dt = BaseOp.FeeName;
        }

         /// <summary>
         /// Doubles single quotes so text stays inside its SQL literal, e.g. O'Neil becomes
         /// O''Neil. Null is returned unchanged.
         /// </summary>
         private static string EscapeSql(string value)
         {
             return value == null ? value : value.Replace("'", "''");
         }

         /// <summary>
         /// Each non-empty field appends one fragment that starts with "and " and ends with a
         /// space, so the caller must put these after a condition of its own. Fragments are added
         /// to whatever StrWhere already holds; it is only cleared in the constructor.
         /// </summary>
         private void Btn_Find_Click(object sender, EventArgs e)
        {
           // Free-text fields are wrapped in % on both sides for a substring match, so "A01"
           // matches "XA012". The combo fields below use exact equality instead.
           if (this.cname.Text.Length > 0)
            {
                StrWhere += "and 保税批次   like  '%" + EscapeSql(this.cname.Text) + "%' ";
            }
            if (this.storetype.Text.Length > 0)
            {
                StrWhere += "and 出运方式  =  '" + EscapeSql(this.storetype.Text) + "' ";
            }
            if (this.csname.Text.Length > 0)
            {
                StrWhere += "and 客户 like  '%" + EscapeSql(this.csname.Text) + "%' ";
            }
            if (this.feename.Text.Length > 0)
            {
                StrWhere += "and fee_name  =  '" + EscapeSql(this.feename.Text) + "' ";
            }
            if (this.declarationdate_bg.Text.Length > 0)
            {
                // Each lower bound uses the picker's displayed text, while each upper bound is
                // built from Value in yyyy-MM-dd form.
                StrWhere += "and  报关日期   >=   '" + EscapeSql(this.declarationdate_bg.Text) + "' ";
            }
            if (this.declarationdate_ed.Text.Length > 0)
            {
                // Upper bounds use a strict "<"; here it is compared with the day after the end
                // date, so the whole end day is included along with the start date.
                StrWhere += "and  报关日期  <    '" + this.declarationdate_ed.Value.Date.AddDays(1).ToString("yyyy-MM-dd") + "' ";
            }
            if (this.indate_bg.Text.Length > 0)
            {
                StrWhere += "and   出库日期  >=  '" + EscapeSql(this.indate_bg.Text) + "' ";
            }
           
            if (this.indate_ed.Text.Length > 0)
            {
                StrWhere += "and 出库日期   <   '" + this.indate_ed.Value.Date.AddDays(1).ToString("yyyy-MM-dd") + "' ";
            }
            // The fee date range is applied only when both ends are filled. Rows with no fee date
            // are always kept, so costs not yet dated still count.
            if (this.feedate_bg.Text.Length > 0&&this.feedate_ed.Text.Length > 0)
            {
                // When only one end of the fee range is filled, no fee date condition is added at
                // all. The Or group is wrapped in parentheses so it combines with the other "and"
                // fragments as a single condition.
                StrWhere = StrWhere + "and ( (费用日期  >=   '" + EscapeSql(this.feedate_bg.Text) + "' and 费用日期  <     '" + this.feedate_ed.Value.Date.AddDays(1).ToString("yyyy-MM-dd") + "') Or (费用日期  is null)) ";
            }
            if (this.rptdate_bg.Text.Length > 0)
            {
                StrWhere += "and   財務設定日期   >= '" + EscapeSql(this.rptdate_bg.Text) + "' ";
            }
            if (this.rptdate_ed.Text.Length > 0)
            {
                StrWhere += "and    財務設定日期   <  '" + this.rptdate_ed.Value.Date.AddDays(1).ToString("yyyy-MM-dd") + "' ";
            }
            // OK tells the caller that StrWhere now holds the clause; the close button returns
            // Cancel instead.
            DialogResult = DialogResult.OK;
            // DialogResult must be set before Close so that a caller using ShowDialog sees OK.
            this.Close();
        }


         private void Btn_Close_Click(object sender, EventArgs e)
         {
             // StrWhere keeps whatever it held, so a caller has to check for Cancel rather than
             // rely on it being empty.
             DialogResult = DialogResult.Cancel;
             this.Close();
         }

         //选择对外公司
         private void myButton1_Click(object sender, EventArgs e)
         {
             // Only the first selected row is read, and it fills csname, whereas the other picker
             // fills cname.
             DataRow[] rows = BaseOp.SelectCs("cname");
             // A null result from the picker leaves csname unchanged. Otherwise the CsName column
             // of the first returned row is used, and any further rows are ignored.
             if (rows != null)
             {
                 this.csname.Text = rows[0]["CsName"].ToString();
             }
         }
         //选择对外公司
         private void Btn_SelectCs_Click(object sender, EventArgs e)
         {
             // Same lookup as the other picker, but the result goes into cname.
             DataRow[] rows = BaseOp.SelectCs("cname");
             if (rows != null)
             {
                 this.cname.Text = rows[0]["CsName"].ToString();
             }
         }

         /// <summary>
         /// Only the Return key triggers a lookup, and any other key passes through untouched.
         /// </summary>
         private void csname_KeyDown(object sender, KeyEventArgs e)
         {
             if (e.KeyCode == Keys.Return)
             {
                 // On Enter the typed text is replaced by the matched 中文简称, or cleared when
                 // nothing matches, so no unmatched text is left in the box.
                 DataRow dr = SelectCs.ReturnCs(this.csname.Text);
                 if (dr != null)
                 {
                     this.csname.Text = dr["中文简称"].ToString();
                 }
                 else
                     this.csname.Text = "";
             }
         }
         /// <summary>
         /// Mirrors csname_KeyDown for the cname box: a match replaces the text with its 中文简称 and
         /// no match empties it.
         /// </summary>
         private void cs_no_KeyDown(object sender, KeyEventArgs e)
         {
             if (e.KeyCode == Keys.Return)
             {
                 DataRow dr = SelectCs.ReturnCs(this.cname.Text);
                 if (dr != null)
                 {
                     this.cname.Text = dr["中文简称"].ToString();
                 }
                 else
                     this.cname.Text = "";
             }
         }

         private void Combox_Enter(object sender, EventArgs e)
         {
         }
    }
}
