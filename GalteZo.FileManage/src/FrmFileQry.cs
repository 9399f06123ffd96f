/*
 * Collects a file-name prefix and a modification-date range in a modal dialog and turns them into
 * the public ls_where string of " and ..." clauses. On load the name box gets focus and both date
 * pickers default to the two strings from BaseOp.ThisMonthFirstDAyAndLastDay. OK appends the
 * clauses, sets DialogResult to OK and closes; Cancel only closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.FileManage
{
	/// <summary>
	/// 文档查询对话框Form。
	/// </summary>
	public class FrmFileQry : FrmBase
	{
		private IContainer components;

		protected MyControls.MyComBox FileName;

		protected MyControls.MyLabel myLabel9;

		protected internal MyControls.MyButton Btn_PdDel;

		protected internal MyControls.MyButton Btn_Add;

		private Label lbl_date;

		protected MyControls.MyLabel myLabel5;

		private MyControls.MyDateTimePaicker Filemodifytime_ed;

		private MyControls.MyDateTimePaicker Filemodifytime_bg;

		/// <summary>
		/// 查询条件。
		/// </summary>
		public string ls_where;

		/// <summary>
		/// 构建无参数构造方法类对象。
		/// </summary>
		public FrmFileQry()
		{
			InitializeComponent();
			ls_where = "";
		}

		private void Btn_Add_Click(object sender, EventArgs e)
		{
			// Clauses are appended to ls_where, which only the constructor clears; the date clause
			// needs both pickers filled, so clearing either picker drops it.
			if (Filemodifytime_bg.Text.Length > 0 && Filemodifytime_ed.Text.Length > 0)
			{
				// The list filters its own rows (a DataView filter on the Filemodifytime column); the
				// range includes both end dates, the end date to its last second.
				ls_where = ls_where + " and Filemodifytime>='" + Filemodifytime_bg.Text.Replace("'", "''") + "' and Filemodifytime<='" + Filemodifytime_ed.Text.Replace("'", "''") + " 23:59:59' ";
			}
			// Quotes are doubled, so typing a'b yields " and FileName like 'a''b%'".
			if (FileName.Text.Length > 0)
			{
				// Every clause starts with " and ", so ls_where must follow an existing condition;
				// the trailing % makes this a prefix match.
				ls_where = ls_where + " and FileName like '" + FileName.Text.Replace("'", "''") + "%'";
			}
			// Only this path sets OK; Cancel leaves ls_where empty.
			base.DialogResult = DialogResult.OK;
			Close();
		}

		private void Btn_PdDel_Click(object sender, EventArgs e)
		{
			// DialogResult stays None here, which a modal form reports as Cancel.
			Close();
		}

		private void FrmFileQry_Load(object sender, EventArgs e)
		{
			base.ActiveControl = FileName;
			string[] monthDays = BaseOp.ThisMonthFirstDAyAndLastDay();
			Filemodifytime_bg.Text = monthDays[0];
			Filemodifytime_ed.Text = monthDays[1];
		}

		/// <summary>
		/// 清除组件资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为true;否则为false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both pickers use the yyyy-MM-dd custom format, which is the text pasted into the date
		/// clause.
		/// </summary>
		private void InitializeComponent()
		{
			this.FileName = new MyControls.MyComBox();
			this.myLabel9 = new MyControls.MyLabel();
			this.Btn_PdDel = new MyControls.MyButton();
			this.Btn_Add = new MyControls.MyButton();
			this.lbl_date = new System.Windows.Forms.Label();
			this.myLabel5 = new MyControls.MyLabel();
			this.Filemodifytime_ed = new MyControls.MyDateTimePaicker();
			this.Filemodifytime_bg = new MyControls.MyDateTimePaicker();
			this.PanrentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Filemodifytime_ed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Filemodifytime_bg)).BeginInit();
			this.SuspendLayout();
			// 
			// PanrentPanel
			// 
			this.PanrentPanel.Controls.Add(this.myLabel5);
			this.PanrentPanel.Controls.Add(this.Filemodifytime_ed);
			this.PanrentPanel.Controls.Add(this.Filemodifytime_bg);
			this.PanrentPanel.Controls.Add(this.lbl_date);
			this.PanrentPanel.Controls.Add(this.Btn_PdDel);
			this.PanrentPanel.Controls.Add(this.Btn_Add);
			this.PanrentPanel.Controls.Add(this.FileName);
			this.PanrentPanel.Controls.Add(this.myLabel9);
			this.PanrentPanel.Size = new System.Drawing.Size(341, 153);
			// 
			// FileName
			// 
			this.FileName.DisabledBackColor = System.Drawing.Color.White;
			this.FileName.DisabledForeColor = System.Drawing.Color.Black;
			this.FileName.DisplayField = "FileName";
			this.FileName.DisplayMember = "a.FileName";
			this.FileName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.FileName.Dt = null;
			this.FileName.FormattingEnabled = true;
			this.FileName.IsExists = true;
			this.FileName.ItemHeight = 15;
			this.FileName.Location = new System.Drawing.Point(81, 26);
			this.FileName.Name = "FileName";
			this.FileName.PopAutosize = true;
			this.FileName.SetColName = "FileName";
			this.FileName.SetFilterCol = "FileName";
			this.FileName.Size = new System.Drawing.Size(236, 21);
			this.FileName.TabIndex = 5;
			// 
			// myLabel9
			// 
			this.myLabel9.AutoSize = true;
			this.myLabel9.BackColor = System.Drawing.Color.Transparent;
			this.myLabel9.Location = new System.Drawing.Point(16, 31);
			this.myLabel9.Name = "myLabel9";
			this.myLabel9.ShowBordColor = false;
			this.myLabel9.Size = new System.Drawing.Size(59, 12);
			this.myLabel9.TabIndex = 4;
			this.myLabel9.Text = "文档名称：";
			this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Btn_PdDel
			// 
			this.Btn_PdDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn_PdDel.BackColor = System.Drawing.Color.Transparent;
			this.Btn_PdDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_PdDel.Location = new System.Drawing.Point(236, 115);
			this.Btn_PdDel.Name = "Btn_PdDel";
			this.Btn_PdDel.Size = new System.Drawing.Size(75, 25);
			this.Btn_PdDel.TabIndex = 367;
			this.Btn_PdDel.Text = "取消(&C)";
			this.Btn_PdDel.UseVisualStyleBackColor = false;
			this.Btn_PdDel.Click += new System.EventHandler(this.Btn_PdDel_Click);
			// 
			// Btn_Add
			// 
			this.Btn_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_Add.Location = new System.Drawing.Point(156, 115);
			this.Btn_Add.Name = "Btn_Add";
			this.Btn_Add.Size = new System.Drawing.Size(75, 25);
			this.Btn_Add.TabIndex = 366;
			this.Btn_Add.Text = "确定(&O)";
			this.Btn_Add.UseVisualStyleBackColor = false;
			this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
			// 
			// lbl_date
			// 
			this.lbl_date.AutoSize = true;
			this.lbl_date.Location = new System.Drawing.Point(16, 76);
			this.lbl_date.Name = "lbl_date";
			this.lbl_date.Size = new System.Drawing.Size(59, 12);
			this.lbl_date.TabIndex = 368;
			this.lbl_date.Text = "修改日期：";
			// 
			// myLabel5
			// 
			this.myLabel5.AutoSize = true;
			this.myLabel5.BackColor = System.Drawing.Color.Transparent;
			this.myLabel5.Location = new System.Drawing.Point(193, 76);
			this.myLabel5.Name = "myLabel5";
			this.myLabel5.ShowBordColor = false;
			this.myLabel5.Size = new System.Drawing.Size(17, 12);
			this.myLabel5.TabIndex = 371;
			this.myLabel5.Text = "至：";
			this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Filemodifytime_ed
			// 
			this.Filemodifytime_ed.AutoAdvance = true;
			this.Filemodifytime_ed.BackgroundStyle.Class = "DateTimeInputBackground";
			this.Filemodifytime_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.Filemodifytime_ed.ButtonDropDown.Visible = true;
			this.Filemodifytime_ed.CustomFormat = "yyyy-MM-dd";
			this.Filemodifytime_ed.DisabledBackColor = System.Drawing.Color.White;
			this.Filemodifytime_ed.DisabledForeColor = System.Drawing.Color.Black;
			this.Filemodifytime_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Char;
			this.Filemodifytime_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.Filemodifytime_ed.Location = new System.Drawing.Point(219, 72);
			this.Filemodifytime_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.Filemodifytime_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.Filemodifytime_ed.MonthCalendar.ClearButtonVisible = true;
			this.Filemodifytime_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.Filemodifytime_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.Filemodifytime_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.Filemodifytime_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.Filemodifytime_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.Filemodifytime_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.Filemodifytime_ed.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
			this.Filemodifytime_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.Filemodifytime_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.Filemodifytime_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.Filemodifytime_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.Filemodifytime_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.Filemodifytime_ed.MonthCalendar.TodayButtonVisible = true;
			this.Filemodifytime_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.Filemodifytime_ed.Name = "Filemodifytime_ed";
			this.Filemodifytime_ed.Size = new System.Drawing.Size(98, 21);
			this.Filemodifytime_ed.TabIndex = 370;
			// 
			// Filemodifytime_bg
			// 
			this.Filemodifytime_bg.AutoAdvance = true;
			this.Filemodifytime_bg.BackgroundStyle.Class = "DateTimeInputBackground";
			this.Filemodifytime_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.Filemodifytime_bg.ButtonDropDown.Visible = true;
			this.Filemodifytime_bg.CustomFormat = "yyyy-MM-dd";
			this.Filemodifytime_bg.DisabledBackColor = System.Drawing.Color.White;
			this.Filemodifytime_bg.DisabledForeColor = System.Drawing.Color.Black;
			this.Filemodifytime_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Char;
			this.Filemodifytime_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.Filemodifytime_bg.Location = new System.Drawing.Point(81, 72);
			this.Filemodifytime_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.Filemodifytime_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.Filemodifytime_bg.MonthCalendar.ClearButtonVisible = true;
			this.Filemodifytime_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.Filemodifytime_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.Filemodifytime_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.Filemodifytime_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.Filemodifytime_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.Filemodifytime_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.Filemodifytime_bg.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
			this.Filemodifytime_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.Filemodifytime_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.Filemodifytime_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.Filemodifytime_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.Filemodifytime_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.Filemodifytime_bg.MonthCalendar.TodayButtonVisible = true;
			this.Filemodifytime_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.Filemodifytime_bg.Name = "Filemodifytime_bg";
			this.Filemodifytime_bg.Size = new System.Drawing.Size(106, 21);
			this.Filemodifytime_bg.TabIndex = 369;
			// 
			// FrmFileQry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(347, 182);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "FrmFileQry";
			this.Text = "档案文档管理查询";
			this.Load += new System.EventHandler(this.FrmFileQry_Load);
			this.PanrentPanel.ResumeLayout(false);
			this.PanrentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Filemodifytime_ed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Filemodifytime_bg)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
