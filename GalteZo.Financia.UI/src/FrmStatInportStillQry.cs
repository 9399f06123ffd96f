/*
 * Collects optional search filters for the import storage report and turns each filled field into
 * an SQL condition appended to StrWhere when Query is clicked. On load, the wharf combo box is
 * bound to BaseOp.Account and the arrival range is preset to the last three months of server time,
 * so with those defaults left in place both date clauses are added. The small lookup button copies
 * a picked customer name into the customer box. Query sets DialogResult to OK only after StrWhere
 * is built; Close sets it to No.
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
    /// Search dialog for the import storage report. The caller reads StrWhere only after OK is
    /// returned.
    /// </summary>
    public class FrmStatInportStillQry : FrmBase
    {
        /// <summary>
        /// Holds zero or more " and ..." clauses, so the caller must append it after an existing
        /// condition. It stays empty when no field is filled.
        /// </summary>
        public string StrWhere;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton Btn_Close;
        protected System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyTextBox csname;
        protected MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox feename;
        protected MyControls.MyLabel myLabel6;
        private MyControls.MyTextBox contractno;
        protected MyControls.MyLabel Lbl_accbillno;
        private MyControls.MyDateTimePaicker billdate_ed;
        private MyControls.MyDateTimePaicker billdate_bg;
        protected MyControls.MyLabel myLabel10;
        protected MyControls.MyLabel Lbl_accdate;
        private MyControls.MyTextBox carryno;
        protected MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox sealno;
        protected MyControls.MyLabel myLabel1;
        protected MyControls.MyLabel myLabel5;
        private MyControls.MyComBox bank;
        private MyControls.MyFlatButton Btn_FindCsno;
       
        public FrmStatInportStillQry( )
        {
            StrWhere = "";
            InitializeComponent( );
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. A null value
        /// yields an empty string.
        /// </summary>
        private static string SqlText( string value )
        {
            return value == null ? "" : value.Replace( "'", "''" );
        }

        /// <summary>
        /// Clauses are appended in a fixed order to whatever StrWhere already holds. For example,
        /// customer "Ace" and TEU "5" give " and (stillagent like '%Ace%' or pickgoodsagent like
        /// '%Ace%') and ifteu = '5'", followed by the two arrival date clauses.
        /// </summary>
        private void Btn_Qry_Click( object sender, EventArgs e )
        {
            if( bank.Text != "" )
            {
                // The % on both sides matches the text anywhere in the column, not just as a
                // prefix.
                StrWhere = StrWhere + " and bl_wharfcode like '%" + SqlText( bank.Text ) + "%'";
            }
            if( csname.Text != "" )
            {
                // The parentheses keep the OR inside this clause. Without them, a row matching
                // pickgoodsagent would pass even if it failed the other AND conditions.
                StrWhere = StrWhere + " and (stillagent like '%" + SqlText( csname.Text ) + "%' or pickgoodsagent like '%" + SqlText( csname.Text ) + "%')";
            }
            if( feename.Text != "" )
            {
                StrWhere = StrWhere + " and stillagentname like '%" + SqlText( feename.Text ) + "%'";
            }
            if( contractno.Text != "" )
            {
                // These three fields need an exact match, unlike the LIKE fields above.
                StrWhere = StrWhere + " and ifteu = '" + SqlText( contractno.Text ) + "'";
            }
            if( sealno.Text != "" )
            {
                StrWhere = StrWhere + " and hzno = '" + SqlText( sealno.Text ) + "'";
            }
           
            if( carryno.Text != "" )
            {
                StrWhere = StrWhere + " and bl_in = '" + SqlText( carryno.Text ) + "'";
            }
            // Both dates are compared as yyyy-MM-dd text, which sorts in date order.
            if(billdate_bg.Text != "" )
            {
                StrWhere = StrWhere + " and arrivaldate >= '" + SqlText( billdate_bg.Text ) + "'";
            }
            if(billdate_ed.Text != "" )
            {
                StrWhere = StrWhere + "  and arrivaldate <= '" + SqlText( billdate_ed.Text ) + "'";
            }

            // Setting DialogResult closes a modal form, so this must come after StrWhere is
            // complete.
            this.DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click( object sender, EventArgs e )
        {
            // Any result other than OK means cancel, so StrWhere is ignored.
            this.DialogResult = DialogResult.No;
        }

        private void FrmStatInportStillQry_Load(object sender, EventArgs e)
        {
            // The TEU box gets focus first, even though its tab index ties with others at zero.
            this.ActiveControl = contractno;

            // Dt is assigned after the column names are set. Those names repeat the designer
            // values, where Dt was left null.
            DataTable dt = BaseOp.Account;

            this.bank.DisplayField = "f_bankname";
            this.bank.SetColName = "f_bankcode";
            this.bank.SetFilterCol = "f_bankname,f_banknameen";
            this.bank.Dt = dt;
            // AddMonths clamps to the month's last day, so the 31st becomes the 30th or earlier.
            billdate_bg.Text = BaseOp.GetServerDateTime( ).AddMonths( -3 ).ToString("yyyy-MM-dd");
            billdate_ed.Text = BaseOp.GetServerDateTime( ).ToString( "yyyy-MM-dd" );
        }
        /// <summary>
        /// Same lookup as Btn_Scsname_Click. The button's Click event is wired to Btn_Scsname_Click
        /// in InitializeComponent.
        /// </summary>
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            DataRow[] dr = BaseOp.SelectCs("123");

            if (dr != null)
            {
                csname.Text = dr[0]["csname"].ToString();
            }
        }

        /// <summary>
        /// A null result means nothing was picked. Otherwise only the first row is used.
        /// </summary>
        private void Btn_Scsname_Click(object sender, EventArgs e)
        {
            DataRow[] dr = BaseOp.SelectCs("123");

            if (dr != null)
            {
                csname.Text = dr[0]["csname"].ToString();
            }
        }

        /// <summary>
        /// Releases the component container when disposing, then lets FrmBase release its own
        /// resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Controls go into groupBox1 and the inherited PanrentPanel. AcceptButton makes Enter run
        /// the query. BeginInit/EndInit bracket the date picker settings so they apply together.
        /// </summary>
        private void InitializeComponent( )
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FrmStatInportStillQry ) );
            this.Btn_Qry = new MyControls.MyButton( );
            this.Btn_Close = new MyControls.MyButton( );
            this.groupBox1 = new System.Windows.Forms.GroupBox( );
            this.bank = new MyControls.MyComBox( );
            this.billdate_ed = new MyControls.MyDateTimePaicker( );
            this.contractno = new MyControls.MyTextBox( );
            this.Lbl_accbillno = new MyControls.MyLabel( );
            this.billdate_bg = new MyControls.MyDateTimePaicker( );
            this.myLabel10 = new MyControls.MyLabel( );
            this.Lbl_accdate = new MyControls.MyLabel( );
            this.carryno = new MyControls.MyTextBox( );
            this.csname = new MyControls.MyTextBox( );
            this.myLabel5 = new MyControls.MyLabel( );
            this.myLabel2 = new MyControls.MyLabel( );
            this.myLabel4 = new MyControls.MyLabel( );
            this.sealno = new MyControls.MyTextBox( );
            this.myLabel1 = new MyControls.MyLabel( );
            this.feename = new MyControls.MyTextBox( );
            this.myLabel6 = new MyControls.MyLabel( );
            this.Btn_FindCsno = new MyControls.MyFlatButton( );
            this.PanrentPanel.SuspendLayout( );
            this.groupBox1.SuspendLayout( );
            ( (System.ComponentModel.ISupportInitialize)( this.billdate_ed ) ).BeginInit( );
            ( (System.ComponentModel.ISupportInitialize)( this.billdate_bg ) ).BeginInit( );
            this.SuspendLayout( );
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add( this.groupBox1 );
            this.PanrentPanel.Controls.Add( this.Btn_Close );
            this.PanrentPanel.Controls.Add( this.Btn_Qry );
            this.PanrentPanel.Size = new System.Drawing.Size( 503, 200 );
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.Location = new System.Drawing.Point( 331, 160 );
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size( 75, 25 );
            this.Btn_Qry.TabIndex = 1;
            this.Btn_Qry.Text = "Query";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler( this.Btn_Qry_Click );
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point( 412, 160 );
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size( 75, 25 );
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "Close";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler( this.Btn_Close_Click );
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.Btn_FindCsno );
            this.groupBox1.Controls.Add( this.bank );
            this.groupBox1.Controls.Add( this.billdate_ed );
            this.groupBox1.Controls.Add( this.contractno );
            this.groupBox1.Controls.Add( this.Lbl_accbillno );
            this.groupBox1.Controls.Add( this.billdate_bg );
            this.groupBox1.Controls.Add( this.myLabel10 );
            this.groupBox1.Controls.Add( this.Lbl_accdate );
            this.groupBox1.Controls.Add( this.carryno );
            this.groupBox1.Controls.Add( this.csname );
            this.groupBox1.Controls.Add( this.myLabel5 );
            this.groupBox1.Controls.Add( this.myLabel2 );
            this.groupBox1.Controls.Add( this.myLabel4 );
            this.groupBox1.Controls.Add( this.sealno );
            this.groupBox1.Controls.Add( this.myLabel1 );
            this.groupBox1.Controls.Add( this.feename );
            this.groupBox1.Controls.Add( this.myLabel6 );
            this.groupBox1.Location = new System.Drawing.Point( 7, 3 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 490, 151 );
            this.groupBox1.TabIndex = 132;
            this.groupBox1.TabStop = false;
            // 
            // bank
            // 
            this.bank.DisplayField = "f_bankname";
            this.bank.DisplayMember = "f_bankname";
            this.bank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bank.Dt = null;
            this.bank.FormattingEnabled = true;
            this.bank.IsExists = true;
            this.bank.ItemHeight = 15;
            this.bank.Location = new System.Drawing.Point( 321, 21 );
            this.bank.Name = "f_bankcode";
            this.bank.PopAutosize = true;
            this.bank.SetColName = "f_bankcode";
            this.bank.SetFilterCol = "f_bankname,f_banknameen";
            this.bank.Size = new System.Drawing.Size( 159, 21 );
            this.bank.TabIndex = 133;
            // 
            // billdate_ed
            // 
            this.billdate_ed.AutoAdvance = true;
            this.billdate_ed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.billdate_ed.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.billdate_ed.ButtonDropDown.Visible = true;
            this.billdate_ed.CustomFormat = "yyyy-MM-dd";
            this.billdate_ed.DisabledBackColor = System.Drawing.Color.White;
            this.billdate_ed.DisabledForeColor = System.Drawing.Color.Black;
            this.billdate_ed.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.billdate_ed.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.billdate_ed.Location = new System.Drawing.Point( 321, 113 );
            this.billdate_ed.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[ 0 ];
            this.billdate_ed.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.billdate_ed.MonthCalendar.ClearButtonVisible = true;
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.billdate_ed.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.billdate_ed.MonthCalendar.DisplayMonth = new System.DateTime( 2011, 4, 1, 0, 0, 0, 0 );
            this.billdate_ed.MonthCalendar.MarkedDates = new System.DateTime[ 0 ];
            this.billdate_ed.MonthCalendar.MonthlyMarkedDates = new System.DateTime[ 0 ];
            this.billdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.billdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate_ed.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.billdate_ed.MonthCalendar.TodayButtonVisible = true;
            this.billdate_ed.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[ 0 ];
            this.billdate_ed.Name = "billdate_ed";
            this.billdate_ed.Size = new System.Drawing.Size( 159, 21 );
            this.billdate_ed.TabIndex = 104;
            // 
            // contractno
            // 
            this.contractno.Border.Class = "TextBoxBorder";
            this.contractno.Location = new System.Drawing.Point( 71, 83 );
            this.contractno.Name = "contractno";
            this.contractno.Number = false;
            this.contractno.Size = new System.Drawing.Size( 169, 21 );
            this.contractno.TabIndex = 0;
            // 
            // Lbl_accbillno
            // 
            this.Lbl_accbillno.AutoSize = true;
            this.Lbl_accbillno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_accbillno.Location = new System.Drawing.Point( 9, 87 );
            this.Lbl_accbillno.Name = "Lbl_accbillno";
            this.Lbl_accbillno.ShowBordColor = false;
            this.Lbl_accbillno.Size = new System.Drawing.Size( 59, 12 );
            this.Lbl_accbillno.TabIndex = 0;
            this.Lbl_accbillno.Text = "TEU:";
            this.Lbl_accbillno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // billdate_bg
            // 
            this.billdate_bg.AutoAdvance = true;
            this.billdate_bg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.billdate_bg.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.billdate_bg.ButtonDropDown.Visible = true;
            this.billdate_bg.CustomFormat = "yyyy-MM-dd";
            this.billdate_bg.DisabledBackColor = System.Drawing.Color.White;
            this.billdate_bg.DisabledForeColor = System.Drawing.Color.Black;
            this.billdate_bg.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.billdate_bg.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.billdate_bg.Location = new System.Drawing.Point( 71, 113 );
            this.billdate_bg.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[ 0 ];
            this.billdate_bg.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.billdate_bg.MonthCalendar.ClearButtonVisible = true;
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.billdate_bg.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.billdate_bg.MonthCalendar.DisplayMonth = new System.DateTime( 2011, 4, 1, 0, 0, 0, 0 );
            this.billdate_bg.MonthCalendar.MarkedDates = new System.DateTime[ 0 ];
            this.billdate_bg.MonthCalendar.MonthlyMarkedDates = new System.DateTime[ 0 ];
            this.billdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.billdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate_bg.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.billdate_bg.MonthCalendar.TodayButtonVisible = true;
            this.billdate_bg.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[ 0 ];
            this.billdate_bg.Name = "billdate_bg";
            this.billdate_bg.Size = new System.Drawing.Size( 169, 21 );
            this.billdate_bg.TabIndex = 103;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point( 250, 113 );
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size( 47, 12 );
            this.myLabel10.TabIndex = 101;
            this.myLabel10.Text = "To:";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_accdate
            // 
            this.Lbl_accdate.AutoSize = true;
            this.Lbl_accdate.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_accdate.Location = new System.Drawing.Point( 9, 117 );
            this.Lbl_accdate.Name = "Lbl_accdate";
            this.Lbl_accdate.ShowBordColor = false;
            this.Lbl_accdate.Size = new System.Drawing.Size( 59, 12 );
            this.Lbl_accdate.TabIndex = 102;
            this.Lbl_accdate.Text = "Arrival:";
            this.Lbl_accdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // carryno
            // 
            this.carryno.Border.Class = "TextBoxBorder";
            this.carryno.Location = new System.Drawing.Point( 321, 52 );
            this.carryno.Name = "carryno";
            this.carryno.Number = false;
            this.carryno.Size = new System.Drawing.Size( 159, 21 );
            this.carryno.TabIndex = 30;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.Location = new System.Drawing.Point( 71, 21 );
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new System.Drawing.Size( 169, 21 );
            this.csname.TabIndex = 30;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point( 250, 23 );
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size( 59, 12 );
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "Wharf:";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point( 250, 57 );
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size( 59, 12 );
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "B/L No:";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point( 9, 23 );
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size( 59, 12 );
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "Customer:";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sealno
            // 
            this.sealno.Border.Class = "TextBoxBorder";
            this.sealno.Location = new System.Drawing.Point( 71, 53 );
            this.sealno.Name = "sealno";
            this.sealno.Number = false;
            this.sealno.Size = new System.Drawing.Size( 169, 21 );
            this.sealno.TabIndex = 50;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point( 9, 57 );
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size( 59, 12 );
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "HZ No:";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // feename
            // 
            this.feename.Border.Class = "TextBoxBorder";
            this.feename.Location = new System.Drawing.Point( 321, 83 );
            this.feename.Name = "feename";
            this.feename.Number = false;
            this.feename.Size = new System.Drawing.Size( 159, 21 );
            this.feename.TabIndex = 50;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point( 250, 87 );
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size( 59, 12 );
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "Agent:";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_FindCsno.AlwaysShowBorder = true;
            this.Btn_FindCsno.BackColor = System.Drawing.Color.Transparent;
            this.Btn_FindCsno.BaseColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 10 ) ) ) ), ( (int)( ( (byte)( 66 ) ) ) ), ( (int)( ( (byte)( 204 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this.Btn_FindCsno.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_FindCsno.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 179 ) ) ) ), ( (int)( ( (byte)( 199 ) ) ) ), ( (int)( ( (byte)( 225 ) ) ) ) );
            this.Btn_FindCsno.Image = ( (System.Drawing.Image)( resources.GetObject( "Btn_FindCsno.Image" ) ) );
            this.Btn_FindCsno.ImageHeight = 16;
            this.Btn_FindCsno.ImageWidth = 16;
            this.Btn_FindCsno.Location = new System.Drawing.Point( 219, 21 );
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_FindCsno.Size = new System.Drawing.Size( 21, 21 );
            this.Btn_FindCsno.TabIndex = 582;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new System.EventHandler( this.Btn_Scsname_Click );
            // 
            // FrmStatInportStillQry
            // 
            this.AcceptButton = this.Btn_Qry;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size( 509, 229 );
            this.Name = "FrmStatInportStillQry";
            this.Text = "Query";
            this.Load += new System.EventHandler( this.FrmStatInportStillQry_Load );
            this.PanrentPanel.ResumeLayout( false );
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout( );
            ( (System.ComponentModel.ISupportInitialize)( this.billdate_ed ) ).EndInit( );
            ( (System.ComponentModel.ISupportInitialize)( this.billdate_bg ) ).EndInit( );
            this.ResumeLayout( false );
        }

    }
}
