/*
 * A modal query dialog that turns its filter controls into SQL condition text. On load it binds
 * the bank list to BaseOp.Account, focuses the customer box and sets the bill date range to run
 * from three months before the server's current date up to that date. The small lookup button
 * fills the customer box from BaseOp.SelectCs. Btn_Qry_Click appends one clause for each filled
 * control to StrWhere and closes with OK, while Btn_Close_Click closes with No.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;
using System.Drawing.Printing;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// Query dialog; after it closes with OK the caller reads StrWhere, a run of " and ..."
    /// clauses.
    /// </summary>
    public class FrmStatOutStillQry : FrmBase
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private MyButton Btn_Qry;
        private MyButton Btn_Close;
        protected System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Its text is matched against both cno and carry_cno in one parenthesised condition.
        /// </summary>
        private MyTextBox csname;
        protected MyLabel myLabel4;
        /// <summary>
        /// Each _bg and _ed picker pair bounds a range, giving a &gt;= clause and a &lt;= clause.
        /// </summary>
        private MyDateTimePaicker billdate_ed;
        private MyDateTimePaicker billdate_bg;
        protected MyLabel myLabel10;
        protected MyLabel Lbl_accdate;
        protected MyLabel myLabel5;
        /// <summary>
        /// Its Text becomes the bank clause, and its rows come from BaseOp.Account at load.
        /// </summary>
        private MyComBox bank;
        private MyFlatButton Btn_FindCsno;
        private MyDateTimePaicker declarationdate_ed;
        private MyDateTimePaicker declarationdate_bg;
        protected MyLabel myLabel2;
        protected MyLabel myLabel1;
        /// <summary>
        /// Set empty only in the constructor. Every clause starts with " and ", so the text must
        /// follow an existing condition.
        /// </summary>
        public string StrWhere;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatOutStillQry));
            this.Btn_Qry = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_FindCsno = new MyControls.MyFlatButton();
            this.bank = new MyControls.MyComBox();
            this.billdate_ed = new MyControls.MyDateTimePaicker();
            this.billdate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel10 = new MyControls.MyLabel();
            this.Lbl_accdate = new MyControls.MyLabel();
            this.csname = new MyControls.MyTextBox();
            this.myLabel5 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.declarationdate_bg = new MyControls.MyDateTimePaicker();
            this.declarationdate_ed = new MyControls.MyDateTimePaicker();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.billdate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.billdate_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_ed)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(507, 167);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.Location = new System.Drawing.Point(331, 130);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(75, 25);
            this.Btn_Qry.TabIndex = 1;
            this.Btn_Qry.Text = "查询(&Q)";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(412, 130);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "关闭(&C)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Btn_FindCsno);
            this.groupBox1.Controls.Add(this.bank);
            this.groupBox1.Controls.Add(this.declarationdate_ed);
            this.groupBox1.Controls.Add(this.billdate_ed);
            this.groupBox1.Controls.Add(this.declarationdate_bg);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.billdate_bg);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.myLabel10);
            this.groupBox1.Controls.Add(this.Lbl_accdate);
            this.groupBox1.Controls.Add(this.csname);
            this.groupBox1.Controls.Add(this.myLabel5);
            this.groupBox1.Controls.Add(this.myLabel4);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 119);
            this.groupBox1.TabIndex = 132;
            this.groupBox1.TabStop = false;
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_FindCsno.AlwaysShowBorder = true;
            this.Btn_FindCsno.BackColor = System.Drawing.Color.Transparent;
            this.Btn_FindCsno.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_FindCsno.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_FindCsno.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.Btn_FindCsno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_FindCsno.Image")));
            this.Btn_FindCsno.ImageHeight = 16;
            this.Btn_FindCsno.ImageWidth = 16;
            this.Btn_FindCsno.Location = new System.Drawing.Point(219, 21);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindCsno.TabIndex = 582;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_Scsname_Click);
            // 
            // bank
            // 
            this.bank.DisplayField = "bank_name";
            this.bank.DisplayMember = "bank_code";
            this.bank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bank.Dt = null;
            this.bank.FormattingEnabled = true;
            this.bank.IsExists = true;
            this.bank.ItemHeight = 15;
            this.bank.Location = new System.Drawing.Point(321, 21);
            this.bank.Name = "bank";
            this.bank.PopAutosize = true;
            this.bank.SetColName = "bank_name";
            this.bank.SetFilterCol = "bank_name";
            this.bank.Size = new System.Drawing.Size(159, 21);
            this.bank.TabIndex = 133;
            // 
            // billdate_ed
            // 
            this.billdate_ed.AutoAdvance = true;
            // 
            // 
            // 
            this.billdate_ed.BackgroundStyle.Class = "TextBoxBorder";
            this.billdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.billdate_ed.ButtonDropDown.Visible = true;
            this.billdate_ed.CustomFormat = "yyyy-MM-dd";
            this.billdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.billdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.billdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.TabWraps;
            this.billdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.billdate_ed.Location = new System.Drawing.Point(321, 80);
            // 
            // 
            // 
            this.billdate_ed.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.billdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.billdate_ed.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            // 
            // 
            // 
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            // 
            // 
            // 
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            // 
            // 
            // 
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            // 
            // 
            // 
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            // 
            // 
            // 
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            // 
            // 
            // 
            this.billdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.billdate_ed.MonthCalendar.MarkedDates = new DateTime[0];
            this.billdate_ed.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.billdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            // 
            // 
            // 
            this.billdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            // 
            // 
            // 
            this.billdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.billdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.billdate_ed.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.billdate_ed.Name = "billdate_ed";
            this.billdate_ed.Size = new System.Drawing.Size(159, 21);
            this.billdate_ed.TabIndex = 104;
            // 
            // billdate_bg
            // 
            this.billdate_bg.AutoAdvance = true;
            // 
            // 
            // 
            this.billdate_bg.BackgroundStyle.Class = "TextBoxBorder";
            this.billdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.billdate_bg.ButtonDropDown.Visible = true;
            this.billdate_bg.CustomFormat = "yyyy-MM-dd";
            this.billdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.billdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.billdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.TabWraps;
            this.billdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.billdate_bg.Location = new System.Drawing.Point(71, 80);
            // 
            // 
            // 
            this.billdate_bg.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.billdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.billdate_bg.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            // 
            // 
            // 
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            // 
            // 
            // 
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            // 
            // 
            // 
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            // 
            // 
            // 
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            // 
            // 
            // 
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            // 
            // 
            // 
            this.billdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.billdate_bg.MonthCalendar.MarkedDates = new DateTime[0];
            this.billdate_bg.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.billdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            // 
            // 
            // 
            this.billdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            // 
            // 
            // 
            this.billdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.billdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.billdate_bg.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.billdate_bg.Name = "billdate_bg";
            this.billdate_bg.Size = new System.Drawing.Size(169, 21);
            this.billdate_bg.TabIndex = 103;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(250, 80);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(47, 12);
            this.myLabel10.TabIndex = 101;
            this.myLabel10.Text = "至(&D)";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_accdate
            // 
            this.Lbl_accdate.AutoSize = true;
            this.Lbl_accdate.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_accdate.Location = new System.Drawing.Point(9, 84);
            this.Lbl_accdate.Name = "Lbl_accdate";
            this.Lbl_accdate.ShowBordColor = false;
            this.Lbl_accdate.Size = new System.Drawing.Size(59, 12);
            this.Lbl_accdate.TabIndex = 102;
            this.Lbl_accdate.Text = "开单日期";
            this.Lbl_accdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            // 
            // 
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.Location = new System.Drawing.Point(71, 21);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new System.Drawing.Size(169, 21);
            this.csname.TabIndex = 30;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(250, 23);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(59, 12);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "海关进柜(&D)";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(9, 23);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "查货柜(&C)";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(9, 53);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 102;
            this.myLabel1.Text = "报关日期(&E)";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(250, 49);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(47, 12);
            this.myLabel2.TabIndex = 101;
            this.myLabel2.Text = "至(&D)";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // declarationdate_bg
            // 
            this.declarationdate_bg.AutoAdvance = true;
            // 
            // 
            // 
            this.declarationdate_bg.BackgroundStyle.Class = "TextBoxBorder";
            this.declarationdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.declarationdate_bg.ButtonDropDown.Visible = true;
            this.declarationdate_bg.CustomFormat = "yyyy-MM-dd";
            this.declarationdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.declarationdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.declarationdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.TabWraps;
            this.declarationdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.declarationdate_bg.Location = new System.Drawing.Point(71, 50);
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.declarationdate_bg.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.declarationdate_bg.MonthCalendar.MarkedDates = new DateTime[0];
            this.declarationdate_bg.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            // 
            // 
            // 
            this.declarationdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.declarationdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.declarationdate_bg.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.declarationdate_bg.Name = "declarationdate_bg";
            this.declarationdate_bg.Size = new System.Drawing.Size(169, 21);
            this.declarationdate_bg.TabIndex = 103;
            // 
            // declarationdate_ed
            // 
            this.declarationdate_ed.AutoAdvance = true;
            // 
            // 
            // 
            this.declarationdate_ed.BackgroundStyle.Class = "TextBoxBorder";
            this.declarationdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.declarationdate_ed.ButtonDropDown.Visible = true;
            this.declarationdate_ed.CustomFormat = "yyyy-MM-dd";
            this.declarationdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.declarationdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.declarationdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.TabWraps;
            this.declarationdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.declarationdate_ed.Location = new System.Drawing.Point(321, 50);
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.declarationdate_ed.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.declarationdate_ed.MonthCalendar.MarkedDates = new DateTime[0];
            this.declarationdate_ed.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            // 
            // 
            // 
            this.declarationdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.declarationdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.declarationdate_ed.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.declarationdate_ed.Name = "declarationdate_ed";
            this.declarationdate_ed.Size = new System.Drawing.Size(159, 21);
            this.declarationdate_ed.TabIndex = 104;
            // 
            // FrmStatOutStillQry
            // 
            this.AcceptButton = this.Btn_Qry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(509, 194);
            this.Name = "FrmStatOutStillQry";
            this.Text = "查询(&Q)";
            this.Load += new System.EventHandler(this.FrmStatOutStillQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.billdate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.billdate_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationdate_ed)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        public FrmStatOutStillQry()
        {
            InitializeComponent();

            StrWhere = "";
        }

        /// <summary>
        /// An empty control adds no clause. Each value has its single quotes doubled so it stays
        /// inside its quoted SQL literal.
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Clauses are added in a fixed order: bank, customer, bill date, then declaration
            // date.
            if (bank.Text != "")
            {
                StrWhere = StrWhere + " and bank='" + bank.Text.Replace("'", "''") + "' ";
            }


            // This block opens a parenthesis that the next block closes, and both test the same
            // condition, so they must stay paired; csname AB yields " and (cno='AB'  or
            // carry_cno='AB') ".
            if (csname.Text != "")
            {
                StrWhere = StrWhere + " and (cno='" + csname.Text.Replace("'", "''") + "' ";
            }


            if (csname.Text != "")
            {
                StrWhere = StrWhere + " or carry_cno='" + csname.Text.Replace("'", "''") + "') ";
            }


            // Dates are compared as yyyy-MM-dd text, the pickers' custom format.
            if (billdate_bg.Text != "")
            {
                StrWhere = StrWhere + " and accdate>='" + billdate_bg.Text.Replace("'", "''") + "' ";
            }
            // Load fills both bill date pickers, so these two clauses appear unless the user
            // clears a picker; the declaration date pickers are not set in Load.
            if (billdate_ed.Text != "")
            {
                StrWhere = StrWhere + " and accdate<='" + billdate_ed.Text.Replace("'", "''") + "' ";
            }


            if (declarationdate_bg.Text != "")
            {
                StrWhere = StrWhere + " and declaration_date>='" + declarationdate_bg.Text.Replace("'", "''") + "' ";
            }
            if (declarationdate_ed.Text != "")
            {
                StrWhere = StrWhere + " and declaration_date<='" + declarationdate_ed.Text.Replace("'", "''") + "' ";
            }

            // Setting DialogResult closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Closes with No rather than OK.
            this.DialogResult = DialogResult.No;
        }

        private void FrmStatOutStillQry_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the customer box first.
            ActiveControl = csname;
            // This table is the bank combo's list source, shown by bank_name and filtered on it.
            System.Data.DataTable dt = BaseOp.Account;
            bank.DisplayField = "bank_name";
            // Replaces the designer value bank_name.
            bank.SetColName = "bank";
            bank.SetFilterCol = "bank_name";
            bank.Dt = dt;

            // Uses the server clock, not the client's. AddMonths clamps the day, so May 31 gives
            // the last day of February.
            billdate_bg.Text = BaseOp.GetServerDateTime().AddMonths(-3).ToString("yyyy-MM-dd");
            // A second server call, separate from the one for the start date.
            billdate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// Fills csname from the first row of the same customer lookup that Btn_Scsname_Click uses.
        /// </summary>
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            DataRow[] dr = BaseOp.SelectCs("客户类型=COS");
            if (dr != null)
            {
                csname.Text = dr[0]["csname"].ToString();
            }
        }

        private void Btn_Scsname_Click(object sender, EventArgs e)
        {
            // Only the first returned row is used; a null result leaves the text unchanged.
            DataRow[] dr = BaseOp.SelectCs("客户类型=COS");
            if (dr != null)
            {
                csname.Text = dr[0]["csname"].ToString();
            }
        }
    }
}
