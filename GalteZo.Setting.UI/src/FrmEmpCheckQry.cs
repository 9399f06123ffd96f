/*
 * Collects attendance search criteria in a modal dialog and turns them into one SQL condition
 * string. The constructor starts StrWhere from SQLDefine.W_READY and binds the department combo to
 * the user department table. Clicking query adds one quoted, escaped condition for each filled
 * field, in this order: date range, name, number, reason, department. It then returns OK. Closing
 * instead returns Cancel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalteZo.Common.Client;

namespace GalteZo.Setting.UI
{
    /// <summary>
    /// Search dialog for attendance records; the caller reads StrWhere once it returns OK.
    /// </summary>
    public class FrmEmpCheckQry : FrmBase
    {
        /// <summary>
        /// Each condition fragment starts with " and " after 1=1, so the caller puts this after its
        /// WHERE. It stays 1=1 when no field is filled.
        /// </summary>
        public string StrWhere;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox2;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton myButton1;
        /// <summary>
        /// Its Text, not a code, becomes the department filter.
        /// </summary>
        private MyControls.MyComBox dept;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox Reason;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox UserName;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox UserNO;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyDateTimePaicker Checkday_ed;
        private MyControls.MyDateTimePaicker Checkday_bg;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyLabel myLabel5;

        public FrmEmpCheckQry()
        {
            this.InitializeComponent();
            //初始化查询条件
            this.StrWhere = SQLDefine.W_READY;
            // Runs after InitializeComponent, so it replaces the designer's OrgName, OrgCode and
            // OrgFilter columns with OrgIName; the combo text is then the name matched against
            // the list's dept.
            this.IniDDW();
        }

        private void IniDDW()
        {
            // The OrgIName column of this table supplies what the combo displays, filters on and
            // sets.
            DataTable dtDepta = GetBaseData.UserDept;

            dept.DisplayField = "OrgIName";
            dept.SetFilterCol = "OrgIName";
            dept.SetColName = "OrgIName";
            dept.Dt = dtDepta;
        }

        /// <summary>
        /// Doubles single quotes so the input stays inside the SQL literal, e.g. a'b becomes a''b.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 查询，生成查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // An empty field adds no condition; the text fields below match by prefix through the
            // trailing %.
            if (this.Checkday_bg.Text != "")
            {
                // The picker text follows its yyyy-MM-dd custom format and is compared to Checkday
                // as a quoted literal. Both bounds are inclusive.
                this.StrWhere += " and Checkday>='" + EscapeSql(this.Checkday_bg.Text) + "'";
            }
            if (this.Checkday_ed.Text != "")
            {
                this.StrWhere += " and Checkday<='" + EscapeSql(this.Checkday_ed.Text) + "'";
            }
            if (this.UserName.Text != "")
            {
                // Conditions pile up on StrWhere, which only the constructor resets.
                this.StrWhere += " and UserName like '" + EscapeSql(this.UserName.Text) + "%'";
            }
            if (this.UserNO.Text != "")
            {
                // For example, a UserNO of A1 adds " and UserNO like 'A1%'", which matches A1, A10
                // and A1B.
                this.StrWhere += " and UserNO like '" + EscapeSql(this.UserNO.Text) + "%'";
            }
            if (this.Reason.Text != "")
            {
                this.StrWhere += " and Reason like '" + EscapeSql(this.Reason.Text) + "%'";
            }
            if (this.dept.Text != "")
            {
                // The department name shown in the combo is prefix-matched against the dept
                // column.
                this.StrWhere += " and dept like'" + EscapeSql(this.dept.Text) + "%'";
            }
            // Setting OK closes the modal dialog and tells the caller to use StrWhere.
            this.DialogResult = DialogResult.OK;
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog this way returns Cancel.
            this.Close();
        }

        private void FrmEmpCheckQry_Load(object sender, EventArgs e)
        {
            // This puts the cursor in UserNO, which has TabIndex 0, when the dialog opens.
            this.ActiveControl = this.UserNO;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this is skipped and only base
            // cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the filter inputs in groupBox2 and the two buttons on the inherited PanrentPanel,
        /// then hooks the Click and Load handlers. Both pickers format as yyyy-MM-dd, the text that
        /// the date conditions compare.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Checkday_ed = new MyControls.MyDateTimePaicker();
            this.Checkday_bg = new MyControls.MyDateTimePaicker();
            this.myLabel3 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.dept = new MyControls.MyComBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.UserNO = new MyControls.MyTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.Reason = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.UserName = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.myButton1 = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Checkday_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Checkday_bg)).BeginInit();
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
            this.groupBox2.Controls.Add(this.Checkday_ed);
            this.groupBox2.Controls.Add(this.Checkday_bg);
            this.groupBox2.Controls.Add(this.myLabel3);
            this.groupBox2.Controls.Add(this.myLabel5);
            this.groupBox2.Controls.Add(this.dept);
            this.groupBox2.Controls.Add(this.myLabel4);
            this.groupBox2.Controls.Add(this.UserNO);
            this.groupBox2.Controls.Add(this.myLabel6);
            this.groupBox2.Controls.Add(this.Reason);
            this.groupBox2.Controls.Add(this.myLabel2);
            this.groupBox2.Controls.Add(this.UserName);
            this.groupBox2.Controls.Add(this.myLabel1);
            this.groupBox2.Location = new System.Drawing.Point(11, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(429, 127);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // Checkday_ed
            // 
            this.Checkday_ed.AutoAdvance = true;
            this.Checkday_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Checkday_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Checkday_ed.ButtonDropDown.Visible = true;
            this.Checkday_ed.CustomFormat = "yyyy-MM-dd";
            this.Checkday_ed.DisabledBackColor = System.Drawing.Color.White;
            this.Checkday_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.Checkday_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.Checkday_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.Checkday_ed.Location = new System.Drawing.Point(282, 84);
            this.Checkday_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Checkday_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Checkday_ed.MonthCalendar.ClearButtonVisible = true;
            this.Checkday_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Checkday_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Checkday_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Checkday_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Checkday_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Checkday_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Checkday_ed.MonthCalendar.DisplayMonth = new System.DateTime(2014, 2, 1, 0, 0, 0, 0);
            this.Checkday_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Checkday_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Checkday_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Checkday_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Checkday_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Checkday_ed.MonthCalendar.TodayButtonVisible = true;
            this.Checkday_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Checkday_ed.Name = "Checkday_ed";
            this.Checkday_ed.Size = new System.Drawing.Size(137, 21);
            this.Checkday_ed.TabIndex = 23;
            // 
            // Checkday_bg
            // 
            this.Checkday_bg.AutoAdvance = true;
            this.Checkday_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Checkday_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Checkday_bg.ButtonDropDown.Visible = true;
            this.Checkday_bg.CustomFormat = "yyyy-MM-dd";
            this.Checkday_bg.DisabledBackColor = System.Drawing.Color.White;
            this.Checkday_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.Checkday_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.Checkday_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.Checkday_bg.Location = new System.Drawing.Point(71, 85);
            this.Checkday_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Checkday_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Checkday_bg.MonthCalendar.ClearButtonVisible = true;
            this.Checkday_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Checkday_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Checkday_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Checkday_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Checkday_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Checkday_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Checkday_bg.MonthCalendar.DisplayMonth = new System.DateTime(2014, 2, 1, 0, 0, 0, 0);
            this.Checkday_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Checkday_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Checkday_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Checkday_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Checkday_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Checkday_bg.MonthCalendar.TodayButtonVisible = true;
            this.Checkday_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Checkday_bg.Name = "Checkday_bg";
            this.Checkday_bg.Size = new System.Drawing.Size(136, 21);
            this.Checkday_bg.TabIndex = 22;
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
            this.myLabel3.Text = "至";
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
            this.myLabel5.Text = "考勤日期：";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dept
            // 
            this.dept.DisplayField = "OrgName";
            this.dept.DisplayMember = "Text";
            this.dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept.Dt = null;
            this.dept.FormattingEnabled = true;
            this.dept.IsExists = true;
            this.dept.ItemHeight = 15;
            this.dept.Location = new System.Drawing.Point(71, 52);
            this.dept.Name = "OrgIName";
            this.dept.PopAutosize = true;
            this.dept.SetColName = "OrgCode";
            this.dept.SetFilterCol = "OrgFilter";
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
            this.myLabel4.Text = "部门：";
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
            this.myLabel6.Text = "人员编号：";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Reason
            // 
            this.Reason.Border.Class = "TextBoxBorder";
            this.Reason.Location = new System.Drawing.Point(282, 52);
            this.Reason.Name = "Reason";
            this.Reason.Number = false;
            this.Reason.Size = new System.Drawing.Size(137, 21);
            this.Reason.TabIndex = 3;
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
            this.myLabel2.Text = "原因：";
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
            this.myLabel1.Text = "人员姓名：";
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
            this.myButton1.Text = "关闭";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // FrmEmpCheckQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 203);
            this.Name = "FrmEmpCheckQry";
            this.Text = "查询条件";
            this.Load += new System.EventHandler(this.FrmEmpCheckQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Checkday_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Checkday_bg)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
