/*
 * A modal dialog that turns whichever search fields are filled in into an SQL condition fragment
 * and hands it back through the public StrWhere field. On load it fills the collection-type and
 * account-number combos from BaseOp lookups and presets the date range. The customer lookup button
 * copies a picked name into the name box. The query button builds StrWhere from each non-empty
 * control in a fixed order and closes with OK. The close button sets No, so a caller should check
 * the dialog result before using StrWhere.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MyControls;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 预收预付查询
    /// </summary>
	public class FrmBackMoneyQry : FrmBase
    {
        #region Fields (21)

        /// <summary>
        /// Holds the filter built by Btn_Qry_Click; every clause starts with " and ", so the caller
        /// must append it after an existing condition. It stays empty when no field is filled in.
        /// </summary>
        public string StrWhere;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox MyGroup;
        private MyLabel myLabel13;
        private MyTextBox account;
        private MyTextBox billno;
        private MyLabel myLabel7;
        private MyTextBox csname;
        private MyLabel myLabel12;
        private MyButton Btn_Close;
        private MyButton Btn_Qry;
        private MyLabel myLabel5;
        /// <summary>
        /// Protected, like accountno and myLabel4, so a derived form can reach it; its items come
        /// from BaseOp.CodeView("3") in the Load handler.
        /// </summary>
        protected MyComBox Collecttype;
        private MyFlatButton Btn_FindCsno;
        protected MyLabel myLabel4;
        private MyTextBox cslinker;
        protected MyComBox accountno;
        private MyLabel myLabel2;
        private MyDateTimePaicker accountdate_ed;
        private MyLabel myLabel8;
        private MyLabel myLabel6;
        private MyDateTimePaicker accountdate_bg;

        #endregion Fields

        #region Contructors (1)

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmBackMoneyQry" /> class.
        /// </summary>
        public FrmBackMoneyQry()
        {
            // Creates the controls and hooks the Load and Click handlers, so it must run before
            // any control is touched.
            InitializeComponent();
        }

        #endregion Contructors

        #region Methods (5)

        // Private Methods (5)

        /// <summary>
        /// Handles the Click event of the Btn_Close control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult on a form shown with ShowDialog closes it, so no Close call
            // is needed here.
            DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Handles the Click event of the Btn_FindCsno control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used; a null result leaves the customer name
            // unchanged.
            DataRow[] dr = BaseOp.SelectCs("");
            if (dr != null)
                csname.Text = dr[0]["csname"].ToString();
        }

        /// <summary>
        /// Handles the Click event of the Btn_Qry control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Clauses are appended only for controls whose text is non-empty, in the order below,
            // so with every field empty StrWhere becomes "". Because Load presets both date
            // pickers, the two date clauses usually appear unless the user clears them.
            var sb = new StringBuilder();
            
            // The test is only against "", so text made only of spaces still adds a clause.
            if (accountdate_bg.Text != "")
            {
                // The date text is compared as a string; the pickers use yyyy-MM-dd, so text order
                // matches date order.
                sb.Append(" and accountdate >= '" + SqlEscape(accountdate_bg.Text) + "' ");

            }
            if (accountdate_ed.Text != "")
            {

                // The end date has no time part, so a value stored with a time on that day may
                // fall outside "<= 'yyyy-MM-dd'".
                sb.Append(" and accountdate <= '" + SqlEscape(accountdate_ed.Text) + "' ");

            }
            if (billno.Text != "")
            {
                // For example, billno "A1" yields " and billno like '%A1%' ".
                sb.Append(" and billno like '%" + SqlEscape(billno.Text) + "%' ");
            }

            if (csname.Text != "")
            {
                sb.Append(" and csname like '%" + SqlEscape(csname.Text) + "%' ");
            }
            if (Collecttype.Text != "")
            {
                // Collection type uses exact equality on the displayed text, not a like match.
                sb.Append(" and collecttype ='" + SqlEscape(Collecttype.Text) + "' ");
            }
            if (cslinker.Text != "")
            {
                sb.Append(" and cslinker like '%" + SqlEscape(cslinker.Text) + "%' ");
            }
            if (accountno.Text != "")
            {
                // Exact match on the combo's text, which is set from the accountno display field
                // in the Load handler.
                sb.Append(" and accountno = '" + SqlEscape(accountno.Text) + "' ");
            }
            if (account.Text != "")
            {
                // Also only a leading %, so this matches accounts ending in the text, unlike the
                // contains match on billno and csname.
                sb.Append(" and account like '%" + SqlEscape(account.Text) + "' ");
            }

            // StrWhere is replaced on each query rather than appended to, so criteria from an
            // earlier run do not carry over.
            StrWhere = sb.ToString();
            // DialogResult OK tells the caller that StrWhere is ready; Btn_Close_Click sets No
            // instead and leaves StrWhere unchanged.
            DialogResult = DialogResult.OK;
            // ShowDialog returns the OK result set above once the form closes.
            Close();
        }

        /// <summary>
        /// Doubles single quotes so that a value can be placed inside a quoted SQL literal.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The escaped value.</returns>
        private static string SqlEscape(string value)
        {
            // Null becomes an empty string so an unset control adds an empty literal instead of
            // throwing; "O'Neil" becomes "O''Neil".
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Handles the Load event of the FrmBackMoneyQry form.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>

        private void FrmVoucherQry_Load(object sender, EventArgs e)
        {
            // dt is reused for two different tables, first the code view for collection types,
            // then BaseOp.Account.
            DataTable dt = null;
            //收付标志;
            dt = BaseOp.CodeView("3").ToTable();
            // The combo gets its list through the Dt setter, and the query later filters on
            // whatever text it shows.
            Collecttype.Dt = dt;
            // The default range covers the last three months up to today, both taken from the
            // server clock rather than the local one.
            accountdate_bg.Text = BaseOp.GetServerDateTime().AddMonths(-3).ToString("yyyy-MM-dd");
            // Each end of the range comes from its own server call. AddMonths clamps to the length
            // of the month, so a server date of 31 May gives a begin date of 28 or 29 February.
            accountdate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
            // BaseOp.Account is bound as it is; the combo shows its accountno column and filters
            // on it.
            dt = BaseOp.Account;
            // The display and filter columns are set before Dt so the list binds with them in
            // place.
            accountno.DisplayField = "accountno";
            accountno.SetColName = "accountid";
            accountno.SetFilterCol = "accountno";
            accountno.PopAutosize = false;
            accountno.Dt = dt;
        }

        #endregion Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Components are released only when disposing is true; base.Dispose always runs
        /// afterwards.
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
        /// Lays out the group box, text boxes, combos and date pickers, and wires the Load and
        /// Click handlers. The csname field's control is given a Name string other than "csname",
        /// so any lookup by control name must use that string.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackMoneyQry));
            this.MyGroup = new System.Windows.Forms.GroupBox();
            this.accountno = new MyControls.MyComBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.Btn_FindCsno = new MyControls.MyFlatButton();
            this.Collecttype = new MyControls.MyComBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.accountdate_ed = new MyControls.MyDateTimePaicker();
            this.myLabel8 = new MyControls.MyLabel();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel5 = new MyControls.MyLabel();
            this.accountdate_bg = new MyControls.MyDateTimePaicker();
            this.cslinker = new MyControls.MyTextBox();
            this.account = new MyControls.MyTextBox();
            this.billno = new MyControls.MyTextBox();
            this.csname = new MyControls.MyTextBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.myLabel12 = new MyControls.MyLabel();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Qry = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.MyGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accountdate_ed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountdate_bg)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.MyGroup);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(475, 197);
            // 
            // MyGroup
            // 
            this.MyGroup.Controls.Add(this.accountno);
            this.MyGroup.Controls.Add(this.myLabel2);
            this.MyGroup.Controls.Add(this.myLabel4);
            this.MyGroup.Controls.Add(this.Btn_FindCsno);
            this.MyGroup.Controls.Add(this.Collecttype);
            this.MyGroup.Controls.Add(this.myLabel13);
            this.MyGroup.Controls.Add(this.accountdate_ed);
            this.MyGroup.Controls.Add(this.myLabel8);
            this.MyGroup.Controls.Add(this.myLabel6);
            this.MyGroup.Controls.Add(this.myLabel5);
            this.MyGroup.Controls.Add(this.accountdate_bg);
            this.MyGroup.Controls.Add(this.cslinker);
            this.MyGroup.Controls.Add(this.account);
            this.MyGroup.Controls.Add(this.billno);
            this.MyGroup.Controls.Add(this.csname);
            this.MyGroup.Controls.Add(this.myLabel7);
            this.MyGroup.Controls.Add(this.myLabel12);
            this.MyGroup.Location = new System.Drawing.Point(8, 3);
            this.MyGroup.Name = "MyGroup";
            this.MyGroup.Size = new System.Drawing.Size(459, 148);
            this.MyGroup.TabIndex = 3;
            this.MyGroup.TabStop = false;
            // 
            // accountno
            // 
            this.accountno.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.accountno.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.accountno.DisabledForeColor = System.Drawing.Color.Black;
            this.accountno.DisplayField = "";
            this.accountno.DisplayMember = "";
            this.accountno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.accountno.Dt = null;
            this.accountno.ForeColor = System.Drawing.Color.Black;
            this.accountno.FormattingEnabled = true;
            this.accountno.IsExists = false;
            this.accountno.ItemHeight = 15;
            this.accountno.Location = new System.Drawing.Point(67, 76);
            this.accountno.Name = "accountno";
            this.accountno.PopAutosize = false;
            this.accountno.SetColName = "";
            this.accountno.SetFilterCol = "";
            this.accountno.Size = new System.Drawing.Size(157, 21);
            this.accountno.TabIndex = 417;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(6, 79);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 418;
            this.myLabel2.Text = "";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(232, 49);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 416;
            this.myLabel4.Text = "";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_FindCsno.AlwaysShowBorder = true;
            this.Btn_FindCsno.BackColor = System.Drawing.Color.Transparent;
            this.Btn_FindCsno.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_FindCsno.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_FindCsno.BorderColor = System.Drawing.Color.FromArgb(179, 199, 225);
            this.Btn_FindCsno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_FindCsno.Image")));
            this.Btn_FindCsno.ImageHeight = 16;
            this.Btn_FindCsno.ImageWidth = 16;
            this.Btn_FindCsno.Location = new System.Drawing.Point(430, 16);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindCsno.TabIndex = 410;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_FindCsno_Click);
            // 
            // Collecttype
            // 
            this.Collecttype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Collecttype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Collecttype.DisabledBackColor = System.Drawing.Color.White;
            this.Collecttype.DisabledForeColor = System.Drawing.Color.Black;
            this.Collecttype.DisplayField = "";
            this.Collecttype.DisplayMember = "";
            this.Collecttype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Collecttype.Dt = null;
            this.Collecttype.FormattingEnabled = true;
            this.Collecttype.IsExists = true;
            this.Collecttype.ItemHeight = 15;
            this.Collecttype.Location = new System.Drawing.Point(67, 46);
            this.Collecttype.Name = "Collecttype";
            this.Collecttype.PopAutosize = true;
            this.Collecttype.SetColName = "";
            this.Collecttype.SetFilterCol = "";
            this.Collecttype.Size = new System.Drawing.Size(157, 21);
            this.Collecttype.TabIndex = 83;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(232, 80);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(59, 12);
            this.myLabel13.TabIndex = 82;
            this.myLabel13.Text = "";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // accountdate_ed
            // 
            this.accountdate_ed.AutoAdvance = true;
            this.accountdate_ed.BackgroundStyle.Class = "";
            this.accountdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.accountdate_ed.ButtonDropDown.Visible = true;
            this.accountdate_ed.CustomFormat = "yyyy-MM-dd";
            this.accountdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.accountdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.accountdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.accountdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.accountdate_ed.Location = new System.Drawing.Point(296, 109);
            this.accountdate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.accountdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.accountdate_ed.MonthCalendar.ClearButtonVisible = true;
            this.accountdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.accountdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.accountdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.accountdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.accountdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.accountdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.accountdate_ed.MonthCalendar.DisplayMonth = new System.DateTime(2011, 5, 1, 0, 0, 0, 0);
            this.accountdate_ed.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.accountdate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.accountdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.accountdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.accountdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.accountdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.accountdate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.accountdate_ed.Name = "accountdate_ed";
            this.accountdate_ed.Size = new System.Drawing.Size(154, 21);
            this.accountdate_ed.TabIndex = 5;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(246, 110);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(29, 12);
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Text = "";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(6, 113);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(6, 49);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(59, 12);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // accountdate_bg
            // 
            this.accountdate_bg.AutoAdvance = true;
            this.accountdate_bg.BackgroundStyle.Class = "";
            this.accountdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.accountdate_bg.ButtonDropDown.Visible = true;
            this.accountdate_bg.CustomFormat = "yyyy-MM-dd";
            this.accountdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.accountdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.accountdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.accountdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.accountdate_bg.Location = new System.Drawing.Point(67, 109);
            this.accountdate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.accountdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.accountdate_bg.MonthCalendar.ClearButtonVisible = true;
            this.accountdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.accountdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.accountdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.accountdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.accountdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.accountdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.accountdate_bg.MonthCalendar.DisplayMonth = new System.DateTime(2011, 5, 1, 0, 0, 0, 0);
            this.accountdate_bg.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.accountdate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.accountdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.accountdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.accountdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.accountdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.accountdate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.accountdate_bg.Name = "accountdate_bg";
            this.accountdate_bg.Size = new System.Drawing.Size(157, 21);
            this.accountdate_bg.TabIndex = 4;
            // 
            // cslinker
            // 
            this.cslinker.BackColor = System.Drawing.Color.White;
            this.cslinker.Border.Class = "";
            this.cslinker.Location = new System.Drawing.Point(296, 46);
            this.cslinker.Name = "cslinker";
            this.cslinker.Number = false;
            this.cslinker.Size = new System.Drawing.Size(154, 21);
            this.cslinker.TabIndex = 9;
            // 
            // account
            // 
            this.account.BackColor = System.Drawing.Color.White;
            this.account.Border.Class = "";
            this.account.Location = new System.Drawing.Point(296, 76);
            this.account.Name = "account";
            this.account.Number = false;
            this.account.Size = new System.Drawing.Size(154, 21);
            this.account.TabIndex = 9;
            // 
            // billno
            // 
            this.billno.BackColor = System.Drawing.Color.White;
            this.billno.Border.Class = "";
            this.billno.Location = new System.Drawing.Point(67, 16);
            this.billno.Name = "billno";
            this.billno.Number = false;
            this.billno.Size = new System.Drawing.Size(157, 21);
            this.billno.TabIndex = 0;
            // 
            // csname
            // 
            this.csname.Border.Class = "";
            this.csname.Location = new System.Drawing.Point(296, 16);
            this.csname.Name = "customcheckcustomname";
            this.csname.Number = false;
            this.csname.Size = new System.Drawing.Size(154, 21);
            this.csname.TabIndex = 8;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(6, 20);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(59, 12);
            this.myLabel7.TabIndex = 0;
            this.myLabel7.Text = "";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(232, 20);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(59, 12);
            this.myLabel12.TabIndex = 0;
            this.myLabel12.Text = "";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(397, 159);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 5;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.Location = new System.Drawing.Point(334, 159);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(58, 25);
            this.Btn_Qry.TabIndex = 4;
            this.Btn_Qry.Text = "";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // FrmBackMoneyQry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(477, 224);
            this.MinimizeBox = false;
            this.Name = "FrmBackMoneyQry";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmVoucherQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.MyGroup.ResumeLayout(false);
            this.MyGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accountdate_ed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountdate_bg)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
