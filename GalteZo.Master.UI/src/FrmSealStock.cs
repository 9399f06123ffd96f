/*
 * A Windows Forms dialog that creates or shows one record of the ProdInstockSealStock table. The
 * quantity constructor builds an empty table from a schema-only query and adds one prefilled row.
 * The id constructor loads an existing row from View_ProdInstockSealStock and disables saving. On
 * Load, the controls are bound to that table's columns and MyBinding is captured. Confirm
 * validates the input, assigns a bill number if the row has none, commits the edits, saves through
 * BaseOp.SaveData and then hands the record to Audit before closing. Saving, approval and the
 * seal-number report all read row 0 of Mytable.
 */
using GalteZo.Common.Client;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MyControls;
namespace GalteZo.Master.UI
{
    public class FrmSealStock : FrmBase
	{
		private System.ComponentModel.IContainer components;
        private MyControls.MyButton Btn_Qry;

        /// <summary>
        /// Holds the single record this form edits. Every input control binds to one of its
        /// columns, and SaveData writes it back keyed on sealstockid.
        /// </summary>
        private DataTable Mytable;
        private MyControls.MyButton myButton1;
        private MyControls.MyTextBox billno;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyTextBox qty;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyColorPanel myColorPanel1;
        private System.Windows.Forms.RichTextBox memo;
        private MyControls.MyLabel myLabel1;
        /// <summary>
        /// Assigned only in FrmSealStock_Load, so Btn_Qry_Click depends on Load having run first.
        /// </summary>
        private BindingManagerBase MyBinding;
        private MyControls.MyTab MyTab;
        private System.Windows.Forms.TabPage tabPage4;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyTextBox keeper;
        private MyControls.MyTextBox pdname;
        private MyControls.MyLabel myLabel7;
        private MyControls.MyButton Btn_SeeSealno;
        private MyControls.MyDateTimePaicker billdate;
        private MyControls.MyLabel myLabel8;
        private MyControls.MyDateTimePaicker comedate;
        private MyControls.MyTextBox stockqty;
        private MyControls.MyLabel myLabel9;
       
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.myColorPanel1 = new MyControls.MyColorPanel();
            this.memo = new System.Windows.Forms.RichTextBox();
            this.qty = new MyControls.MyTextBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.billno = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.myButton1 = new MyControls.MyButton();
            this.MyTab = new MyControls.MyTab();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.comedate = new MyControls.MyDateTimePaicker();
            this.billdate = new MyControls.MyDateTimePaicker();
            this.stockqty = new MyControls.MyTextBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.myLabel9 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel8 = new MyControls.MyLabel();
            this.keeper = new MyControls.MyTextBox();
            this.pdname = new MyControls.MyTextBox();
            this.Btn_SeeSealno = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.myColorPanel1.SuspendLayout();
            this.MyTab.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comedate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.billdate)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.MyTab);
            this.PanrentPanel.Controls.Add(this.myButton1);
            this.PanrentPanel.Controls.Add(this.Btn_SeeSealno);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(738, 394);
            // 
            // myColorPanel1
            // 
            this.myColorPanel1.Controls.Add(this.memo);
            this.myColorPanel1.Location = new System.Drawing.Point(89, 113);
            this.myColorPanel1.Name = "myColorPanel1";
            this.myColorPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myColorPanel1.Pathcolor = System.Drawing.Color.Empty;
            this.myColorPanel1.Pencolor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.myColorPanel1.Radius = 2;
            this.myColorPanel1.Size = new System.Drawing.Size(606, 187);
            this.myColorPanel1.TabIndex = 17;
            // 
            // memo
            // 
            this.memo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo.Location = new System.Drawing.Point(1, 1);
            this.memo.Name = "memo";
            this.memo.Size = new System.Drawing.Size(604, 185);
            this.memo.TabIndex = 7;
            this.memo.Text = "";
            // 
            // qty
            // 
            // 
            // 
            // 
            this.qty.Border.Class = "TextBoxBorder";
            this.qty.Location = new System.Drawing.Point(89, 79);
            this.qty.Name = "qty";
            this.qty.Number = false;
            this.qty.Size = new System.Drawing.Size(154, 21);
            this.qty.TabIndex = 4;
            this.qty.TabStop = false;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.ForeColor = System.Drawing.Color.Blue;
            this.myLabel6.Location = new System.Drawing.Point(253, 22);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 15;
            this.myLabel6.Text = "入库数量：";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // billno
            // 
            // 
            // 
            // 
            this.billno.Border.Class = "TextBoxBorder";
            this.billno.Location = new System.Drawing.Point(89, 18);
            this.billno.Name = "billno";
            this.billno.Number = false;
            this.billno.ReadOnly = true;
            this.billno.Size = new System.Drawing.Size(154, 21);
            this.billno.TabIndex = 0;
            this.billno.TabStop = false;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(13, 113);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 16;
            this.myLabel1.Text = "备注 内容：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(13, 22);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(71, 12);
            this.myLabel3.TabIndex = 16;
            this.myLabel3.Text = "编号资料：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Qry.Location = new System.Drawing.Point(482, 355);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(72, 25);
            this.Btn_Qry.TabIndex = 8;
            this.Btn_Qry.Text = "确认(&O)";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // myButton1
            // 
            this.myButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myButton1.BackColor = System.Drawing.Color.Transparent;
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton1.Location = new System.Drawing.Point(634, 355);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(72, 25);
            this.myButton1.TabIndex = 13;
            this.myButton1.TabStop = false;
            this.myButton1.Text = "关闭(&M)";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // MyTab
            // 
            this.MyTab.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.MyTab.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyTab.BaseColor = System.Drawing.Color.Gainsboro;
            this.MyTab.BorderColor = System.Drawing.Color.Silver;
            this.MyTab.Controls.Add(this.tabPage4);
            this.MyTab.ItemSize = new System.Drawing.Size(72, 24);
            this.MyTab.Location = new System.Drawing.Point(7, 7);
            this.MyTab.Name = "MyTab";
            this.MyTab.SelectedIndex = 0;
            this.MyTab.Size = new System.Drawing.Size(720, 342);
            this.MyTab.TabIndex = 16;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.comedate);
            this.tabPage4.Controls.Add(this.billdate);
            this.tabPage4.Controls.Add(this.myColorPanel1);
            this.tabPage4.Controls.Add(this.stockqty);
            this.tabPage4.Controls.Add(this.qty);
            this.tabPage4.Controls.Add(this.myLabel7);
            this.tabPage4.Controls.Add(this.myLabel4);
            this.tabPage4.Controls.Add(this.myLabel9);
            this.tabPage4.Controls.Add(this.myLabel2);
            this.tabPage4.Controls.Add(this.myLabel8);
            this.tabPage4.Controls.Add(this.myLabel3);
            this.tabPage4.Controls.Add(this.myLabel6);
            this.tabPage4.Controls.Add(this.myLabel1);
            this.tabPage4.Controls.Add(this.keeper);
            this.tabPage4.Controls.Add(this.pdname);
            this.tabPage4.Controls.Add(this.billno);
            this.tabPage4.Location = new System.Drawing.Point(4, 28);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(712, 310);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "MyControls";
            // 
            // comedate
            // 
            this.comedate.AutoAdvance = true;
            // 
            // 
            // 
            this.comedate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.comedate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.comedate.ButtonDropDown.Visible = true;
            this.comedate.CustomFormat = "yyyy-MM-dd";
            this.comedate.DisabledBackColor = System.Drawing.Color.White;
            this.comedate.DisabledForeColor = System.Drawing.Color.Black;
            this.comedate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.OnlyLeftRight;
            this.comedate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.comedate.Location = new System.Drawing.Point(541, 79);
            // 
            // 
            // 
            this.comedate.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.comedate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.comedate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.comedate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.comedate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.comedate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.comedate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.comedate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.comedate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            // 
            // 
            // 
            this.comedate.MonthCalendar.DisplayMonth = new System.DateTime(2017, 10, 1, 0, 0, 0, 0);
            this.comedate.MonthCalendar.MarkedDates = new DateTime[0];
            this.comedate.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.comedate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.comedate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.comedate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.comedate.MonthCalendar.TodayButtonVisible = true;
            this.comedate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.comedate.Name = "comedate";
            this.comedate.Size = new System.Drawing.Size(154, 21);
            this.comedate.TabIndex = 6;
            // 
            // billdate
            // 
            this.billdate.AutoAdvance = true;
            // 
            // 
            // 
            this.billdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.billdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.billdate.ButtonDropDown.Visible = true;
            this.billdate.CustomFormat = "yyyy-MM-dd";
            this.billdate.DisabledBackColor = System.Drawing.Color.White;
            this.billdate.DisabledForeColor = System.Drawing.Color.Black;
            this.billdate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.OnlyLeftRight;
            this.billdate.ForeColor = System.Drawing.Color.Blue;
            this.billdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.billdate.Location = new System.Drawing.Point(541, 18);
            // 
            // 
            // 
            this.billdate.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.billdate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.billdate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.billdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            // 
            // 
            // 
            this.billdate.MonthCalendar.DisplayMonth = new System.DateTime(2017, 10, 1, 0, 0, 0, 0);
            this.billdate.MonthCalendar.MarkedDates = new DateTime[0];
            this.billdate.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.billdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.billdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.billdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.billdate.MonthCalendar.TodayButtonVisible = true;
            this.billdate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.billdate.Name = "billdate";
            this.billdate.Size = new System.Drawing.Size(154, 21);
            this.billdate.TabIndex = 2;
            // 
            // stockqty
            // 
            // 
            // 
            // 
            this.stockqty.Border.Class = "TextBoxBorder";
            this.stockqty.ForeColor = System.Drawing.Color.Blue;
            this.stockqty.Location = new System.Drawing.Point(313, 79);
            this.stockqty.Name = "stockqty";
            this.stockqty.Number = false;
            this.stockqty.Size = new System.Drawing.Size(154, 21);
            this.stockqty.TabIndex = 5;
            this.stockqty.TabStop = false;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.ForeColor = System.Drawing.Color.Blue;
            this.myLabel7.Location = new System.Drawing.Point(253, 83);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(59, 12);
            this.myLabel7.TabIndex = 16;
            this.myLabel7.Text = "    库存数：";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(13, 85);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 16;
            this.myLabel4.Text = "    初始数：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.Location = new System.Drawing.Point(476, 83);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(59, 12);
            this.myLabel9.TabIndex = 15;
            this.myLabel9.Text = "库存时间：";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(13, 53);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 16;
            this.myLabel2.Text = "产品 名称：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.ForeColor = System.Drawing.Color.Blue;
            this.myLabel8.Location = new System.Drawing.Point(476, 22);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(59, 12);
            this.myLabel8.TabIndex = 15;
            this.myLabel8.Text = "登记时间：";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // keeper
            // 
            // 
            // 
            // 
            this.keeper.Border.Class = "TextBoxBorder";
            this.keeper.ForeColor = System.Drawing.Color.Blue;
            this.keeper.Location = new System.Drawing.Point(313, 18);
            this.keeper.Name = "keeper";
            this.keeper.Number = false;
            this.keeper.Size = new System.Drawing.Size(154, 21);
            this.keeper.TabIndex = 1;
            this.keeper.TabStop = false;
            // 
            // pdname
            // 
            // 
            // 
            // 
            this.pdname.Border.Class = "TextBoxBorder";
            this.pdname.Location = new System.Drawing.Point(89, 49);
            this.pdname.Name = "pdname";
            this.pdname.Number = false;
            this.pdname.Size = new System.Drawing.Size(606, 21);
            this.pdname.TabIndex = 3;
            this.pdname.TabStop = false;
            // 
            // Btn_SeeSealno
            // 
            this.Btn_SeeSealno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SeeSealno.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SeeSealno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_SeeSealno.Location = new System.Drawing.Point(558, 355);
            this.Btn_SeeSealno.Name = "Btn_SeeSealno";
            this.Btn_SeeSealno.Size = new System.Drawing.Size(72, 25);
            this.Btn_SeeSealno.TabIndex = 9;
            this.Btn_SeeSealno.Text = "查看单号";
            this.Btn_SeeSealno.UseVisualStyleBackColor = false;
            this.Btn_SeeSealno.Click += new System.EventHandler(this.Btn_SeeSealno_Click);
            // 
            // FrmSealStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(740, 421);
            this.Name = "FrmSealStock";
            this.Text = "MyControls";
            this.Load += new System.EventHandler(this.FrmSealStock_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.myColorPanel1.ResumeLayout(false);
            this.MyTab.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comedate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.billdate)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// arg_qty becomes the row's Qty. The other fields are prefilled from the logged-in user,
        /// the organisation and the server clock.
        /// </summary>
        public FrmSealStock(int arg_qty)
        {
            InitializeComponent();

            // The "where 1<>1" filter returns no rows, only the column layout, so the table starts
            // empty and receives exactly one new row. Converting BillDate with style 120 into
            // nvarchar(10) keeps only the "yyyy-MM-dd" date part, which matches the date picker's
            // format.
            Mytable = BaseOp.GetDt("SELECT a.Orgid,a.BillerId,a.Visible,a.Keeper,convert(nvarchar(10),a.BillDate,120) as BillDate,a.Checker,a.CheckDate,a.Closer,a.Printer,a.PrintDate,a.ClosedBillDate,a.BillNo,a.PdName,a.Qty,a.stockqty,a.comedate,a.SealStockid,a.memo FROM ProdInstockSealStock a where 1<>1");
            System.Data.DataRow m_Row = Mytable.NewRow();
            Mytable.Rows.Add(m_Row);
            m_Row["Orgid"] = BaseOp.Orgid;
            // The key is reserved from GetTableId before any save, so Btn_Qry_Click and
            // Btn_SeeSealno_Click can read sealstockid from the row.
            m_Row["sealstockid"] = BaseOp.GetTableId("ProdInstockSealStock");
            m_Row["Visible"] = 0;
            m_Row["Keeper"] = BaseOp.Username;
            // BillDate is stored as text to match the converted column, and it is taken from
            // server time rather than the local clock.
            m_Row["BillDate"] = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
            m_Row["Checker"] = BaseOp.Username;
            // Unlike BillDate, CheckDate keeps the full server timestamp rather than a date
            // string.
            m_Row["CheckDate"] = BaseOp.GetServerDateTime();
            // Visible must start as "0", because Audit only sends a record into approval when
            // Visible is "0" or "2".
            m_Row["Visible"] = "0";
            // PdName starts filled with fixed text. Load puts focus on pdname so this text can be
            // replaced.
            m_Row["PdName"] = "产品名称";
            m_Row["Qty"] = arg_qty;
        }

        /// <summary>
        /// arg_SealStockid is matched against the view's Id column, not SealStockid, and Id is
        /// selected here but not in the other constructor. If nothing matches, the table has no
        /// rows.
        /// </summary>
        public FrmSealStock(long arg_SealStockid)
        {
            InitializeComponent();
            Mytable = BaseOp.GetDt("SELECT a.Orgid,a.BillerId,a.Id,a.Visible,a.Keeper,convert(nvarchar(10),a.BillDate,120) as BillDate,a.Checker,a.CheckDate,a.Closer,a.Printer,a.PrintDate,a.ClosedBillDate,a.BillNo,a.PdName,a.Qty,a.stockqty,a.comedate,a.SealStockid,a.memo FROM View_ProdInstockSealStock a where Id=" + arg_SealStockid);


            // An opened record cannot be saved again from this form.
            Btn_Qry.Enabled = false;
        }

        /// <summary>
        /// Closes without saving, so nothing reaches the database from this button.
        /// </summary>
        private void myButton1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each Clear runs before its Add because binding the same Text property twice raises an
        /// exception. Clearing keeps exactly one binding per control.
        /// </summary>
        private void FrmSealStock_Load(object sender, System.EventArgs e)
        {
            this.ActiveControl = pdname;


            billno.DataBindings.Clear();
            // billno is read-only, so BillNo is only shown here. Its value is set in code by
            // Btn_Qry_Click.
            billno.DataBindings.Add(new Binding("Text", Mytable, "BillNo", false));

            keeper.DataBindings.Clear();
            keeper.DataBindings.Add(new Binding("Text", Mytable, "Keeper", false));

            billdate.DataBindings.Clear();
            // The date picker's Text is bound to the text BillDate column. This is why the
            // constructor stores BillDate as a "yyyy-MM-dd" string.
            billdate.DataBindings.Add(new Binding("Text", Mytable, "BillDate", false));

            pdname.DataBindings.Clear();
            pdname.DataBindings.Add(new Binding("Text", Mytable, "PdName", false));

            qty.DataBindings.Clear();
            qty.DataBindings.Add(new Binding("Text", Mytable, "Qty", false));

            stockqty.DataBindings.Clear();
            stockqty.DataBindings.Add(new Binding("Text", Mytable, "stockqty", false));

            comedate.DataBindings.Clear();
            comedate.DataBindings.Add(new Binding("Text", Mytable, "comedate", false));

            memo.DataBindings.Clear();
            memo.DataBindings.Add(new Binding("Text", Mytable, "memo", false));
            // MyBinding is the currency manager that Btn_Qry_Click later uses to commit pending
            // edits.
            this.MyBinding = this.BindingContext[this.Mytable];
        }

        private void Btn_Qry_Click(object sender, System.EventArgs e)
        {
            // Checks run in order and focus moves to the first empty field. Product name and
            // quantity are not checked.
            if (keeper.Text.Trim() == "")
            {
                BaseOp.Msg("请输入经手人");
                this.ActiveControl = keeper;
                return;
            }
            if (billdate.Text.Trim() == "")
            {
                BaseOp.Msg("请输入登记日期");
                this.ActiveControl = billdate;
                return;
            }
            if (stockqty.Text.Trim() == "")
            {
                BaseOp.Msg("请输入库存数量");
                this.ActiveControl = stockqty;
                return;
            }
            if (memo.Text.Trim() == "")
            {
                BaseOp.Msg("请输入备注");
                this.ActiveControl = memo;
                return;
            }

            // A bill number is drawn only when the box is empty, so a record that already has one
            // keeps it.
            if (billno.Text == "")
            {

                // The number is written straight into the row rather than into the text box.
                // GetBillNo receives a bill-type name.
                Mytable.Rows[0]["BillNo"] = BaseOp.GetBillNo("积压库存单");

            }
            // This commits values still being edited in the bound controls into the row, so
            // SaveRow sees them.
            MyBinding.EndCurrentEdit();


            // SaveData receives the table, the target table name and the key column. Any result of
            // 0 or more counts as success.
            int ret = BaseOp.SaveData(Mytable, "ProdInstockSealStock", "sealstockid");
            // A negative result leaves the form open and skips approval.
            if (ret >= 0)
            {
                // The id is read back from the row, not taken from ret. It is therefore the key
                // reserved in the constructor, or the one loaded.
                long RetId = long.Parse(Mytable.Rows[0]["sealstockid"].ToString());
                // Audit runs before Close, so any message it shows appears while this form is
                // still open.
                Audit(RetId);
                this.Close();
            }
        }

        /// <summary>
        /// When no approval flow is set for ProdInstockSealStock, Audit shows a message and returns
        /// without calling AuditBill.
        /// </summary>
        private void Audit(long ID)
        {
            if (!Approval.isSetApp("ProdInstockSealStock"))
            {
                BaseOp.Msg("该单据未设置审核流程，不需要审核");
                return;
            }
            // The id actually used is always the sealstockid of row 0.
            ID = long.Parse(Mytable.Rows[0]["sealstockid"].ToString());
            string m_Visible = Mytable.Rows[0]["Visible"].ToString();
            // Any Visible value other than "0" or "2" is treated as already approved.
            if (m_Visible == "0" || m_Visible == "2")
            {
                // AuditBill receives the table name, the id, the literal "0" and the current
                // Visible value, in that order.
                string retStr = Approval.AuditBill("ProdInstockSealStock", ID, "0", m_Visible);
                string[] ms = retStr.Split(';');
                // The reply is ';'-separated and its first field is "OK" on success. The form does
                // nothing further either way.
                if (ms[0] == "OK")
                {
                    return;
                }
            }
            else
            {
                BaseOp.Msg("该单据已经审核，您不需要再次审核！");
            }
        }


        /// <summary>
        /// If arg_approve is not an integer, this returns 0 and does not touch the database.
        /// Otherwise it returns what ExcStr returns.
        /// </summary>
        public int Approve(long arg_id, string arg_approve)
        {
            int m_Approve;
            if (!int.TryParse(arg_approve, out m_Approve))
            {
                return 0;
            }
            // Only the parsed integer and arg_id go into the statement. For example, arg_approve
            // "2" with arg_id 15 gives "update ProdInstockSealStock set Visible=2 where
            // sealstockid=15".
            string strSql = "update ProdInstockSealStock set Visible=" + m_Approve.ToString() + " where sealstockid=" + arg_id.ToString();
            return BaseOp.ExcStr(strSql);
        }

        private void Btn_SeeSealno_Click(object sender, EventArgs e)
        {
            // The key comes from row 0, so this button works both for a new record and for an
            // opened one.
            string ID = Mytable.Rows[0]["sealstockid"].ToString();
            // The query uses distinct, so each stock-in bill number and seal pair is printed only
            // once.
            DataSet mds = BaseOp.GetDs("select distinct a.stockbillno,a.seal from View_Prodinstock_SealStock a inner join ProdInstockSealStock b on a.id=b.id where b.sealstockid=  " + ID);
            // Print receives the data set and the report name "Prodinstock_SealStock". The two
            // trailing empty strings are passed as they are.
            BaseOp.Print(mds, "Prodinstock_SealStock", "", "");


        }
    }
}
