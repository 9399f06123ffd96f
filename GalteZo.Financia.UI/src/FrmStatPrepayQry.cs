/*
 * Turns the filled fields of a query dialog into an SQL condition fragment in StrWhere. Load fills
 * the billcur list from BaseOp.CurrencyTable and sets the accdate range to the last three months
 * of server time. The two picture buttons copy the csname of a row chosen through BaseOp.SelectCs
 * into csname or owname. OK, which is also the AcceptButton, appends one clause per non-empty
 * field and returns DialogResult.OK. Close returns No and leaves StrWhere untouched.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;
using System.Resources;
using GalteZo.Report.Logic;
using FastReport;
using System.Data.SqlClient;
namespace GalteZo.Financia.UI
{
	public class FrmStatPrepayQry : FrmBase
	{
		/// <summary>
		/// Starts empty and each filled field appends a clause beginning with " and ", so the
		/// caller must put it after a base condition. The dialog sets it before returning OK.
		/// </summary>
		public string StrWhere;
		#region      

		public FrmStatPrepayQry()
		{

			StrWhere = "";
			 
			InitializeComponent();
		}

		#endregion


     

		/// <summary>
		/// Text fields match by substring, the currency matches exactly, amounts match by equality,
		/// and the date range includes both ends.
		/// </summary>
		private void Btn_Qry_Click(object sender, EventArgs e)
		{
				// Both amount fields share this variable, and each TryParse overwrites it before
				// it is used.
				decimal amount;

				if (owname.Text != "")
				{
					// Doubling single quotes keeps a quote typed by the user from ending the SQL
					// string literal.
					this.StrWhere = this.StrWhere + " and owname like '%" + owname.Text.Replace("'", "''") + "%'";
				}
				if (invoiceno.Text != "")
				{
					this.StrWhere = this.StrWhere + " and invoiceno like '%" + invoiceno.Text.Replace("'", "''") + "%'";
				}
				if (csname.Text != "")
				{
					this.StrWhere = this.StrWhere + " and csname like '%" + csname.Text.Replace("'", "''") + "%'";
				}
				if (contractno.Text != "")
				{
					this.StrWhere = this.StrWhere + " and contractno like '%" + contractno.Text.Replace("'", "''") + "%'";
				}
				if (billcur.Text != "")
				{
					this.StrWhere = this.StrWhere + " and billcur='" + billcur.Text.Replace("'", "''") + "'";
				}
				// Text that does not parse as a decimal adds no condition. Invariant culture
				// always writes a dot separator, so 1234.5 never becomes "1234,5".
				if (alpay.Text != "" && decimal.TryParse(alpay.Text, out amount))
				{
					// Input is parsed with the current culture but written with the invariant one.
					// Under a comma-decimal culture, typing 1234,5 therefore produces the clause "
					// and alpay=1234.5".
					this.StrWhere = this.StrWhere + " and alpay=" + amount.ToString(CultureInfo.InvariantCulture);
				}
				if (bsalpay.Text != "" && decimal.TryParse(bsalpay.Text, out amount))
				{
					this.StrWhere = this.StrWhere + " and bsalpay=" + amount.ToString(CultureInfo.InvariantCulture);
				}
				if (noteno.Text != "")
				{
					this.StrWhere = this.StrWhere + " and noteno like  '%" + noteno.Text.Replace("'", "''") + "%'";
				}
				// Load fills both pickers, so the two date clauses are added unless the user
				// clears a picker.
				if (accdate_bg.Text != "")
				{
					this.StrWhere = this.StrWhere + " and accdate>='" + accdate_bg.Text.Replace("'", "''") + "'";
				}
				if (accdate_ed.Text != "")
				{
					this.StrWhere = this.StrWhere + " and accdate<='" + accdate_ed.Text.Replace("'", "''") + "'";
				}
				// Setting DialogResult on a modal dialog closes it, and the caller then reads
				// StrWhere.
				this.DialogResult = DialogResult.OK;
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			// Callers should test for OK only, since closing returns No rather than Cancel.
			this.DialogResult = DialogResult.No;
		}

		private void FrmStatPrepayQry_Load(object sender, EventArgs e)
		{
			// csname has the initial focus, so typing starts in that field.
			this.ActiveControl = csname ;
			DataTable dt = BaseOp.CurrencyTable;
			// These lines replace the designer's locname columns with curname from the currency
			// table.
			this.billcur.DisplayField = "curname";
			this.billcur.SetColName = "curname";
			this.billcur.SetFilterCol = "curname";
			this.billcur.Dt = dt;


			// AddMonths clamps to the last valid day, so May 31 minus three months gives Feb 28 or
			// 29.
			this.accdate_bg.Text = BaseOp.GetServerDateTime().AddMonths(-3).ToString("yyyy-MM-dd");
			// The end date is the current server date, so the default range runs from three months
			// back up to that day.
			this.accdate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
		}

		/// <summary>
		/// Both picture-button handlers make the same BaseOp.SelectCs call and differ only in the
		/// box they fill.
		/// </summary>
		private void Btn_FindCsno_Click(object sender, EventArgs e)
		{
			DataRow[] dr = BaseOp.SelectCs("财务");
			// A null result leaves the text unchanged, and only the first returned row is used.
			if (dr != null)
			{
				csname.Text = dr[0]["csname"].ToString();
			}
		}

		private void Btn_Selectowname_Click(object sender, EventArgs e)
		{
			DataRow[] dr = BaseOp.SelectCs("财务");
			if (dr != null)
			{
				owname.Text = dr[0]["csname"].ToString();
			}
		}
		#region      
		/// <summary>
		/// The components container is disposed only when disposing is true, that is, from
		/// Dispose() rather than from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the controls and wires Btn_Qry, Btn_Close, both picture buttons and Load to the
		/// handlers above. It also makes Btn_Qry the AcceptButton, so Enter runs the query.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatPrepayQry));
            this.Btn_Qry = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.billcur = new MyControls.MyComBox();
            this.myLabel16 = new MyControls.MyLabel();
            this.Btn_FindCsno = new System.Windows.Forms.PictureBox();
            this.accdate_ed = new MyControls.MyDateTimePaicker();
            this.accdate_bg = new MyControls.MyDateTimePaicker();
            this.myLabel10 = new MyControls.MyLabel();
            this.Lbl_accdate = new MyControls.MyLabel();
            this.owname = new MyControls.MyTextBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.Lbl_csname = new MyControls.MyLabel();
            this.noteno = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.bsalpay = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.alpay = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.invoiceno = new MyControls.MyTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.csname = new MyControls.MyTextBox();
            this.contractno = new MyControls.MyTextBox();
            this.Lbl_accbillno = new MyControls.MyLabel();
            this.currency = new MyControls.MyComBox();
            this.Btn_Selectowname = new System.Windows.Forms.PictureBox();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FindCsno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Selectowname)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(503, 222);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.Location = new System.Drawing.Point(331, 187);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(75, 25);
            this.Btn_Qry.TabIndex = 1;
            this.Btn_Qry.Text = "";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(412, 187);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Btn_Selectowname);
            this.groupBox1.Controls.Add(this.billcur);
            this.groupBox1.Controls.Add(this.myLabel16);
            this.groupBox1.Controls.Add(this.Btn_FindCsno);
            this.groupBox1.Controls.Add(this.accdate_ed);
            this.groupBox1.Controls.Add(this.accdate_bg);
            this.groupBox1.Controls.Add(this.myLabel10);
            this.groupBox1.Controls.Add(this.Lbl_accdate);
            this.groupBox1.Controls.Add(this.owname);
            this.groupBox1.Controls.Add(this.myLabel4);
            this.groupBox1.Controls.Add(this.Lbl_csname);
            this.groupBox1.Controls.Add(this.noteno);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.bsalpay);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.alpay);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.invoiceno);
            this.groupBox1.Controls.Add(this.myLabel6);
            this.groupBox1.Controls.Add(this.csname);
            this.groupBox1.Controls.Add(this.contractno);
            this.groupBox1.Controls.Add(this.Lbl_accbillno);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 178);
            this.groupBox1.TabIndex = 132;
            this.groupBox1.TabStop = false;
            // 
            // billcur
            // 
            this.billcur.DisplayField = "custname";
            this.billcur.DisplayMember = "locname";
            this.billcur.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.billcur.Dt = null;
            this.billcur.FormattingEnabled = true;
            this.billcur.IsExists = true;
            this.billcur.ItemHeight = 15;
            this.billcur.Location = new System.Drawing.Point(103, 82);
            this.billcur.Name = "billcur";
            this.billcur.PopAutosize = true;
            this.billcur.SetColName = "locname";
            this.billcur.SetFilterCol = "locname";
            this.billcur.Size = new System.Drawing.Size(142, 21);
            this.billcur.TabIndex = 414;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(10, 84);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(59, 12);
            this.myLabel16.TabIndex = 415;
            this.myLabel16.Text = "";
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
            // 
            // 
            // 
            this.accdate_ed.BackgroundStyle.Class = "DateTimeInputBackgroundStyle";
            this.accdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.accdate_ed.ButtonDropDown.Visible = true;
            this.accdate_ed.CustomFormat = "yyyy-MM-dd";
            this.accdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.accdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.accdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
            this.accdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.accdate_ed.Location = new System.Drawing.Point(321, 144);
            // 
            // 
            // 
            // 
            // 
            // 
            this.accdate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.accdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.accdate_ed.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.accdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.accdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.accdate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.accdate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder2;
            this.accdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.accdate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.accdate_ed.Name = "accdate_ed";
            this.accdate_ed.Size = new System.Drawing.Size(159, 21);
            this.accdate_ed.TabIndex = 104;
            // 
            // accdate_bg
            // 
            this.accdate_bg.AutoAdvance = true;
            // 
            // 
            // 
            this.accdate_bg.BackgroundStyle.Class = "DateTimeInputBackgroundStyle";
            this.accdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.accdate_bg.ButtonDropDown.Visible = true;
            this.accdate_bg.CustomFormat = "yyyy-MM-dd";
            this.accdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.accdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.accdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
            this.accdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.accdate_bg.Location = new System.Drawing.Point(103, 143);
            // 
            // 
            // 
            // 
            // 
            // 
            this.accdate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.accdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.accdate_bg.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.accdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.accdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.accdate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.accdate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.accdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder2;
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
            this.myLabel10.Location = new System.Drawing.Point(250, 143);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(47, 12);
            this.myLabel10.TabIndex = 101;
            this.myLabel10.Text = "";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_accdate
            // 
            this.Lbl_accdate.AutoSize = true;
            this.Lbl_accdate.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_accdate.Location = new System.Drawing.Point(10, 144);
            this.Lbl_accdate.Name = "Lbl_accdate";
            this.Lbl_accdate.ShowBordColor = false;
            this.Lbl_accdate.Size = new System.Drawing.Size(59, 12);
            this.Lbl_accdate.TabIndex = 102;
            this.Lbl_accdate.Text = "";
            this.Lbl_accdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // owname
            // 
            // 
            // 
            // 
            this.owname.Border.Class = "TextBoxBorder";
            this.owname.Location = new System.Drawing.Point(321, 21);
            this.owname.Name = "owname";
            this.owname.Number = false;
            this.owname.Size = new System.Drawing.Size(137, 21);
            this.owname.TabIndex = 30;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(250, 23);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(71, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.Lbl_csname.Text = "";
            this.Lbl_csname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // noteno
            // 
            // 
            // 
            // 
            this.noteno.Border.Class = "TextBoxBorder";
            this.noteno.Location = new System.Drawing.Point(321, 116);
            this.noteno.Name = "noteno";
            this.noteno.Number = false;
            this.noteno.Size = new System.Drawing.Size(159, 21);
            this.noteno.TabIndex = 50;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(250, 118);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsalpay
            // 
            // 
            // 
            // 
            this.bsalpay.Border.Class = "TextBoxBorder";
            this.bsalpay.Location = new System.Drawing.Point(103, 113);
            this.bsalpay.Name = "bsalpay";
            this.bsalpay.Number = true;
            this.bsalpay.Size = new System.Drawing.Size(142, 21);
            this.bsalpay.TabIndex = 50;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(10, 114);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(95, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // alpay
            // 
            // 
            // 
            // 
            this.alpay.Border.Class = "TextBoxBorder";
            this.alpay.Location = new System.Drawing.Point(321, 85);
            this.alpay.Name = "alpay";
            this.alpay.Number = true;
            this.alpay.Size = new System.Drawing.Size(159, 21);
            this.alpay.TabIndex = 50;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(250, 87);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // invoiceno
            // 
            // 
            // 
            // 
            this.invoiceno.Border.Class = "TextBoxBorder";
            this.invoiceno.Location = new System.Drawing.Point(321, 51);
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.Number = false;
            this.invoiceno.Size = new System.Drawing.Size(159, 21);
            this.invoiceno.TabIndex = 50;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(250, 53);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            // 
            // 
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.Location = new System.Drawing.Point(103, 19);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new System.Drawing.Size(142, 21);
            this.csname.TabIndex = 0;
            // 
            // contractno
            // 
            // 
            // 
            // 
            this.contractno.Border.Class = "TextBoxBorder";
            this.contractno.Location = new System.Drawing.Point(103, 50);
            this.contractno.Name = "contractno";
            this.contractno.Number = false;
            this.contractno.Size = new System.Drawing.Size(142, 21);
            this.contractno.TabIndex = 0;
            // 
            // Lbl_accbillno
            // 
            this.Lbl_accbillno.AutoSize = true;
            this.Lbl_accbillno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_accbillno.Location = new System.Drawing.Point(10, 54);
            this.Lbl_accbillno.Name = "Lbl_accbillno";
            this.Lbl_accbillno.ShowBordColor = false;
            this.Lbl_accbillno.Size = new System.Drawing.Size(59, 12);
            this.Lbl_accbillno.TabIndex = 0;
            this.Lbl_accbillno.Text = "";
            this.Lbl_accbillno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // currency
            // 
            this.currency.DisplayField = "custname";
            this.currency.DisplayMember = "locname";
            this.currency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.currency.Dt = null;
            this.currency.FormattingEnabled = true;
            this.currency.IsExists = true;
            this.currency.ItemHeight = 15;
            this.currency.Location = new System.Drawing.Point(628, 67);
            this.currency.Name = "currency";
            this.currency.PopAutosize = true;
            this.currency.SetColName = "locname";
            this.currency.SetFilterCol = "locname";
            this.currency.Size = new System.Drawing.Size(110, 21);
            this.currency.TabIndex = 412;
            // 
            // Btn_Selectowname
            // 
            this.Btn_Selectowname.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Btn_Selectowname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Selectowname.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Selectowname.Image")));
            this.Btn_Selectowname.Location = new System.Drawing.Point(457, 21);
            this.Btn_Selectowname.Name = "Btn_Selectowname";
            this.Btn_Selectowname.Size = new System.Drawing.Size(21, 21);
            this.Btn_Selectowname.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Btn_Selectowname.TabIndex = 416;
            this.Btn_Selectowname.TabStop = false;
            this.Btn_Selectowname.Click += new System.EventHandler(this.Btn_Selectowname_Click);
            // 
            // FrmStatPrepayQry
            // 
            this.AcceptButton = this.Btn_Qry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(509, 251);
            this.Name = "FrmStatPrepayQry";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmStatPrepayQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FindCsno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accdate_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Selectowname)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	    private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton Btn_Close;
        private System.ComponentModel.IContainer components;
	
		#region       
		protected System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyTextBox owname;
        protected MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox invoiceno;
        protected MyControls.MyLabel myLabel6;
        private MyControls.MyTextBox contractno;
        protected MyControls.MyLabel Lbl_accbillno;
        protected MyControls.MyLabel Lbl_csname;
        private MyControls.MyDateTimePaicker accdate_ed;
        private MyControls.MyDateTimePaicker accdate_bg;
        protected MyControls.MyLabel myLabel10;
        protected MyControls.MyLabel Lbl_accdate;
        private MyControls.MyTextBox csname;
        private System.Windows.Forms.PictureBox Btn_FindCsno;
        private MyControls.MyComBox currency;
        private MyControls.MyComBox billcur;
        private MyControls.MyLabel myLabel16;
        private MyControls.MyTextBox alpay;
        protected MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox noteno;
        protected MyControls.MyLabel myLabel3;
        private MyControls.MyTextBox bsalpay;
        protected MyControls.MyLabel myLabel2;
        private System.Windows.Forms.PictureBox Btn_Selectowname;
		#endregion   
	}
}
