/*
 * Collects filter values for an employee transfer query and turns them into an SQL condition
 * fragment. The constructor builds the controls, clears StrWhere and binds the department list.
 * The query button appends one escaped clause for each filled field to StrWhere and closes the
 * dialog with OK. The cancel button closes it without touching StrWhere. The caller reads StrWhere
 * once the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;


namespace GalteZo.Setting.UI
{
    public class FrmEmpWorkQry : FrmBase
    {

        public FrmEmpWorkQry()
        {
            InitializeComponent();
            // Starts empty, so a query with no filled fields yields an empty fragment and the
            // caller's own condition stands alone.
            StrWhere = "";
            // Runs after InitializeComponent, since it sets properties on the dept control created
            // there.
            IniDDW();//绑定所有下拉ddw
        }
        /// <summary>
        /// where
        /// </summary>
        public string StrWhere;
        /// <summary>
        /// 绑定所有控件
        /// </summary>
        private void IniDDW()
        {
            // Display, filter and column all use chrdeptname, the same column the query matches
            // dept.Text against.
            DataTable dt = GetBaseData.UserDept;//获取部门
            dept.DisplayField = "chrdeptname";
            dept.SetFilterCol = "chrdeptname";
            dept.SetColName = "chrdeptname";
            dept.Dt = dt;


        }

        /// <summary>
        /// Doubles single quotes so the input stays inside the quoted literal, e.g. O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Each filled field adds one " and ..." clause and empty fields add nothing, so the caller
        /// appends StrWhere after a condition of its own.
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {

            // The pickers use CustomFormat yyyy-MM-dd, so the quoted literal always has that
            // zero-padded year-month-day shape.
            if (Moveday_bg.Text != "")
            {
                // Both date bounds are inclusive, and leaving one empty gives an open range.
                StrWhere = StrWhere + " and EmpWork.dtmmoovedate>= '" + EscapeSql(Moveday_bg.Text) + "'";
            }
            if (Moveday_ed.Text != "")
            {
                StrWhere = StrWhere + " and EmpWork.dtmmoovedate<= '" + EscapeSql(Moveday_ed.Text) + "'";
            }
            if (UserName.Text != "")
            {
                // Substring match, so "12" also matches "A120".
                StrWhere = StrWhere + " and EmpMaster.chrusername like '%" + EscapeSql(UserName.Text) + "%'";
            }
            if (UserNO.Text != "")
            {
                StrWhere = StrWhere + " and EmpMaster.chruserno like '%" + EscapeSql(UserNO.Text) + "%'";
            }
            if (Cdcs.Text != "")
            {
                StrWhere = StrWhere + " and EmpMaster.chrCdcs like '%" + EscapeSql(Cdcs.Text) + "%'";
            }

            if (dept.Text != "")
            {
                StrWhere = StrWhere + " and BasDepMaster.chrdeptname like '%" + EscapeSql(dept.Text) + "%'";
            }
            // Setting DialogResult closes a modal dialog and tells the caller to read StrWhere.
            this.DialogResult = DialogResult.OK;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog this way leaves DialogResult as Cancel, so the caller does
            // not read StrWhere.
            this.Close();
        }

        private void FrmEmpWorkQry_Load(object sender, EventArgs e)
        {
            // Focus starts on employee number, first in tab order.
            this.ActiveControl = UserNO;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null in the shown code, so only the base form's cleanup runs unless
            // something assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and both date pickers are held in BeginInit until every property is
        /// set, then resumed together, so the settings are not applied one at a time.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Moveday_ed = new MyControls.MyDateTimePaicker();
            this.Moveday_bg = new MyControls.MyDateTimePaicker();
            this.myLabel3 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.dept = new MyControls.MyComBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.UserNO = new MyControls.MyTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.Cdcs = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.UserName = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.myButton1 = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Moveday_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Moveday_bg)).BeginInit();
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
            this.groupBox2.Controls.Add(this.Moveday_ed);
            this.groupBox2.Controls.Add(this.Moveday_bg);
            this.groupBox2.Controls.Add(this.myLabel3);
            this.groupBox2.Controls.Add(this.myLabel5);
            this.groupBox2.Controls.Add(this.dept);
            this.groupBox2.Controls.Add(this.myLabel4);
            this.groupBox2.Controls.Add(this.UserNO);
            this.groupBox2.Controls.Add(this.myLabel6);
            this.groupBox2.Controls.Add(this.Cdcs);
            this.groupBox2.Controls.Add(this.myLabel2);
            this.groupBox2.Controls.Add(this.UserName);
            this.groupBox2.Controls.Add(this.myLabel1);
            this.groupBox2.Location = new System.Drawing.Point(11, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(429, 127);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // Moveday_ed
            // 
            this.Moveday_ed.AutoAdvance = true;
            this.Moveday_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Moveday_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Moveday_ed.ButtonDropDown.Visible = true;
            this.Moveday_ed.CustomFormat = "yyyy-MM-dd";
            this.Moveday_ed.DisabledBackColor = System.Drawing.Color.White;
            this.Moveday_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.Moveday_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.Moveday_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.Moveday_ed.Location = new System.Drawing.Point(282, 84);
            this.Moveday_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Moveday_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Moveday_ed.MonthCalendar.ClearButtonVisible = true;
            this.Moveday_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Moveday_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Moveday_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Moveday_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Moveday_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Moveday_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Moveday_ed.MonthCalendar.DisplayMonth = new System.DateTime(2014, 2, 1, 0, 0, 0, 0);
            this.Moveday_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Moveday_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Moveday_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Moveday_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Moveday_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Moveday_ed.MonthCalendar.TodayButtonVisible = true;
            this.Moveday_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Moveday_ed.Name = "Moveday_ed";
            this.Moveday_ed.Size = new System.Drawing.Size(137, 21);
            this.Moveday_ed.TabIndex = 23;
            // 
            // Moveday_bg
            // 
            this.Moveday_bg.AutoAdvance = true;
            this.Moveday_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Moveday_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Moveday_bg.ButtonDropDown.Visible = true;
            this.Moveday_bg.CustomFormat = "yyyy-MM-dd";
            this.Moveday_bg.DisabledBackColor = System.Drawing.Color.White;
            this.Moveday_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.Moveday_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.Moveday_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.Moveday_bg.Location = new System.Drawing.Point(71, 85);
            this.Moveday_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Moveday_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Moveday_bg.MonthCalendar.ClearButtonVisible = true;
            this.Moveday_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Moveday_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Moveday_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Moveday_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Moveday_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Moveday_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Moveday_bg.MonthCalendar.DisplayMonth = new System.DateTime(2014, 2, 1, 0, 0, 0, 0);
            this.Moveday_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Moveday_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Moveday_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Moveday_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Moveday_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Moveday_bg.MonthCalendar.TodayButtonVisible = true;
            this.Moveday_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Moveday_bg.Name = "Moveday_bg";
            this.Moveday_bg.Size = new System.Drawing.Size(136, 21);
            this.Moveday_bg.TabIndex = 22;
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
            this.myLabel3.Text = "至：";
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
            this.myLabel5.Text = "调动日期：";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dept
            // 
            this.dept.DisplayField = "chrdeptname";
            this.dept.DisplayMember = "chrdeptname";
            this.dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept.Dt = null;
            this.dept.FormattingEnabled = true;
            this.dept.IsExists = true;
            this.dept.ItemHeight = 15;
            this.dept.Location = new System.Drawing.Point(71, 52);
            this.dept.Name = "dept";
            this.dept.PopAutosize = true;
            this.dept.SetColName = "chrdeptname";
            this.dept.SetFilterCol = "chrdeptname";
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
            this.myLabel4.Text = "部    门：";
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
            this.myLabel6.Text = "员工编号：";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Cdcs
            // 
            this.Cdcs.Border.Class = "TextBoxBorder";
            this.Cdcs.Location = new System.Drawing.Point(282, 52);
            this.Cdcs.Name = "Cdcs";
            this.Cdcs.Number = false;
            this.Cdcs.Size = new System.Drawing.Size(137, 21);
            this.Cdcs.TabIndex = 3;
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
            this.myLabel2.Text = "Cdcs：";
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
            this.myLabel1.Text = "员工姓名：";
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
            this.Btn_Qry.Text = "查询";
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
            this.myButton1.Text = "取消";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // FrmEmpWorkQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 203);
            this.Name = "FrmEmpWorkQry";
            this.Text = "员工调动查询";
            this.Load += new System.EventHandler(this.FrmEmpWorkQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Moveday_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Moveday_bg)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox2;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton myButton1;
        private MyControls.MyComBox dept;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox Cdcs;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox UserName;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox UserNO;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyDateTimePaicker Moveday_ed;
        private MyControls.MyDateTimePaicker Moveday_bg;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyLabel myLabel5;
    }
}
