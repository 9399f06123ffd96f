/*
 * Shows a search dialog for expense records and turns what the user enters into SQL conditions for
 * the caller. On load, the bank list is filled from BaseOp.Account, dept is bound to
 * GetBaseData.UserDept, and a default date range is set. The query button adds one condition to
 * StrWhere for each filled field and closes with OK. Cancel closes with No. The picture button
 * fills the customer name from BaseOp.SelectCs.
 */
namespace GalteZo.Financia.UI
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;
	using MyControls;
	using GalteZo.Common.Client;

	/// <summary>
	/// Builds on FrmBase, whose PanrentPanel holds the group box and both buttons.
	/// </summary>
	public class FrmExpenseQry : FrmBase
	{
		/// <summary>
		/// Each condition starts with " And" so the caller can append it after its own WHERE
		/// clause. This code only appends to the value and never clears it.
		/// </summary>
		public string StrWhere = "";
		public string cstype = "";
		private IContainer components;
		private MyButton Btn_Qry;
		private MyButton Btn_Close;
		protected GroupBox groupBox1;
		protected MyLabel myLabel8;
		private MyTextBox truckno;
		protected MyLabel myLabel4;
		private MyTextBox sealno;
		protected MyLabel myLabel6;
		private MyTextBox accbillno;
		protected MyLabel Lbl_accbillno;
		protected MyLabel Lbl_csname;
		private MyDateTimePaicker accdate_ed;
		private MyDateTimePaicker accdate_bg;
		protected MyLabel myLabel10;
		protected MyLabel Lbl_accdate;
		private MyTextBox csname;
		private PictureBox Btn_FindCsno;
		protected MyComBox selfbank;
		protected MyTextBox selfaccount;
		protected MyLabel Lbl_selfbank;
		protected MyLabel myLabel12;
		protected MyTextBox noteno;
		protected MyLabel myLabel1;
		protected MyLabel myLabel9;
		protected MyTextBox accamt;
		protected MyLabel myLabel13;
		private MyComBox dept;
		private MyLabel myLabel7;
		private MyTextBox carryno;

		/// <summary>
		/// Only builds the controls. Lookup data and default dates are loaded later, in the Load
		/// handler.
		/// </summary>
		public FrmExpenseQry(string arg_type)
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Doubles single quotes so the value stays inside its SQL string literal. For example,
		/// O'Neil becomes O''Neil.
		/// </summary>
		private static string SqlText(string value)
		{
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Text fields match anywhere in the column because of the % on both sides, so "AB" matches
		/// "XABY". SqlText escapes only quotes, so a % or _ typed by the user still acts as a
		/// wildcard.
		/// </summary>
		private void Btn_Qry_Click(object sender, EventArgs e)
		{
			// A date cleared with the calendar's Clear button leaves that bound out.
			if (this.accdate_bg.Text != "")
			{
				this.StrWhere += " And acce.accdate >='" + SqlText(this.accdate_bg.Text) + "'";
			}
			if (this.accdate_ed.Text != "")
			{
				this.StrWhere += " And acce.accdate <='" + SqlText(this.accdate_ed.Text) + "'";
			}
			if (this.sealno.Text != "")
			{
				this.StrWhere += " And acce.sealno Like '%" + SqlText(this.sealno.Text) + "%'";
			}
			if (this.truckno.Text != "")
			{
				this.StrWhere += " And acce.truckno Like '%" + SqlText(this.truckno.Text) + "%'";
			}
			if (this.carryno.Text != "")
			{
				this.StrWhere += " And acce.carryno Like '%" + SqlText(this.carryno.Text) + "%'";
			}
			if (this.csname.Text != "")
			{
				this.StrWhere += " And acce.csname Like '%" + SqlText(this.csname.Text) + "%'";
			}
			if (this.selfbank.Text != "")
			{
				this.StrWhere += " And acce.selfbank Like '%" + SqlText(this.selfbank.Text) + "%'";
			}
			if (this.selfaccount.Text != "")
			{
				this.StrWhere += " And acce.selfaccount Like '%" + SqlText(this.selfaccount.Text) + "%'";
			}
			if (this.accbillno.Text != "")
			{
				this.StrWhere += " And acce.accbillno Like '%" + SqlText(this.accbillno.Text) + "%'";
			}
			if (this.noteno.Text != "")
			{
				this.StrWhere += " And acce.noteno Like '%" + SqlText(this.noteno.Text) + "%'";
			}
			// Unlike the text fields, the amount is compared with = rather than Like.
			if (this.accamt.Text != "")
			{
				decimal amount;
				if (decimal.TryParse(this.accamt.Text, out amount))
				{
					// The amount is parsed with the current culture but written with the invariant
					// culture, so the SQL always gets '.' as the decimal separator. For example,
					// "1234.50" becomes 1234.50. Text that does not parse adds no amount
					// condition.
					this.StrWhere += "And acce.accamt=" + amount.ToString(CultureInfo.InvariantCulture);
				}
			}
			if (this.dept.Text != "")
			{
				this.StrWhere += " And acce.dept Like '%" + SqlText(this.dept.Text) + "%'";
			}
			// The caller reads StrWhere only after an OK result.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// This gives No rather than OK, so a caller that checks for OK ignores StrWhere.
		/// </summary>
		private void Btn_Close_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.No;
		}

		private void FrmExpenseQry_Load(object sender, EventArgs e)
		{
			// Puts the caret in the first entry box when the dialog opens.
			this.ActiveControl = this.accbillno;
			DataTable account = BaseOp.Account;
			foreach (DataRow row in account.Rows)
			{
				// Each row's baname value becomes one list item. The user can also type a name
				// that is not in the list.
				this.selfbank.Items.Add(row["baname"]);
			}
			// The account variable is reused for the department table. Its department column is
			// used for display, filtering and the value.
			account = GetBaseData.UserDept;
			this.dept.DisplayField = "department";
			this.dept.SetFilterCol = "department";
			this.dept.SetColName = "department";
			this.dept.Dt = account;
			// The default range runs from three months before the server date up to the server
			// date. It uses the same yyyy-MM-dd form that the pickers show.
			this.accdate_bg.Text = BaseOp.GetServerDateTime().AddMonths(-3).ToString("yyyy-MM-dd");
			this.accdate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
		}

		private void Btn_FindCsno_Click(object sender, EventArgs e)
		{
			// Asks for a customer with an empty filter. A null result leaves csname as it was.
			DataRow[] rowArray = BaseOp.SelectCs("");
			// Only the first returned row is used.
			if (rowArray != null)
			{
				this.csname.Text = rowArray[0]["csname"].ToString();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls and places them in groupBox1. It wires the query, cancel and
		/// customer-picker clicks and hooks Load. Btn_Qry is the AcceptButton, so pressing Enter
		/// runs the query.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmExpenseQry));
			this.Btn_Qry = new MyButton();
			this.Btn_Close = new MyButton();
			this.groupBox1 = new GroupBox();
			this.dept = new MyComBox();
			this.myLabel7 = new MyLabel();
			this.accamt = new MyTextBox();
			this.myLabel13 = new MyLabel();
			this.noteno = new MyTextBox();
			this.myLabel1 = new MyLabel();
			this.myLabel9 = new MyLabel();
			this.selfbank = new MyComBox();
			this.selfaccount = new MyTextBox();
			this.Lbl_selfbank = new MyLabel();
			this.myLabel12 = new MyLabel();
			this.Btn_FindCsno = new PictureBox();
			this.accdate_ed = new MyDateTimePaicker();
			this.accdate_bg = new MyDateTimePaicker();
			this.myLabel10 = new MyLabel();
			this.Lbl_accdate = new MyLabel();
			this.myLabel8 = new MyLabel();
			this.truckno = new MyTextBox();
			this.myLabel4 = new MyLabel();
			this.Lbl_csname = new MyLabel();
			this.carryno = new MyTextBox();
			this.sealno = new MyTextBox();
			this.myLabel6 = new MyLabel();
			this.csname = new MyTextBox();
			this.accbillno = new MyTextBox();
			this.Lbl_accbillno = new MyLabel();
			this.PanrentPanel.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.Btn_FindCsno).BeginInit();
			((ISupportInitialize)this.accdate_ed).BeginInit();
			((ISupportInitialize)this.accdate_bg).BeginInit();
			base.SuspendLayout();
			this.PanrentPanel.Controls.Add(this.groupBox1);
			this.PanrentPanel.Controls.Add(this.Btn_Close);
			this.PanrentPanel.Controls.Add(this.Btn_Qry);
			this.PanrentPanel.Size = new Size(0x1fb, 240);
			this.Btn_Qry.AccessibleRole = AccessibleRole.PushButton;
			this.Btn_Qry.BackColor = Color.Transparent;
			this.Btn_Qry.Location = new Point(0x16c, 0xce);
			this.Btn_Qry.Name = "Btn_Qry";
			this.Btn_Qry.Size = new Size(0x3a, 0x19);
			this.Btn_Qry.TabIndex = 1;
			this.Btn_Qry.Text = "查询(&Q)";
			this.Btn_Qry.UseVisualStyleBackColor = false;
			this.Btn_Qry.Click += new EventHandler(this.Btn_Qry_Click);
			this.Btn_Close.AccessibleRole = AccessibleRole.PushButton;
			this.Btn_Close.BackColor = Color.Transparent;
			this.Btn_Close.Location = new Point(0x1ac, 0xce);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Size = new Size(0x3a, 0x19);
			this.Btn_Close.TabIndex = 1;
			this.Btn_Close.Text = "取消(&C)";
			this.Btn_Close.UseVisualStyleBackColor = false;
			this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
			this.groupBox1.Controls.Add(this.dept);
			this.groupBox1.Controls.Add(this.myLabel7);
			this.groupBox1.Controls.Add(this.accamt);
			this.groupBox1.Controls.Add(this.myLabel13);
			this.groupBox1.Controls.Add(this.noteno);
			this.groupBox1.Controls.Add(this.myLabel1);
			this.groupBox1.Controls.Add(this.myLabel9);
			this.groupBox1.Controls.Add(this.selfbank);
			this.groupBox1.Controls.Add(this.selfaccount);
			this.groupBox1.Controls.Add(this.Lbl_selfbank);
			this.groupBox1.Controls.Add(this.myLabel12);
			this.groupBox1.Controls.Add(this.Btn_FindCsno);
			this.groupBox1.Controls.Add(this.accdate_ed);
			this.groupBox1.Controls.Add(this.accdate_bg);
			this.groupBox1.Controls.Add(this.myLabel10);
			this.groupBox1.Controls.Add(this.Lbl_accdate);
			this.groupBox1.Controls.Add(this.myLabel8);
			this.groupBox1.Controls.Add(this.truckno);
			this.groupBox1.Controls.Add(this.myLabel4);
			this.groupBox1.Controls.Add(this.Lbl_csname);
			this.groupBox1.Controls.Add(this.carryno);
			this.groupBox1.Controls.Add(this.sealno);
			this.groupBox1.Controls.Add(this.myLabel6);
			this.groupBox1.Controls.Add(this.csname);
			this.groupBox1.Controls.Add(this.accbillno);
			this.groupBox1.Controls.Add(this.Lbl_accbillno);
			this.groupBox1.Location = new Point(8, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(490, 0xc3);
			this.groupBox1.TabIndex = 0x84;
			this.groupBox1.TabStop = false;
			this.dept.DisplayField = "";
			this.dept.DisplayMember = "";
			this.dept.DrawMode = DrawMode.OwnerDrawFixed;
			this.dept.Dt = null;
			this.dept.FormattingEnabled = true;
			this.dept.IsExists = true;
			this.dept.ItemHeight = 15;
			this.dept.Location = new Point(0x139, 0x83);
			this.dept.Name = "department";
			this.dept.PopAutosize = true;
			this.dept.SetColName = "department";
			this.dept.SetFilterCol = "department";
			this.dept.Size = new Size(0xa7, 0x15);
			this.dept.TabIndex = 0xd8;
			this.myLabel7.AutoSize = true;
			this.myLabel7.BackColor = Color.Transparent;
			this.myLabel7.Location = new Point(0xfb, 0x87);
			this.myLabel7.Name = "myLabel7";
			this.myLabel7.ShowBordColor = false;
			this.myLabel7.Size = new Size(0x3b, 12);
			this.myLabel7.TabIndex = 0xd7;
			this.myLabel7.Text = "仓库：";
			this.myLabel7.TextAlign = ContentAlignment.MiddleRight;
			this.accamt.BackColor = Color.White;
			this.accamt.Border.Class = "TextBoxBorder";
			this.accamt.ImeMode = ImeMode.Off;
			this.accamt.Location = new Point(0x47, 0x83);
			this.accamt.Name = "accamt";
			this.accamt.Number = false;
			this.accamt.Size = new Size(0xa9, 0x15);
			this.accamt.TabIndex = 0xb7;
			this.accamt.TextAlign = HorizontalAlignment.Right;
			this.myLabel13.AutoSize = true;
			this.myLabel13.BackColor = Color.Transparent;
			this.myLabel13.Location = new Point(9, 0x87);
			this.myLabel13.Name = "myLabel13";
			this.myLabel13.ShowBordColor = false;
			this.myLabel13.Size = new Size(0x3b, 12);
			this.myLabel13.TabIndex = 0xb5;
			this.myLabel13.Text = "金  额：";
			this.myLabel13.TextAlign = ContentAlignment.MiddleRight;
			this.noteno.BackColor = Color.White;
			this.noteno.Border.Class = "TextBoxBorder";
			this.noteno.ImeMode = ImeMode.On;
			this.noteno.Location = new Point(0x139, 0x66);
			this.noteno.Name = "noteno";
			this.noteno.Number = false;
			this.noteno.Size = new Size(0xa7, 0x15);
			this.noteno.TabIndex = 180;
			this.myLabel1.AutoSize = true;
			this.myLabel1.BackColor = Color.Transparent;
			this.myLabel1.Location = new Point(250, 0x69);
			this.myLabel1.Name = "myLabel1";
			this.myLabel1.ShowBordColor = false;
			this.myLabel1.Size = new Size(0x3b, 12);
			this.myLabel1.TabIndex = 0xb1;
			this.myLabel1.Text = "单  号：";
			this.myLabel1.TextAlign = ContentAlignment.MiddleRight;
			this.myLabel9.AutoSize = true;
			this.myLabel9.BackColor = Color.Transparent;
			this.myLabel9.Location = new Point(9, 0x69);
			this.myLabel9.Name = "myLabel9";
			this.myLabel9.ShowBordColor = false;
			this.myLabel9.Size = new Size(0x3b, 12);
			this.myLabel9.TabIndex = 0xb2;
			this.myLabel9.Text = "现汇地址：";
			this.myLabel9.TextAlign = ContentAlignment.MiddleRight;
			this.selfbank.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.selfbank.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.selfbank.DisabledBackColor = Color.White;
			this.selfbank.DisabledForeColor = Color.Black;
			this.selfbank.DisplayField = "";
			this.selfbank.DisplayMember = "";
			this.selfbank.DrawMode = DrawMode.OwnerDrawFixed;
			this.selfbank.Dt = null;
			this.selfbank.FormattingEnabled = true;
			this.selfbank.IsExists = true;
			this.selfbank.ItemHeight = 15;
			this.selfbank.Location = new Point(0x47, 0x49);
			this.selfbank.Name = "selfbank";
			this.selfbank.PopAutosize = true;
			this.selfbank.SetColName = "department";
			this.selfbank.SetFilterCol = "department";
			this.selfbank.Size = new Size(0xa9, 0x15);
			this.selfbank.TabIndex = 0xaf;
			this.selfaccount.BackColor = Color.White;
			this.selfaccount.Border.Class = "TextBoxBorder";
			this.selfaccount.ImeMode = ImeMode.Off;
			this.selfaccount.Location = new Point(0x139, 0x49);
			this.selfaccount.Name = "selfaccount";
			this.selfaccount.Number = false;
			this.selfaccount.Size = new Size(0xa7, 0x15);
			this.selfaccount.TabIndex = 0xb0;
			this.Lbl_selfbank.AutoSize = true;
			this.Lbl_selfbank.BackColor = Color.Transparent;
			this.Lbl_selfbank.Location = new Point(9, 0x4c);
			this.Lbl_selfbank.Name = "Lbl_selfbank";
			this.Lbl_selfbank.ShowBordColor = false;
			this.Lbl_selfbank.Size = new Size(0x3b, 12);
			this.Lbl_selfbank.TabIndex = 0xad;
			this.Lbl_selfbank.Text = "现汇银行：";
			this.Lbl_selfbank.TextAlign = ContentAlignment.MiddleRight;
			this.myLabel12.AutoSize = true;
			this.myLabel12.BackColor = Color.Transparent;
			this.myLabel12.Location = new Point(250, 0x4c);
			this.myLabel12.Name = "myLabel12";
			this.myLabel12.ShowBordColor = false;
			this.myLabel12.Size = new Size(0x3b, 12);
			this.myLabel12.TabIndex = 0xae;
			this.myLabel12.Text = "收款账号：";
			this.myLabel12.TextAlign = ContentAlignment.MiddleRight;
			this.Btn_FindCsno.BackgroundImageLayout = ImageLayout.None;
			this.Btn_FindCsno.Cursor = Cursors.Hand;
			this.Btn_FindCsno.Image = (Image)resources.GetObject("Btn_FindCsno.Image");
			this.Btn_FindCsno.Location = new Point(0x1cd, 0x13);
			this.Btn_FindCsno.Name = "Btn_FindCsno";
			this.Btn_FindCsno.Size = new Size(14, 14);
			this.Btn_FindCsno.SizeMode = PictureBoxSizeMode.AutoSize;
			this.Btn_FindCsno.TabIndex = 0xac;
			this.Btn_FindCsno.TabStop = false;
			this.Btn_FindCsno.Click += new EventHandler(this.Btn_FindCsno_Click);
			this.accdate_ed.AutoAdvance = true;
			this.accdate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
			this.accdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.accdate_ed.ButtonDropDown.Visible = true;
			this.accdate_ed.CustomFormat = "yyyy-MM-dd";
			this.accdate_ed.DisabledBackColor = Color.White;
			this.accdate_ed.DisabledForeColor = Color.Black;
			this.accdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
			this.accdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.accdate_ed.Location = new Point(0x139, 0xa3);
			this.accdate_ed.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			this.accdate_ed.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
			this.accdate_ed.MonthCalendar.ClearButtonVisible = true;
			this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.accdate_ed.MonthCalendar.DisplayMonth = new DateTime(0x7db, 4, 1, 0, 0, 0, 0);
			this.accdate_ed.MonthCalendar.MarkedDates = new DateTime[0];
			this.accdate_ed.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.accdate_ed.MonthCalendar.TodayButtonVisible = true;
			this.accdate_ed.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
			this.accdate_ed.Name = "dospevalidday";
			this.accdate_ed.Size = new Size(0xa7, 0x15);
			this.accdate_ed.TabIndex = 0x68;
			this.accdate_bg.AutoAdvance = true;
			this.accdate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
			this.accdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.accdate_bg.ButtonDropDown.Visible = true;
			this.accdate_bg.CustomFormat = "yyyy-MM-dd";
			this.accdate_bg.DisabledBackColor = Color.White;
			this.accdate_bg.DisabledForeColor = Color.Black;
			this.accdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
			this.accdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.accdate_bg.Location = new Point(0x47, 0xa3);
			this.accdate_bg.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			this.accdate_bg.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
			this.accdate_bg.MonthCalendar.ClearButtonVisible = true;
			this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.accdate_bg.MonthCalendar.DisplayMonth = new DateTime(0x7db, 4, 1, 0, 0, 0, 0);
			this.accdate_bg.MonthCalendar.MarkedDates = new DateTime[0];
			this.accdate_bg.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.accdate_bg.MonthCalendar.TodayButtonVisible = true;
			this.accdate_bg.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
			this.accdate_bg.Name = "recvdate";
			this.accdate_bg.Size = new Size(0xa9, 0x15);
			this.accdate_bg.TabIndex = 0x67;
			this.myLabel10.AutoSize = true;
			this.myLabel10.BackColor = Color.Transparent;
			this.myLabel10.Location = new Point(250, 0xa1);
			this.myLabel10.Name = "myLabel10";
			this.myLabel10.ShowBordColor = false;
			this.myLabel10.Size = new Size(0x2f, 12);
			this.myLabel10.TabIndex = 0x65;
			this.myLabel10.Text = "至";
			this.myLabel10.TextAlign = ContentAlignment.MiddleCenter;
			this.Lbl_accdate.AutoSize = true;
			this.Lbl_accdate.BackColor = Color.Transparent;
			this.Lbl_accdate.Location = new Point(9, 166);
			this.Lbl_accdate.Name = "Lbl_accdate";
			this.Lbl_accdate.ShowBordColor = false;
			this.Lbl_accdate.Size = new Size(0x3b, 12);
			this.Lbl_accdate.TabIndex = 0x66;
			this.Lbl_accdate.Text = "入账时间：";
			this.Lbl_accdate.TextAlign = ContentAlignment.MiddleRight;
			this.myLabel8.AutoSize = true;
			this.myLabel8.BackColor = Color.Transparent;
			this.myLabel8.Location = new Point(0x58, 0x63);
			this.myLabel8.Name = "myLabel8";
			this.myLabel8.ShowBordColor = false;
			this.myLabel8.Size = new Size(0, 12);
			this.myLabel8.TabIndex = 0;
			this.myLabel8.TextAlign = ContentAlignment.MiddleRight;
			this.truckno.Border.Class = "TextBoxBorder";
			this.truckno.Location = new Point(0x139, 0x2c);
			this.truckno.Name = "truckno";
			this.truckno.Number = false;
			this.truckno.Size = new Size(0xa7, 0x15);
			this.truckno.TabIndex = 30;
			this.myLabel4.AutoSize = true;
			this.myLabel4.BackColor = Color.Transparent;
			this.myLabel4.Location = new Point(250, 0x2e);
			this.myLabel4.Name = "myLabel4";
			this.myLabel4.ShowBordColor = false;
			this.myLabel4.Size = new Size(0x3b, 12);
			this.myLabel4.TabIndex = 0;
			this.myLabel4.Text = "货车号：";
			this.myLabel4.TextAlign = ContentAlignment.MiddleLeft;
			this.Lbl_csname.AutoSize = true;
			this.Lbl_csname.BackColor = Color.Transparent;
			this.Lbl_csname.Location = new Point(250, 20);
			this.Lbl_csname.Name = "Lbl_csname";
			this.Lbl_csname.ShowBordColor = false;
			this.Lbl_csname.Size = new Size(0x3b, 12);
			this.Lbl_csname.TabIndex = 0;
			this.Lbl_csname.Text = "客    户：";
			this.Lbl_csname.TextAlign = ContentAlignment.MiddleRight;
			this.carryno.Border.Class = "TextBoxBorder";
			this.carryno.Location = new Point(0x47, 0x66);
			this.carryno.Name = "carryno";
			this.carryno.Number = false;
			this.carryno.Size = new Size(0xa9, 0x15);
			this.carryno.TabIndex = 50;
			this.sealno.Border.Class = "TextBoxBorder";
			this.sealno.Location = new Point(0x47, 0x2c);
			this.sealno.Name = "sealno";
			this.sealno.Number = false;
			this.sealno.Size = new Size(0xa9, 0x15);
			this.sealno.TabIndex = 50;
			this.myLabel6.AutoSize = true;
			this.myLabel6.BackColor = Color.Transparent;
			this.myLabel6.Location = new Point(9, 0x2e);
			this.myLabel6.Name = "myLabel6";
			this.myLabel6.ShowBordColor = false;
			this.myLabel6.Size = new Size(0x3b, 12);
			this.myLabel6.TabIndex = 0;
			this.myLabel6.Text = "船封号：";
			this.myLabel6.TextAlign = ContentAlignment.MiddleRight;
			this.csname.Border.Class = "TextBoxBorder";
			this.csname.Location = new Point(0x139, 0x10);
			this.csname.Name = "csname";
			this.csname.Number = false;
			this.csname.Size = new Size(0xa7, 0x15);
			this.csname.TabIndex = 0;
			this.accbillno.Border.Class = "TextBoxBorder";
			this.accbillno.Location = new Point(0x47, 0x10);
			this.accbillno.Name = "accbillno";
			this.accbillno.Number = false;
			this.accbillno.Size = new Size(0xa9, 0x15);
			this.accbillno.TabIndex = 0;
			this.Lbl_accbillno.AutoSize = true;
			this.Lbl_accbillno.BackColor = Color.Transparent;
			this.Lbl_accbillno.Location = new Point(9, 20);
			this.Lbl_accbillno.Name = "Lbl_accbillno";
			this.Lbl_accbillno.ShowBordColor = false;
			this.Lbl_accbillno.Size = new Size(0x3b, 12);
			this.Lbl_accbillno.TabIndex = 0;
			this.Lbl_accbillno.Text = "入账单位：";
			this.Lbl_accbillno.TextAlign = ContentAlignment.MiddleLeft;
			base.AcceptButton = this.Btn_Qry;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(0x1fd, 0x10b);
			base.MinimizeBox = false;
			base.Name = "FrmExpenseQry";
			this.Text = "费用查询";
			base.Load += new EventHandler(this.FrmExpenseQry_Load);
			this.PanrentPanel.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((ISupportInitialize)this.Btn_FindCsno).EndInit();
			((ISupportInitialize)this.accdate_ed).EndInit();
			((ISupportInitialize)this.accdate_bg).EndInit();
			base.ResumeLayout(false);
		}
	}
}
