using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using MyControls;
namespace GalteZo.Financia.UI
{
    partial class FrmFeeAdjustQry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton Btn_Close;

        protected System.Windows.Forms.GroupBox MyGroup;
        protected MyControls.MyLabel myLabel8;
        private MyControls.MyTextBox carriageno;
        protected MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox billno;
        protected MyControls.MyLabel myLabel6;
        private MyControls.MyTextBox accbillno;
        protected MyControls.MyLabel Lbl_accbillno; 
        protected MyControls.MyLabel Lbl_csname;
        private MyControls.MyDateTimePaicker accdate_ed;
        private MyControls.MyDateTimePaicker accdate_bg;
        protected MyControls.MyLabel myLabel10;
        protected MyControls.MyLabel Lbl_accdate;
        private MyControls.MyTextBox csname;
        protected MyControls.MyComBox feename;
        protected MyControls.MyTextBox truckno;
        protected MyControls.MyLabel Lbl_selfbank;
        protected MyControls.MyLabel myLabel12;
        protected MyControls.MyComBox cash;
        protected MyControls.MyTextBox noteno;
        protected MyControls.MyLabel myLabel1;
        protected MyControls.MyLabel myLabel9;
        protected MyControls.MyTextBox accamt;
        protected MyControls.MyLabel myLabel13;
        private MyComBox dept;
        private MyLabel myLabel7;
        private MyFlatButton Btn_Findowname;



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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFeeAdjustQry));
			this.Btn_Qry = new MyControls.MyButton();
			this.Btn_Close = new MyControls.MyButton();
			this.MyGroup = new System.Windows.Forms.GroupBox();
			this.Btn_Findowname = new MyControls.MyFlatButton();
			this.dept = new MyControls.MyComBox();
			this.myLabel7 = new MyControls.MyLabel();
			this.accamt = new MyControls.MyTextBox();
			this.myLabel13 = new MyControls.MyLabel();
			this.cash = new MyControls.MyComBox();
			this.noteno = new MyControls.MyTextBox();
			this.myLabel1 = new MyControls.MyLabel();
			this.myLabel9 = new MyControls.MyLabel();
			this.feename = new MyControls.MyComBox();
			this.truckno = new MyControls.MyTextBox();
			this.Lbl_selfbank = new MyControls.MyLabel();
			this.myLabel12 = new MyControls.MyLabel();
			this.accdate_ed = new MyControls.MyDateTimePaicker();
			this.accdate_bg = new MyControls.MyDateTimePaicker();
			this.myLabel10 = new MyControls.MyLabel();
			this.Lbl_accdate = new MyControls.MyLabel();
			this.myLabel8 = new MyControls.MyLabel();
			this.carriageno = new MyControls.MyTextBox();
			this.myLabel4 = new MyControls.MyLabel();
			this.Lbl_csname = new MyControls.MyLabel();
			this.billno = new MyControls.MyTextBox();
			this.myLabel6 = new MyControls.MyLabel();
			this.csname = new MyControls.MyTextBox();
			this.accbillno = new MyControls.MyTextBox();
			this.Lbl_accbillno = new MyControls.MyLabel();
			this.PanrentPanel.SuspendLayout();
			this.MyGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.accdate_ed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.accdate_bg)).BeginInit();
			this.SuspendLayout();
			// 
			// PanrentPanel
			// 
			this.PanrentPanel.Controls.Add(this.MyGroup);
			this.PanrentPanel.Controls.Add(this.Btn_Close);
			this.PanrentPanel.Controls.Add(this.Btn_Qry);
			this.PanrentPanel.Size = new System.Drawing.Size(507, 236);
			// 
			// Btn_Qry
			// 
			this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Qry.Location = new System.Drawing.Point(366, 203);
			this.Btn_Qry.Name = "Btn_Qry";
			this.Btn_Qry.Size = new System.Drawing.Size(58, 25);
			this.Btn_Qry.TabIndex = 1;
			this.Btn_Qry.Text = "查询";
			this.Btn_Qry.UseVisualStyleBackColor = false;
			this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
			// 
			// Btn_Close
			// 
			this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.Location = new System.Drawing.Point(429, 203);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Size = new System.Drawing.Size(58, 25);
			this.Btn_Close.TabIndex = 1;
			this.Btn_Close.Text = "退出";
			this.Btn_Close.UseVisualStyleBackColor = false;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			// 
			// MyGroup
			// 
			this.MyGroup.Controls.Add(this.Btn_Findowname);
			this.MyGroup.Controls.Add(this.dept);
			this.MyGroup.Controls.Add(this.myLabel7);
			this.MyGroup.Controls.Add(this.accamt);
			this.MyGroup.Controls.Add(this.myLabel13);
			this.MyGroup.Controls.Add(this.cash);
			this.MyGroup.Controls.Add(this.noteno);
			this.MyGroup.Controls.Add(this.myLabel1);
			this.MyGroup.Controls.Add(this.myLabel9);
			this.MyGroup.Controls.Add(this.feename);
			this.MyGroup.Controls.Add(this.truckno);
			this.MyGroup.Controls.Add(this.Lbl_selfbank);
			this.MyGroup.Controls.Add(this.myLabel12);
			this.MyGroup.Controls.Add(this.accdate_ed);
			this.MyGroup.Controls.Add(this.accdate_bg);
			this.MyGroup.Controls.Add(this.myLabel10);
			this.MyGroup.Controls.Add(this.Lbl_accdate);
			this.MyGroup.Controls.Add(this.myLabel8);
			this.MyGroup.Controls.Add(this.carriageno);
			this.MyGroup.Controls.Add(this.myLabel4);
			this.MyGroup.Controls.Add(this.Lbl_csname);
			this.MyGroup.Controls.Add(this.billno);
			this.MyGroup.Controls.Add(this.myLabel6);
			this.MyGroup.Controls.Add(this.csname);
			this.MyGroup.Controls.Add(this.accbillno);
			this.MyGroup.Controls.Add(this.Lbl_accbillno);
			this.MyGroup.Location = new System.Drawing.Point(8, 3);
			this.MyGroup.Name = "MyGroup";
			this.MyGroup.Size = new System.Drawing.Size(490, 195);
			this.MyGroup.TabIndex = 132;
			this.MyGroup.TabStop = false;
			// 
			// Btn_Findowname
			// 
			this.Btn_Findowname.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn_Findowname.AlwaysShowBorder = true;
			this.Btn_Findowname.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Findowname.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.Btn_Findowname.BaseColorEnd = System.Drawing.Color.PowderBlue;
			this.Btn_Findowname.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
			this.Btn_Findowname.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Findowname.Image")));
			this.Btn_Findowname.ImageHeight = 16;
			this.Btn_Findowname.ImageWidth = 16;
			this.Btn_Findowname.Location = new System.Drawing.Point(460, 16);
			this.Btn_Findowname.Name = "Btn_Findowname";
			this.Btn_Findowname.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
			this.Btn_Findowname.Size = new System.Drawing.Size(21, 21);
			this.Btn_Findowname.TabIndex = 594;
			this.Btn_Findowname.TabStop = false;
			this.Btn_Findowname.UseVisualStyleBackColor = false;
			this.Btn_Findowname.Click += new System.EventHandler(this.Btn_FindCsno_Click);
			// 
			// dept
			// 
			this.dept.DisplayField = "deptno";
			this.dept.DisplayMember = "";
			this.dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.dept.Dt = null;
			this.dept.FormattingEnabled = true;
			this.dept.IsExists = true;
			this.dept.ItemHeight = 15;
			this.dept.Location = new System.Drawing.Point(313, 131);
			this.dept.Name = "dept";
			this.dept.PopAutosize = true;
			this.dept.SetColName = "deptno";
			this.dept.SetFilterCol = "deptno";
			this.dept.Size = new System.Drawing.Size(167, 21);
			this.dept.TabIndex = 216;
			// 
			// myLabel7
			// 
			this.myLabel7.AutoSize = true;
			this.myLabel7.BackColor = System.Drawing.Color.Transparent;
			this.myLabel7.Location = new System.Drawing.Point(251, 135);
			this.myLabel7.Name = "myLabel7";
			this.myLabel7.ShowBordColor = false;
			this.myLabel7.Size = new System.Drawing.Size(59, 12);
			this.myLabel7.TabIndex = 215;
			this.myLabel7.Text = "受理部门：";
			this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// accamt
			// 
			this.accamt.BackColor = System.Drawing.Color.White;
			this.accamt.Border.Class = "TextBoxBorder";
			this.accamt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.accamt.Location = new System.Drawing.Point(71, 131);
			this.accamt.Name = "accamt";
			this.accamt.Number = false;
			this.accamt.Size = new System.Drawing.Size(169, 21);
			this.accamt.TabIndex = 183;
			this.accamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// myLabel13
			// 
			this.myLabel13.AutoSize = true;
			this.myLabel13.BackColor = System.Drawing.Color.Transparent;
			this.myLabel13.Location = new System.Drawing.Point(9, 135);
			this.myLabel13.Name = "myLabel13";
			this.myLabel13.ShowBordColor = false;
			this.myLabel13.Size = new System.Drawing.Size(59, 12);
			this.myLabel13.TabIndex = 181;
			this.myLabel13.Text = "金额总计：";
			this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cash
			// 
			this.cash.DisabledBackColor = System.Drawing.Color.White;
			this.cash.DisabledForeColor = System.Drawing.Color.Black;
			this.cash.DisplayField = "deptno";
			this.cash.DisplayMember = "";
			this.cash.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cash.Dt = null;
			this.cash.FormattingEnabled = true;
			this.cash.IsExists = true;
			this.cash.ItemHeight = 15;
			this.cash.Location = new System.Drawing.Point(71, 102);
			this.cash.Name = "cash";
			this.cash.PopAutosize = true;
			this.cash.SetColName = "deptno";
			this.cash.SetFilterCol = "deptno";
			this.cash.Size = new System.Drawing.Size(169, 21);
			this.cash.TabIndex = 179;
			// 
			// noteno
			// 
			this.noteno.BackColor = System.Drawing.Color.White;
			this.noteno.Border.Class = "TextBoxBorder";
			this.noteno.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.noteno.Location = new System.Drawing.Point(313, 102);
			this.noteno.Name = "noteno";
			this.noteno.Number = false;
			this.noteno.Size = new System.Drawing.Size(167, 21);
			this.noteno.TabIndex = 180;
			// 
			// myLabel1
			// 
			this.myLabel1.AutoSize = true;
			this.myLabel1.BackColor = System.Drawing.Color.Transparent;
			this.myLabel1.Location = new System.Drawing.Point(250, 105);
			this.myLabel1.Name = "myLabel1";
			this.myLabel1.ShowBordColor = false;
			this.myLabel1.Size = new System.Drawing.Size(59, 12);
			this.myLabel1.TabIndex = 177;
			this.myLabel1.Text = "单据编号：";
			this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// myLabel9
			// 
			this.myLabel9.AutoSize = true;
			this.myLabel9.BackColor = System.Drawing.Color.Transparent;
			this.myLabel9.Location = new System.Drawing.Point(9, 105);
			this.myLabel9.Name = "myLabel9";
			this.myLabel9.ShowBordColor = false;
			this.myLabel9.Size = new System.Drawing.Size(59, 12);
			this.myLabel9.TabIndex = 178;
			this.myLabel9.Text = "受理方式：";
			this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// feename
			// 
			this.feename.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.feename.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.feename.DisabledBackColor = System.Drawing.Color.White;
			this.feename.DisabledForeColor = System.Drawing.Color.Black;
			this.feename.DisplayField = "deptno";
			this.feename.DisplayMember = "";
			this.feename.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.feename.Dt = null;
			this.feename.FormattingEnabled = true;
			this.feename.IsExists = true;
			this.feename.ItemHeight = 15;
			this.feename.Location = new System.Drawing.Point(71, 73);
			this.feename.Name = "feename";
			this.feename.PopAutosize = true;
			this.feename.SetColName = "deptno";
			this.feename.SetFilterCol = "deptno";
			this.feename.Size = new System.Drawing.Size(169, 21);
			this.feename.TabIndex = 175;
			// 
			// truckno
			// 
			this.truckno.BackColor = System.Drawing.Color.White;
			this.truckno.Border.Class = "TextBoxBorder";
			this.truckno.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.truckno.Location = new System.Drawing.Point(313, 73);
			this.truckno.Name = "truckno";
			this.truckno.Number = false;
			this.truckno.Size = new System.Drawing.Size(167, 21);
			this.truckno.TabIndex = 176;
			// 
			// Lbl_selfbank
			// 
			this.Lbl_selfbank.AutoSize = true;
			this.Lbl_selfbank.BackColor = System.Drawing.Color.Transparent;
			this.Lbl_selfbank.Location = new System.Drawing.Point(9, 76);
			this.Lbl_selfbank.Name = "Lbl_selfbank";
			this.Lbl_selfbank.ShowBordColor = false;
			this.Lbl_selfbank.Size = new System.Drawing.Size(59, 12);
			this.Lbl_selfbank.TabIndex = 173;
			this.Lbl_selfbank.Text = "费用类别：";
			this.Lbl_selfbank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// myLabel12
			// 
			this.myLabel12.AutoSize = true;
			this.myLabel12.BackColor = System.Drawing.Color.Transparent;
			this.myLabel12.Location = new System.Drawing.Point(250, 76);
			this.myLabel12.Name = "myLabel12";
			this.myLabel12.ShowBordColor = false;
			this.myLabel12.Size = new System.Drawing.Size(59, 12);
			this.myLabel12.TabIndex = 174;
			this.myLabel12.Text = "车牌号码：";
			this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.accdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
			this.accdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.accdate_ed.Location = new System.Drawing.Point(313, 163);
			this.accdate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.accdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.accdate_ed.MonthCalendar.ClearButtonVisible = true;
			this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.accdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
			this.accdate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.accdate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.accdate_ed.MonthCalendar.TodayButtonVisible = true;
			this.accdate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.accdate_ed.Name = "accdate_ed";
			this.accdate_ed.Size = new System.Drawing.Size(167, 21);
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
			this.accdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
			this.accdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.accdate_bg.Location = new System.Drawing.Point(71, 163);
			this.accdate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.accdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.accdate_bg.MonthCalendar.ClearButtonVisible = true;
			this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.accdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
			this.accdate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.accdate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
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
			this.myLabel10.Location = new System.Drawing.Point(250, 161);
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
			this.Lbl_accdate.Location = new System.Drawing.Point(9, 166);
			this.Lbl_accdate.Name = "Lbl_accdate";
			this.Lbl_accdate.ShowBordColor = false;
			this.Lbl_accdate.Size = new System.Drawing.Size(59, 12);
			this.Lbl_accdate.TabIndex = 102;
			this.Lbl_accdate.Text = "受理日期：";
			this.Lbl_accdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// myLabel8
			// 
			this.myLabel8.AutoSize = true;
			this.myLabel8.BackColor = System.Drawing.Color.Transparent;
			this.myLabel8.Location = new System.Drawing.Point(88, 99);
			this.myLabel8.Name = "myLabel8";
			this.myLabel8.ShowBordColor = false;
			this.myLabel8.Size = new System.Drawing.Size(0, 12);
			this.myLabel8.TabIndex = 0;
			this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// carriageno
			// 
			this.carriageno.Border.Class = "TextBoxBorder";
			this.carriageno.Location = new System.Drawing.Point(313, 44);
			this.carriageno.Name = "carriageno";
			this.carriageno.Number = false;
			this.carriageno.Size = new System.Drawing.Size(167, 21);
			this.carriageno.TabIndex = 30;
			// 
			// myLabel4
			// 
			this.myLabel4.AutoSize = true;
			this.myLabel4.BackColor = System.Drawing.Color.Transparent;
			this.myLabel4.Location = new System.Drawing.Point(250, 46);
			this.myLabel4.Name = "myLabel4";
			this.myLabel4.ShowBordColor = false;
			this.myLabel4.Size = new System.Drawing.Size(59, 12);
			this.myLabel4.TabIndex = 0;
			this.myLabel4.Text = "运单编号：";
			this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Lbl_csname
			// 
			this.Lbl_csname.AutoSize = true;
			this.Lbl_csname.BackColor = System.Drawing.Color.Transparent;
			this.Lbl_csname.Location = new System.Drawing.Point(250, 20);
			this.Lbl_csname.Name = "Lbl_csname";
			this.Lbl_csname.ShowBordColor = false;
			this.Lbl_csname.Size = new System.Drawing.Size(59, 12);
			this.Lbl_csname.TabIndex = 0;
			this.Lbl_csname.Text = "客户名称：";
			this.Lbl_csname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// billno
			// 
			this.billno.Border.Class = "TextBoxBorder";
			this.billno.Location = new System.Drawing.Point(71, 44);
			this.billno.Name = "billno";
			this.billno.Number = false;
			this.billno.Size = new System.Drawing.Size(169, 21);
			this.billno.TabIndex = 50;
			// 
			// myLabel6
			// 
			this.myLabel6.AutoSize = true;
			this.myLabel6.BackColor = System.Drawing.Color.Transparent;
			this.myLabel6.Location = new System.Drawing.Point(9, 46);
			this.myLabel6.Name = "myLabel6";
			this.myLabel6.ShowBordColor = false;
			this.myLabel6.Size = new System.Drawing.Size(59, 12);
			this.myLabel6.TabIndex = 0;
			this.myLabel6.Text = "客户单号：";
			this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// csname
			// 
			this.csname.Border.Class = "TextBoxBorder";
			this.csname.Location = new System.Drawing.Point(313, 16);
			this.csname.Name = "csname";
			this.csname.Number = false;
			this.csname.Size = new System.Drawing.Size(148, 21);
			this.csname.TabIndex = 0;
			// 
			// accbillno
			// 
			this.accbillno.Border.Class = "TextBoxBorder";
			this.accbillno.Location = new System.Drawing.Point(71, 16);
			this.accbillno.Name = "accbillno";
			this.accbillno.Number = false;
			this.accbillno.Size = new System.Drawing.Size(169, 21);
			this.accbillno.TabIndex = 0;
			// 
			// Lbl_accbillno
			// 
			this.Lbl_accbillno.AutoSize = true;
			this.Lbl_accbillno.BackColor = System.Drawing.Color.Transparent;
			this.Lbl_accbillno.Location = new System.Drawing.Point(9, 20);
			this.Lbl_accbillno.Name = "Lbl_accbillno";
			this.Lbl_accbillno.ShowBordColor = false;
			this.Lbl_accbillno.Size = new System.Drawing.Size(59, 12);
			this.Lbl_accbillno.TabIndex = 0;
			this.Lbl_accbillno.Text = "物流单号：";
			this.Lbl_accbillno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmFeeAdjustQry
			// 
			this.AcceptButton = this.Btn_Qry;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(509, 263);
			this.MinimizeBox = false;
			this.Name = "FrmFeeAdjustQry";
			this.Text = "费用调整查询";
			this.Load += new System.EventHandler(this.FrmFeeAdjustQry_Load);
			this.PanrentPanel.ResumeLayout(false);
			this.MyGroup.ResumeLayout(false);
			this.MyGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.accdate_ed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.accdate_bg)).EndInit();
			this.ResumeLayout(false);

        }
    }
}
