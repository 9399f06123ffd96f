/*
 * A modal filter dialog for payment audit queries. On load it fills the bank list from
 * BaseOp.Account and sets the date range to the last three months of server time. The query button
 * turns each non-empty field into a text fragment, appends it to the public StrWhere and closes
 * with OK so the caller can read StrWhere. The close button returns No and leaves StrWhere
 * untouched.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
	public class FrmPayAuditQry : FrmBase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmPayAuditQry(string arg_type)
		{
			cH8IXcwQY4Peh2qpAn.xrUtBVoaXtCT6B0w6a.AIxCWXUzlXPOB();
			// Btn_Qry_Click only appends, so StrWhere holds the fragments of every query click
			// since construction.
			StrWhere = "";
			cstype = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(37502);
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Qry_Click(object sender, EventArgs e)
		{
			// An empty field adds no condition. Date text goes in as shown by the picker, without
			// quote doubling.
			if (accdate_bg.Text != "")
			{
				StrWhere = StrWhere + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(37510) + accdate_bg.Text + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(2222);
			}
			if (accdate_ed.Text != "")
			{
				StrWhere = StrWhere + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(37548) + accdate_ed.Text + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(2222);
			}
			if (sealno.Text != "")
			{
				// Each quote is doubled, so A'1 becomes A''1. The same escaped text feeds both
				// fragments for this field.
				StrWhere = StrWhere + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(60548) + sealno.Text.Replace("'", "''") + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4074);
				StrWhere = StrWhere + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(60708) + sealno.Text.Replace("'", "''") + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(60876);
			}
			if (truckno.Text != "")
			{
				StrWhere = StrWhere + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(60888) + truckno.Text.Replace("'", "''") + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4074);
				StrWhere = StrWhere + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(61050) + truckno.Text.Replace("'", "''") + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(60876);
			}
			if (csname.Text != "")
			{
				StrWhere = StrWhere + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7898) + csname.Text.Replace("'", "''") + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(2314);
			}
			if (selfbank.Text != "")
			{
				StrWhere = StrWhere + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7940) + selfbank.Text.Replace("'", "''") + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(2314);
			}
			if (accbillno.Text != "")
			{
				StrWhere = StrWhere + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(37974) + accbillno.Text.Replace("'", "''") + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(2314);
			}
			decimal amount;
			// NumberStyles.Number with the invariant culture accepts "1,234.50" as 1234.50, which
			// is appended as "1234.50". Text that fails to parse adds no condition and raises no
			// message.
			if (accamt.Text != "" && decimal.TryParse(accamt.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out amount))
			{
				StrWhere = StrWhere + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(38108) + amount.ToString(CultureInfo.InvariantCulture);
			}
			// Setting DialogResult on a modally shown form closes it and returns OK to the caller.
			base.DialogResult = DialogResult.OK;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_Close_Click(object sender, EventArgs e)
		{
			// Returns No rather than Cancel, so callers must check for OK to tell a query from a
			// close.
			base.DialogResult = DialogResult.No;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmPayAuditQry_Load(object sender, EventArgs e)
		{
			ActiveControl = accbillno;
			// These values replace the ones set in InitializeComponent before the combo receives
			// its rows.
			selfbank.DisplayField = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5424);
			selfbank.SetColName = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5424);
			selfbank.SetFilterCol = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5436);
			selfbank.Dt = BaseOp.Account;
			// AddMonths(-3) clamps the day when the target month is shorter. Both bounds come from
			// server time, not the local clock.
			accdate_bg.Text = BaseOp.GetServerDateTime().AddMonths(-3).ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(466));
			accdate_ed.Text = BaseOp.GetServerDateTime().ToString(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(466));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Btn_FindCsno_Click(object sender, EventArgs e)
		{
			DataRow[] array = BaseOp.SelectCs(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(580));
			// A null array means nothing was picked; otherwise only the first returned row fills
			// csname.
			if (array != null)
			{
				csname.Text = array[0][vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(66)].ToString();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Because AcceptButton is Btn_Qry, pressing Enter runs the query handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayAuditQry));
			Btn_Qry = new MyControls.MyButton();
			Btn_Close = new MyControls.MyButton();
			groupBox1 = new System.Windows.Forms.GroupBox();
			accamt = new MyControls.MyTextBox();
			myLabel13 = new MyControls.MyLabel();
			selfbank = new MyControls.MyComBox();
			Lbl_selfbank = new MyControls.MyLabel();
			Btn_FindCsno = new System.Windows.Forms.PictureBox();
			accdate_ed = new MyControls.MyDateTimePaicker();
			accdate_bg = new MyControls.MyDateTimePaicker();
			myLabel10 = new MyControls.MyLabel();
			Lbl_accdate = new MyControls.MyLabel();
			truckno = new MyControls.MyTextBox();
			myLabel4 = new MyControls.MyLabel();
			Lbl_csname = new MyControls.MyLabel();
			sealno = new MyControls.MyTextBox();
			myLabel6 = new MyControls.MyLabel();
			csname = new MyControls.MyTextBox();
			accbillno = new MyControls.MyTextBox();
			Lbl_accbillno = new MyControls.MyLabel();
			PanrentPanel.SuspendLayout();
			groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Btn_FindCsno).BeginInit();
			((System.ComponentModel.ISupportInitialize)accdate_ed).BeginInit();
			((System.ComponentModel.ISupportInitialize)accdate_bg).BeginInit();
			SuspendLayout();
			PanrentPanel.Controls.Add(groupBox1);
			PanrentPanel.Controls.Add(Btn_Close);
			PanrentPanel.Controls.Add(Btn_Qry);
			PanrentPanel.Size = new System.Drawing.Size(507, 191);
			Btn_Qry.AccessibleRole = AccessibleRole.PushButton;
			Btn_Qry.BackColor = System.Drawing.Color.Transparent;
			Btn_Qry.Location = new System.Drawing.Point(334, 153);
			Btn_Qry.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3288);
			Btn_Qry.Size = new System.Drawing.Size(75, 25);
			Btn_Qry.TabIndex = 1;
			Btn_Qry.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3306);
			Btn_Qry.UseVisualStyleBackColor = false;
			Btn_Qry.Click += Btn_Qry_Click;
			Btn_Close.AccessibleRole = AccessibleRole.PushButton;
			Btn_Close.BackColor = System.Drawing.Color.Transparent;
			Btn_Close.Location = new System.Drawing.Point(415, 153);
			Btn_Close.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1100);
			Btn_Close.Size = new System.Drawing.Size(75, 25);
			Btn_Close.TabIndex = 1;
			Btn_Close.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1122);
			Btn_Close.UseVisualStyleBackColor = false;
			Btn_Close.Click += Btn_Close_Click;
			groupBox1.Controls.Add(accamt);
			groupBox1.Controls.Add(myLabel13);
			groupBox1.Controls.Add(selfbank);
			groupBox1.Controls.Add(Lbl_selfbank);
			groupBox1.Controls.Add(Btn_FindCsno);
			groupBox1.Controls.Add(accdate_ed);
			groupBox1.Controls.Add(accdate_bg);
			groupBox1.Controls.Add(myLabel10);
			groupBox1.Controls.Add(Lbl_accdate);
			groupBox1.Controls.Add(truckno);
			groupBox1.Controls.Add(myLabel4);
			groupBox1.Controls.Add(Lbl_csname);
			groupBox1.Controls.Add(sealno);
			groupBox1.Controls.Add(myLabel6);
			groupBox1.Controls.Add(csname);
			groupBox1.Controls.Add(accbillno);
			groupBox1.Controls.Add(Lbl_accbillno);
			groupBox1.Location = new System.Drawing.Point(8, 3);
			groupBox1.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4578);
			groupBox1.Size = new System.Drawing.Size(490, 144);
			groupBox1.TabIndex = 132;
			groupBox1.TabStop = false;
			accamt.BackColor = System.Drawing.Color.White;
			accamt.Border.Class = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1396);
			accamt.ImeMode = System.Windows.Forms.ImeMode.Off;
			accamt.Location = new System.Drawing.Point(313, 76);
			accamt.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30806);
			accamt.Number = false;
			accamt.Size = new System.Drawing.Size(169, 21);
			accamt.TabIndex = 183;
			accamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			myLabel13.AutoSize = true;
			myLabel13.BackColor = System.Drawing.Color.Transparent;
			myLabel13.Location = new System.Drawing.Point(251, 77);
			myLabel13.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1318);
			myLabel13.ShowBordColor = false;
			myLabel13.Size = new System.Drawing.Size(59, 12);
			myLabel13.TabIndex = 181;
			myLabel13.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(61224);
			myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			selfbank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			selfbank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			selfbank.DisabledBackColor = System.Drawing.Color.White;
			selfbank.DisabledForeColor = System.Drawing.Color.Black;
			selfbank.DisplayField = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1174);
			selfbank.DisplayMember = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(0);
			selfbank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			selfbank.Dt = null;
			selfbank.FormattingEnabled = true;
			selfbank.IsExists = true;
			selfbank.ItemHeight = 15;
			selfbank.Location = new System.Drawing.Point(71, 76);
			selfbank.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4918);
			selfbank.PopAutosize = true;
			selfbank.SetColName = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1212);
			selfbank.SetFilterCol = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1234);
			selfbank.Size = new System.Drawing.Size(169, 21);
			selfbank.TabIndex = 175;
			Lbl_selfbank.AutoSize = true;
			Lbl_selfbank.BackColor = System.Drawing.Color.Transparent;
			Lbl_selfbank.Location = new System.Drawing.Point(9, 77);
			Lbl_selfbank.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(5948);
			Lbl_selfbank.ShowBordColor = false;
			Lbl_selfbank.Size = new System.Drawing.Size(59, 12);
			Lbl_selfbank.TabIndex = 173;
			Lbl_selfbank.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8014);
			Lbl_selfbank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			Btn_FindCsno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			Btn_FindCsno.Cursor = System.Windows.Forms.Cursors.Hand;
			Btn_FindCsno.Image = (System.Drawing.Image)componentResourceManager.GetObject(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4600));
			Btn_FindCsno.Location = new System.Drawing.Point(461, 19);
			Btn_FindCsno.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4640);
			Btn_FindCsno.Size = new System.Drawing.Size(14, 14);
			Btn_FindCsno.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			Btn_FindCsno.TabIndex = 172;
			Btn_FindCsno.TabStop = false;
			Btn_FindCsno.Click += Btn_FindCsno_Click;
			accdate_ed.AutoAdvance = true;
			accdate_ed.BackgroundStyle.Class = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1600);
			accdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			accdate_ed.ButtonDropDown.Visible = true;
			accdate_ed.CustomFormat = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(466);
			accdate_ed.DisabledBackColor = System.Drawing.Color.White;
			accdate_ed.DisabledForeColor = System.Drawing.Color.Black;
			accdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
			accdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
			accdate_ed.Location = new System.Drawing.Point(313, 106);
			accdate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			accdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			accdate_ed.MonthCalendar.ClearButtonVisible = true;
			accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			accdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
			accdate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
			accdate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			accdate_ed.MonthCalendar.TodayButtonVisible = true;
			accdate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			accdate_ed.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(38180);
			accdate_ed.Size = new System.Drawing.Size(169, 21);
			accdate_ed.TabIndex = 104;
			accdate_bg.AutoAdvance = true;
			accdate_bg.BackgroundStyle.Class = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1600);
			accdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			accdate_bg.ButtonDropDown.Visible = true;
			accdate_bg.CustomFormat = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(466);
			accdate_bg.DisabledBackColor = System.Drawing.Color.White;
			accdate_bg.DisabledForeColor = System.Drawing.Color.Black;
			accdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
			accdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
			accdate_bg.Location = new System.Drawing.Point(71, 106);
			accdate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			accdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			accdate_bg.MonthCalendar.ClearButtonVisible = true;
			accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			accdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
			accdate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
			accdate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			accdate_bg.MonthCalendar.TodayButtonVisible = true;
			accdate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			accdate_bg.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(38204);
			accdate_bg.Size = new System.Drawing.Size(169, 21);
			accdate_bg.TabIndex = 103;
			myLabel10.AutoSize = true;
			myLabel10.BackColor = System.Drawing.Color.Transparent;
			myLabel10.Location = new System.Drawing.Point(250, 105);
			myLabel10.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1356);
			myLabel10.ShowBordColor = false;
			myLabel10.Size = new System.Drawing.Size(47, 12);
			myLabel10.TabIndex = 101;
			myLabel10.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(38228);
			myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			Lbl_accdate.AutoSize = true;
			Lbl_accdate.BackColor = System.Drawing.Color.Transparent;
			Lbl_accdate.Location = new System.Drawing.Point(9, 108);
			Lbl_accdate.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(38246);
			Lbl_accdate.ShowBordColor = false;
			Lbl_accdate.Size = new System.Drawing.Size(59, 12);
			Lbl_accdate.TabIndex = 102;
			Lbl_accdate.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(53264);
			Lbl_accdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			truckno.Border.Class = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1396);
			truckno.Location = new System.Drawing.Point(313, 46);
			truckno.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(16366);
			truckno.Number = false;
			truckno.Size = new System.Drawing.Size(169, 21);
			truckno.TabIndex = 30;
			myLabel4.AutoSize = true;
			myLabel4.BackColor = System.Drawing.Color.Transparent;
			myLabel4.Location = new System.Drawing.Point(250, 48);
			myLabel4.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(6090);
			myLabel4.ShowBordColor = false;
			myLabel4.Size = new System.Drawing.Size(59, 12);
			myLabel4.TabIndex = 0;
			myLabel4.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30238);
			myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			Lbl_csname.AutoSize = true;
			Lbl_csname.BackColor = System.Drawing.Color.Transparent;
			Lbl_csname.Location = new System.Drawing.Point(250, 18);
			Lbl_csname.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(32336);
			Lbl_csname.ShowBordColor = false;
			Lbl_csname.Size = new System.Drawing.Size(59, 12);
			Lbl_csname.TabIndex = 0;
			Lbl_csname.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(21044);
			Lbl_csname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			sealno.Border.Class = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1396);
			sealno.Location = new System.Drawing.Point(71, 46);
			sealno.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(16292);
			sealno.Number = false;
			sealno.Size = new System.Drawing.Size(169, 21);
			sealno.TabIndex = 50;
			myLabel6.AutoSize = true;
			myLabel6.BackColor = System.Drawing.Color.Transparent;
			myLabel6.Location = new System.Drawing.Point(9, 48);
			myLabel6.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1458);
			myLabel6.ShowBordColor = false;
			myLabel6.Size = new System.Drawing.Size(59, 12);
			myLabel6.TabIndex = 0;
			myLabel6.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30270);
			myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			csname.Border.Class = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1396);
			csname.Location = new System.Drawing.Point(313, 16);
			csname.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(66);
			csname.Number = false;
			csname.Size = new System.Drawing.Size(169, 21);
			csname.TabIndex = 0;
			accbillno.Border.Class = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1396);
			accbillno.Location = new System.Drawing.Point(71, 16);
			accbillno.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30990);
			accbillno.Number = false;
			accbillno.Size = new System.Drawing.Size(169, 21);
			accbillno.TabIndex = 0;
			Lbl_accbillno.AutoSize = true;
			Lbl_accbillno.BackColor = System.Drawing.Color.Transparent;
			Lbl_accbillno.Location = new System.Drawing.Point(9, 18);
			Lbl_accbillno.Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(32702);
			Lbl_accbillno.ShowBordColor = false;
			Lbl_accbillno.Size = new System.Drawing.Size(59, 12);
			Lbl_accbillno.TabIndex = 0;
			Lbl_accbillno.Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(53326);
			Lbl_accbillno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			AcceptButton = Btn_Qry;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(509, 218);
			MinimizeBox = false;
			Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(61238);
			Text = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(4884);
			Load += FrmPayAuditQry_Load;
			PanrentPanel.ResumeLayout(false);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)Btn_FindCsno).EndInit();
			((System.ComponentModel.ISupportInitialize)accdate_ed).EndInit();
			((System.ComponentModel.ISupportInitialize)accdate_bg).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Output read by the caller after an OK result; built by string concatenation only.
		/// </summary>
		public string StrWhere;

		public string cstype;

		private IContainer components;

		private MyControls.MyButton Btn_Qry;

		private MyControls.MyButton Btn_Close;

		protected GroupBox groupBox1;

		private MyControls.MyTextBox truckno;

		protected MyControls.MyLabel myLabel4;

		private MyControls.MyTextBox sealno;

		protected MyControls.MyLabel myLabel6;

		private MyControls.MyTextBox accbillno;

		protected MyControls.MyLabel Lbl_accbillno;

		protected MyControls.MyLabel Lbl_csname;

		private MyControls.MyDateTimePaicker accdate_ed;

		private MyControls.MyDateTimePaicker accdate_bg;

		protected MyControls.MyLabel myLabel10;

		protected MyControls.MyLabel Lbl_accdate;

		private MyControls.MyTextBox csname;

		private PictureBox Btn_FindCsno;

		protected MyControls.MyComBox selfbank;

		protected MyControls.MyLabel Lbl_selfbank;

		protected MyControls.MyTextBox accamt;

		protected MyControls.MyLabel myLabel13;
	}
}
