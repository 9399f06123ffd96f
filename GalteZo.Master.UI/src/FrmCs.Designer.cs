using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
namespace GalteZo.Master.UI
{
    public partial class FrmCs : FrmAutoSizeBase
    {


        /// <summary>
        /// Designer-built layout; handlers wired here must exist elsewhere in the partial class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FrmCs));
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new global::System.Windows.Forms.DataGridViewCellStyle();
            this.myLabel2 = new global::MyControls.MyLabel();
            this.Btn_Close = new global::MyControls.MyButton();
            this.myLabel9 = new global::MyControls.MyLabel();
            this.myLabel1 = new global::MyControls.MyLabel();
            this.myLabel3 = new global::MyControls.MyLabel();
            this.cstyper = new global::MyControls.MyComBox();
            this.Btn_Save = new global::MyControls.MyButton();
            this.myLabel4 = new global::MyControls.MyLabel();
            this.MainGroup = new global::System.Windows.Forms.GroupBox();
            this.ValidDate = new global::MyControls.MyDateTimePaicker();
            this.TcsAccountno = new global::MyControls.MyTextBox();
            this.financefax = new global::MyControls.MyTextBox();
            this.financetel = new global::MyControls.MyTextBox();
            this.Tcsbank = new global::MyControls.MyTextBox();
            this.CiqCode = new global::MyControls.MyTextBox();
            this.Tradeno = new global::MyControls.MyTextBox();
            this.myLabel24 = new global::MyControls.MyLabel();
            this.myLabel6 = new global::MyControls.MyLabel();
            this.myLabel12 = new global::MyControls.MyLabel();
            this.myLabel16 = new global::MyControls.MyLabel();
            this.myLabel13 = new global::MyControls.MyLabel();
            this.memo = new global::MyControls.MyTextBox();
            this.Website = new global::MyControls.MyTextBox();
            this.taxno = new global::MyControls.MyTextBox();
            this.updatetime = new global::MyControls.MyTextBox();
            this.updater = new global::MyControls.MyTextBox();
            this.createtime = new global::MyControls.MyTextBox();
            this.creater = new global::MyControls.MyTextBox();
            this.csname = new global::MyControls.MyTextBox();
            this.cslevel = new global::MyControls.MyComBox();
            this.taxpayer = new global::MyControls.MyComBox();
            this.comboItem1 = new global::DevComponents.Editors.ComboItem();
            this.comboItem2 = new global::DevComponents.Editors.ComboItem();
            this.dept = new global::MyControls.MyComBox();
            this.UnitType = new global::MyControls.MyComBox();
            this.saleman = new global::MyControls.MyComBox();
            this.currency = new global::MyControls.MyComBox();
            this.address = new global::MyControls.MyTextBox();
            this.myLabel15 = new global::MyControls.MyLabel();
            this.myLabel19 = new global::MyControls.MyLabel();
            this.myLabel17 = new global::MyControls.MyLabel();
            this.myLabel18 = new global::MyControls.MyLabel();
            this.myLabel8 = new global::MyControls.MyLabel();
            this.fullname = new global::MyControls.MyTextBox();
            this.myLabel23 = new global::MyControls.MyLabel();
            this.myLabel10 = new global::MyControls.MyLabel();
            this.myLabel21 = new global::MyControls.MyLabel();
            this.myLabel22 = new global::MyControls.MyLabel();
            this.myLabel5 = new global::MyControls.MyLabel();
            this.myLabel20 = new global::MyControls.MyLabel();
            this.myLabel7 = new global::MyControls.MyLabel();
            this.myLabel11 = new global::MyControls.MyLabel();
            this.myLabel25 = new global::MyControls.MyLabel();
            this.myLabel14 = new global::MyControls.MyLabel();
            this.csno = new global::MyControls.MyTextBox();
            this.Btn_New = new global::MyControls.MyButton();
            this.MyToolTip = new global::System.Windows.Forms.ToolTip(this.components);
            this.GrpPdList = new global::System.Windows.Forms.GroupBox();
            this.MainList = new global::MyControls.MyDataGridView();
            this.Dgvlink = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.duty = new global::MyControls.DataGridViewDataWindowColumn();
            this.Dgvtel = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvhandtel = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvemail = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailyt = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Select = new global::System.Windows.Forms.DataGridViewImageColumn();
            this.Dgvfax = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAddress = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdef = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isfina = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isuse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_LinkStop = new global::System.Windows.Forms.DataGridViewImageColumn();
            this.Btn_Del = new global::MyControls.MyButton();
            this.MyTab = new global::MyControls.MyTab();
            this.tabPage1 = new global::System.Windows.Forms.TabPage();
            this.tabPage2 = new global::System.Windows.Forms.TabPage();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.CsbankList = new global::MyControls.MyDataGridView();
            this.cslinker = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csbank = new global::MyControls.DataGridViewDataWindowColumn();
            this.csAccountno = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cur = new global::MyControls.DataGridViewDataWindowColumn();
            this.bankno = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvisuse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_BankStop = new global::System.Windows.Forms.DataGridViewImageColumn();
            this.tabPage4 = new global::System.Windows.Forms.TabPage();
            this.CurList = new global::MyControls.MyDataGridView();
            this.curcode = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.curname = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.curchinesname = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exchangerate = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bupdatetime = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PreExchangerate = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supdatetime = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fax = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.warehouseid = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new global::System.Windows.Forms.TabPage();
            this.CsSupply = new global::MyControls.MyDataGridView();
            this.Supplyno = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Supplyname = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_SelectCs = new global::System.Windows.Forms.DataGridViewImageColumn();
            this.PromiseItme0 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PromiseItme1 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PromiseItme2 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.payment = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.scottare = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.taxrefund = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Supplyid = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Files = new global::MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.MainGroup.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ValidDate)).BeginInit();
            this.GrpPdList.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MyTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.CsbankList)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.CurList)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.CsSupply)).BeginInit();
            this.SuspendLayout();
            //
            // PanrentPanel
            //
            this.PanrentPanel.Controls.Add(this.Btn_Files);
            this.PanrentPanel.Controls.Add(this.MyTab);
            this.PanrentPanel.Controls.Add(this.Btn_Del);
            this.PanrentPanel.Controls.Add(this.Btn_New);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.MainGroup);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Size = new global::System.Drawing.Size(1034, 604);
            //
            // myLabel2
            //
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel2.ForeColor = global::System.Drawing.Color.Blue;
            this.myLabel2.Location = new global::System.Drawing.Point(251, 19);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "电子邮箱";
            this.myLabel2.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // Btn_Close
            //
            this.Btn_Close.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = global::System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new global::System.Drawing.Point(956, 569);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new global::System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 4;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "退出";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new global::System.EventHandler(this.Btn_Close_Click);
            //
            // myLabel9
            //
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel9.Location = new global::System.Drawing.Point(518, 46);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel9.TabIndex = 0;
            this.myLabel9.Text = "客户地址";
            this.myLabel9.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            //
            // myLabel1
            //
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel1.ForeColor = global::System.Drawing.Color.Blue;
            this.myLabel1.Location = new global::System.Drawing.Point(8, 19);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "客户代码";
            this.myLabel1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            //
            // myLabel3
            //
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel3.ForeColor = global::System.Drawing.Color.Blue;
            this.myLabel3.Location = new global::System.Drawing.Point(518, 19);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Tag = "";
            this.myLabel3.Text = "客户类别";
            this.myLabel3.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // cstyper
            //
            this.cstyper.DisabledBackColor = global::System.Drawing.SystemColors.Info;
            this.cstyper.DisabledForeColor = global::System.Drawing.Color.Black;
            this.cstyper.DisplayField = "CSTYPE";
            this.cstyper.DisplayMember = "CSTYPE";
            this.cstyper.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cstyper.Dt = null;
            this.cstyper.ForeColor = global::System.Drawing.Color.Blue;
            this.cstyper.FormattingEnabled = true;
            this.cstyper.IsExists = false;
            this.cstyper.ItemHeight = 15;
            this.cstyper.Location = new global::System.Drawing.Point(581, 15);
            this.cstyper.Name = "cstyper";
            this.cstyper.PopAutosize = true;
            this.cstyper.SetColName = "TYNO";
            this.cstyper.SetFilterCol = "";
            this.cstyper.Size = new global::System.Drawing.Size(157, 21);
            this.cstyper.TabIndex = 20;
            //
            // Btn_Save
            //
            this.Btn_Save.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.Btn_Save.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Save.Location = new global::System.Drawing.Point(832, 569);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new global::System.Drawing.Size(58, 25);
            this.Btn_Save.TabIndex = 0;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new global::System.EventHandler(this.Btn_Save_Click);
            //
            // myLabel4
            //
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = global::System.Drawing.Color.Blue;
            this.myLabel4.Location = new global::System.Drawing.Point(8, 46);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "客户全称";
            this.myLabel4.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            //
            // MainGroup
            //
            this.MainGroup.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.MainGroup.Controls.Add(this.ValidDate);
            this.MainGroup.Controls.Add(this.TcsAccountno);
            this.MainGroup.Controls.Add(this.financefax);
            this.MainGroup.Controls.Add(this.financetel);
            this.MainGroup.Controls.Add(this.Tcsbank);
            this.MainGroup.Controls.Add(this.CiqCode);
            this.MainGroup.Controls.Add(this.Tradeno);
            this.MainGroup.Controls.Add(this.myLabel24);
            this.MainGroup.Controls.Add(this.myLabel6);
            this.MainGroup.Controls.Add(this.myLabel12);
            this.MainGroup.Controls.Add(this.myLabel16);
            this.MainGroup.Controls.Add(this.myLabel13);
            this.MainGroup.Controls.Add(this.memo);
            this.MainGroup.Controls.Add(this.Website);
            this.MainGroup.Controls.Add(this.taxno);
            this.MainGroup.Controls.Add(this.updatetime);
            this.MainGroup.Controls.Add(this.updater);
            this.MainGroup.Controls.Add(this.createtime);
            this.MainGroup.Controls.Add(this.creater);
            this.MainGroup.Controls.Add(this.csname);
            this.MainGroup.Controls.Add(this.cslevel);
            this.MainGroup.Controls.Add(this.taxpayer);
            this.MainGroup.Controls.Add(this.dept);
            this.MainGroup.Controls.Add(this.UnitType);
            this.MainGroup.Controls.Add(this.saleman);
            this.MainGroup.Controls.Add(this.currency);
            this.MainGroup.Controls.Add(this.address);
            this.MainGroup.Controls.Add(this.myLabel15);
            this.MainGroup.Controls.Add(this.myLabel19);
            this.MainGroup.Controls.Add(this.myLabel17);
            this.MainGroup.Controls.Add(this.myLabel18);
            this.MainGroup.Controls.Add(this.cstyper);
            this.MainGroup.Controls.Add(this.myLabel8);
            this.MainGroup.Controls.Add(this.fullname);
            this.MainGroup.Controls.Add(this.myLabel23);
            this.MainGroup.Controls.Add(this.myLabel10);
            this.MainGroup.Controls.Add(this.myLabel21);
            this.MainGroup.Controls.Add(this.myLabel22);
            this.MainGroup.Controls.Add(this.myLabel5);
            this.MainGroup.Controls.Add(this.myLabel20);
            this.MainGroup.Controls.Add(this.myLabel7);
            this.MainGroup.Controls.Add(this.myLabel11);
            this.MainGroup.Controls.Add(this.myLabel4);
            this.MainGroup.Controls.Add(this.myLabel3);
            this.MainGroup.Controls.Add(this.myLabel2);
            this.MainGroup.Controls.Add(this.myLabel25);
            this.MainGroup.Controls.Add(this.myLabel14);
            this.MainGroup.Controls.Add(this.myLabel9);
            this.MainGroup.Controls.Add(this.csno);
            this.MainGroup.Controls.Add(this.myLabel1);
            this.MainGroup.Location = new global::System.Drawing.Point(9, 3);
            this.MainGroup.Name = "MainGroup";
            this.MainGroup.Size = new global::System.Drawing.Size(1016, 208);
            this.MainGroup.TabIndex = 5;
            this.MainGroup.TabStop = false;
            //
            // ValidDate
            //
            this.ValidDate.AutoAdvance = true;
            this.ValidDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ValidDate.ButtonDropDown.Shortcut = global::DevComponents.DotNetBar.eShortcut.AltDown;
            this.ValidDate.ButtonDropDown.Visible = true;
            this.ValidDate.CustomFormat = "yyyy-MM-dd";
            this.ValidDate.DisabledBackColor = global::System.Drawing.Color.White;
            this.ValidDate.DisabledForeColor = global::System.Drawing.Color.Black;
            this.ValidDate.FieldNavigation = global::DevComponents.Editors.eInputFieldNavigation.Arrows;
            this.ValidDate.Format = global::DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.ValidDate.Location = new global::System.Drawing.Point(819, 122);
            this.ValidDate.MonthCalendar.AnnuallyMarkedDates = new global::System.DateTime[0];
            this.ValidDate.MonthCalendar.BackgroundStyle.BackColor = global::System.Drawing.SystemColors.Window;
            this.ValidDate.MonthCalendar.ClearButtonVisible = true;
            this.ValidDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.ValidDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.ValidDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ValidDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ValidDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ValidDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.ValidDate.MonthCalendar.DisplayMonth = new global::System.DateTime(2017, 10, 1, 0, 0, 0, 0);
            this.ValidDate.MonthCalendar.FirstDayOfWeek = global::System.DayOfWeek.Monday;
            this.ValidDate.MonthCalendar.MarkedDates = new global::System.DateTime[0];
            this.ValidDate.MonthCalendar.MonthlyMarkedDates = new global::System.DateTime[0];
            this.ValidDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ValidDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.ValidDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ValidDate.MonthCalendar.TodayButtonVisible = true;
            this.ValidDate.MonthCalendar.WeeklyMarkedDays = new global::System.DayOfWeek[0];
            this.ValidDate.Name = "ValidDate";
            this.ValidDate.Size = new global::System.Drawing.Size(187, 21);
            this.ValidDate.TabIndex = 130;
            // 
            // TcsAccountno
            // 
            this.TcsAccountno.Border.Class = "TextBoxBorder";
            this.TcsAccountno.Location = new global::System.Drawing.Point(333, 68);
            this.TcsAccountno.Name = "TcsAccountno";
            this.TcsAccountno.Number = false;
            this.TcsAccountno.Size = new global::System.Drawing.Size(172, 21);
            this.TcsAccountno.TabIndex = 52;
            // 
            // financefax
            // 
            this.financefax.Border.Class = "TextBoxBorder";
            this.financefax.Location = new global::System.Drawing.Point(819, 68);
            this.financefax.Name = "financefax";
            this.financefax.Number = false;
            this.financefax.Size = new global::System.Drawing.Size(187, 21);
            this.financefax.TabIndex = 54;
            // 
            // financetel
            // 
            this.financetel.Border.Class = "TextBoxBorder";
            this.financetel.Location = new global::System.Drawing.Point(581, 68);
            this.financetel.Name = "financetel";
            this.financetel.Number = false;
            this.financetel.Size = new global::System.Drawing.Size(157, 21);
            this.financetel.TabIndex = 53;
            // 
            // Tcsbank
            // 
            this.Tcsbank.Border.Class = "TextBoxBorder";
            this.Tcsbank.Location = new global::System.Drawing.Point(92, 69);
            this.Tcsbank.Name = "Tcsbank";
            this.Tcsbank.Number = false;
            this.Tcsbank.Size = new global::System.Drawing.Size(147, 21);
            this.Tcsbank.TabIndex = 51;
            // 
            // CiqCode
            // 
            this.CiqCode.Border.Class = "TextBoxBorder";
            this.CiqCode.Location = new global::System.Drawing.Point(333, 150);
            this.CiqCode.MaxLength = 10;
            this.CiqCode.Name = "CiqCode";
            this.CiqCode.Number = false;
            this.CiqCode.Size = new global::System.Drawing.Size(172, 21);
            this.CiqCode.TabIndex = 141;
            // 
            // Tradeno
            // 
            this.Tradeno.Border.Class = "TextBoxBorder";
            this.Tradeno.ForeColor = global::System.Drawing.Color.Blue;
            this.Tradeno.Location = new global::System.Drawing.Point(333, 122);
            this.Tradeno.MaxLength = 10;
            this.Tradeno.Name = "Tradeno";
            this.Tradeno.Number = false;
            this.Tradeno.Size = new global::System.Drawing.Size(172, 21);
            this.Tradeno.TabIndex = 110;
            // 
            // myLabel24
            // 
            this.myLabel24.AutoSize = true;
            this.myLabel24.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel24.Location = new global::System.Drawing.Point(756, 72);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.ShowBordColor = false;
            this.myLabel24.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel24.TabIndex = 142;
            this.myLabel24.Text = "财保传真";
            this.myLabel24.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            //
            // myLabel6
            //
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel6.ForeColor = global::System.Drawing.Color.Blue;
            this.myLabel6.Location = new global::System.Drawing.Point(251, 126);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "往来核算";
            this.myLabel6.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // myLabel12
            //
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel12.Location = new global::System.Drawing.Point(518, 72);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel12.TabIndex = 142;
            this.myLabel12.Text = "财保电话";
            this.myLabel12.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            //
            // myLabel16
            //
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel16.Location = new global::System.Drawing.Point(251, 72);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel16.TabIndex = 141;
            this.myLabel16.Text = "银行帐户";
            this.myLabel16.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            //
            // myLabel13
            //
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel13.Location = new global::System.Drawing.Point(8, 72);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel13.TabIndex = 142;
            this.myLabel13.Text = "开户银行";
            this.myLabel13.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            //
            // memo
            // 
            this.memo.Border.Class = "TextBoxBorder";
            this.memo.Location = new global::System.Drawing.Point(581, 150);
            this.memo.Name = "memo";
            this.memo.Number = false;
            this.memo.Size = new global::System.Drawing.Size(425, 21);
            this.memo.TabIndex = 150;
            // 
            // Website
            // 
            this.Website.Border.Class = "TextBoxBorder";
            this.Website.Location = new global::System.Drawing.Point(92, 123);
            this.Website.Name = "Website";
            this.Website.Number = false;
            this.Website.Size = new global::System.Drawing.Size(151, 21);
            this.Website.TabIndex = 100;
            // 
            // taxno
            // 
            this.taxno.Border.Class = "TextBoxBorder";
            this.taxno.ForeColor = global::System.Drawing.Color.Blue;
            this.taxno.Location = new global::System.Drawing.Point(333, 96);
            this.taxno.MaxLength = 18;
            this.taxno.Name = "taxno";
            this.taxno.Number = false;
            this.taxno.Size = new global::System.Drawing.Size(172, 21);
            this.taxno.TabIndex = 70;
            // 
            // updatetime
            // 
            this.updatetime.Border.Class = "TextBoxBorder";
            this.updatetime.Location = new global::System.Drawing.Point(819, 178);
            this.updatetime.Name = "updatetime";
            this.updatetime.Number = false;
            this.updatetime.ReadOnly = true;
            this.updatetime.Size = new global::System.Drawing.Size(187, 21);
            this.updatetime.TabIndex = 100;
            this.updatetime.TabStop = false;
            // 
            // updater
            // 
            this.updater.Border.Class = "TextBoxBorder";
            this.updater.Location = new global::System.Drawing.Point(581, 178);
            this.updater.Name = "updater";
            this.updater.Number = false;
            this.updater.ReadOnly = true;
            this.updater.Size = new global::System.Drawing.Size(157, 21);
            this.updater.TabIndex = 100;
            this.updater.TabStop = false;
            // 
            // createtime
            // 
            this.createtime.Border.Class = "TextBoxBorder";
            this.createtime.Location = new global::System.Drawing.Point(333, 178);
            this.createtime.Name = "createtime";
            this.createtime.Number = false;
            this.createtime.ReadOnly = true;
            this.createtime.Size = new global::System.Drawing.Size(172, 21);
            this.createtime.TabIndex = 100;
            this.createtime.TabStop = false;
            // 
            // creater
            // 
            this.creater.Border.Class = "TextBoxBorder";
            this.creater.Location = new global::System.Drawing.Point(92, 177);
            this.creater.Name = "creater";
            this.creater.Number = false;
            this.creater.ReadOnly = true;
            this.creater.Size = new global::System.Drawing.Size(151, 21);
            this.creater.TabIndex = 100;
            this.creater.TabStop = false;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.ForeColor = global::System.Drawing.Color.Blue;
            this.csname.Location = new global::System.Drawing.Point(333, 15);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new global::System.Drawing.Size(172, 21);
            this.csname.TabIndex = 10;
            // 
            // cslevel
            // 
            this.cslevel.DisplayField = "CSLEVEL";
            this.cslevel.DisplayMember = "CSLEVEL";
            this.cslevel.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cslevel.Dt = null;
            this.cslevel.FormattingEnabled = true;
            this.cslevel.IsExists = false;
            this.cslevel.ItemHeight = 15;
            this.cslevel.Location = new global::System.Drawing.Point(92, 150);
            this.cslevel.Name = "cslevel";
            this.cslevel.PopAutosize = true;
            this.cslevel.SetColName = "TLNO";
            this.cslevel.SetFilterCol = "";
            this.cslevel.Size = new global::System.Drawing.Size(151, 21);
            this.cslevel.TabIndex = 140;
            // 
            // taxpayer
            // 
            this.taxpayer.DisplayField = "CSLEVEL";
            this.taxpayer.DisplayMember = "CSLEVEL";
            this.taxpayer.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.taxpayer.Dt = null;
            this.taxpayer.FormattingEnabled = true;
            this.taxpayer.IsExists = false;
            this.taxpayer.ItemHeight = 15;
            this.taxpayer.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.taxpayer.Location = new global::System.Drawing.Point(92, 96);
            this.taxpayer.Name = "taxpayer";
            this.taxpayer.PopAutosize = true;
            this.taxpayer.SetColName = "TLNO";
            this.taxpayer.SetFilterCol = "";
            this.taxpayer.Size = new global::System.Drawing.Size(151, 21);
            this.taxpayer.TabIndex = 60;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "小规模纳税人";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "一般纳税人";
            // 
            // dept
            // 
            this.dept.DisplayField = "DEPTNAME";
            this.dept.DisplayMember = "DEPTNAME";
            this.dept.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept.Dt = null;
            this.dept.Enabled = false;
            this.dept.FormattingEnabled = true;
            this.dept.IsExists = false;
            this.dept.ItemHeight = 15;
            this.dept.Location = new global::System.Drawing.Point(819, 96);
            this.dept.Name = "dept";
            this.dept.PopAutosize = true;
            this.dept.SetColName = "DEPTNO";
            this.dept.SetFilterCol = "";
            this.dept.Size = new global::System.Drawing.Size(187, 21);
            this.dept.TabIndex = 90;
            // 
            // UnitType
            // 
            this.UnitType.DisplayField = "UNITTYPE";
            this.UnitType.DisplayMember = "UNITTYPE";
            this.UnitType.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.UnitType.Dt = null;
            this.UnitType.ForeColor = global::System.Drawing.Color.Blue;
            this.UnitType.FormattingEnabled = true;
            this.UnitType.IsExists = false;
            this.UnitType.ItemHeight = 15;
            this.UnitType.Location = new global::System.Drawing.Point(581, 122);
            this.UnitType.Name = "UnitType";
            this.UnitType.PopAutosize = true;
            this.UnitType.SetColName = "TYNO";
            this.UnitType.SetFilterCol = "";
            this.UnitType.Size = new global::System.Drawing.Size(157, 21);
            this.UnitType.TabIndex = 120;
            // 
            // saleman
            // 
            this.saleman.DisplayField = "EMPNAME";
            this.saleman.DisplayMember = "EMPNAME";
            this.saleman.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.saleman.Dt = null;
            this.saleman.FormattingEnabled = true;
            this.saleman.IsExists = false;
            this.saleman.ItemHeight = 15;
            this.saleman.Location = new global::System.Drawing.Point(581, 96);
            this.saleman.Name = "saleman";
            this.saleman.PopAutosize = true;
            this.saleman.SetColName = "EMPNO";
            this.saleman.SetFilterCol = "";
            this.saleman.Size = new global::System.Drawing.Size(157, 21);
            this.saleman.TabIndex = 80;
            this.saleman.AfterSelector += new global::MyControls.MyComBox.AfterSelectorEventHandler(this.saleman_AfterSelector);
            // 
            // currency
            // 
            this.currency.DisplayField = "SORTNAME";
            this.currency.DisplayMember = "SORTNAME";
            this.currency.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.currency.Dt = null;
            this.currency.ForeColor = global::System.Drawing.Color.Blue;
            this.currency.FormattingEnabled = true;
            this.currency.IsExists = false;
            this.currency.ItemHeight = 15;
            this.currency.Location = new global::System.Drawing.Point(819, 15);
            this.currency.Name = "currency";
            this.currency.PopAutosize = true;
            this.currency.SetColName = "TLNO";
            this.currency.SetFilterCol = "";
            this.currency.Size = new global::System.Drawing.Size(187, 21);
            this.currency.TabIndex = 30;
            // 
            // address
            // 
            this.address.Border.Class = "TextBoxBorder";
            this.address.Location = new global::System.Drawing.Point(581, 42);
            this.address.Name = "address";
            this.address.Number = false;
            this.address.Size = new global::System.Drawing.Size(425, 21);
            this.address.TabIndex = 50;
            // 
            // myLabel15
            //
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel15.Location = new global::System.Drawing.Point(8, 100);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowBordColor = false;
            this.myLabel15.Size = new global::System.Drawing.Size(65, 12);
            this.myLabel15.TabIndex = 0;
            this.myLabel15.Tag = "";
            this.myLabel15.Text = "客户类型";
            this.myLabel15.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel19
            //
            this.myLabel19.AutoSize = true;
            this.myLabel19.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel19.Location = new global::System.Drawing.Point(758, 126);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowBordColor = false;
            this.myLabel19.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel19.TabIndex = 0;
            this.myLabel19.Tag = "";
            this.myLabel19.Text = "结算方式";
            this.myLabel19.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel17.Location = new global::System.Drawing.Point(758, 100);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowBordColor = false;
            this.myLabel17.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel17.TabIndex = 0;
            this.myLabel17.Tag = "";
            this.myLabel17.Text = "所属部门";
            this.myLabel17.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // myLabel18
            //
            this.myLabel18.AutoSize = true;
            this.myLabel18.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel18.ForeColor = global::System.Drawing.Color.Blue;
            this.myLabel18.Location = new global::System.Drawing.Point(518, 126);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.ShowBordColor = false;
            this.myLabel18.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel18.TabIndex = 0;
            this.myLabel18.Tag = "";
            this.myLabel18.Text = "结算币别";
            this.myLabel18.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // myLabel8
            //
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel8.Location = new global::System.Drawing.Point(518, 100);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Tag = "";
            this.myLabel8.Text = "联系人员";
            this.myLabel8.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // fullname
            // 
            this.fullname.Border.Class = "TextBoxBorder";
            this.fullname.ForeColor = global::System.Drawing.Color.Blue;
            this.fullname.Location = new global::System.Drawing.Point(92, 42);
            this.fullname.Name = "fullname";
            this.fullname.Number = false;
            this.fullname.Size = new global::System.Drawing.Size(413, 21);
            this.fullname.TabIndex = 40;
            // 
            // myLabel23
            //
            this.myLabel23.AutoSize = true;
            this.myLabel23.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel23.Location = new global::System.Drawing.Point(758, 182);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.ShowBordColor = false;
            this.myLabel23.Size = new global::System.Drawing.Size(59, 12);
            this.myLabel23.TabIndex = 0;
            this.myLabel23.Text = "最后修改时间";
            this.myLabel23.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // myLabel10
            //
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel10.Location = new global::System.Drawing.Point(8, 127);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel10.TabIndex = 0;
            this.myLabel10.Text = "客户网址";
            this.myLabel10.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // myLabel21
            //
            this.myLabel21.AutoSize = true;
            this.myLabel21.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel21.Location = new global::System.Drawing.Point(251, 182);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.ShowBordColor = false;
            this.myLabel21.Size = new global::System.Drawing.Size(59, 12);
            this.myLabel21.TabIndex = 0;
            this.myLabel21.Text = "建档时间";
            this.myLabel21.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // myLabel22
            //
            this.myLabel22.AutoSize = true;
            this.myLabel22.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel22.Location = new global::System.Drawing.Point(518, 183);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.ShowBordColor = false;
            this.myLabel22.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel22.TabIndex = 0;
            this.myLabel22.Text = "最后经办";
            this.myLabel22.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // myLabel5
            //
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel5.ForeColor = global::System.Drawing.Color.Blue;
            this.myLabel5.Location = new global::System.Drawing.Point(758, 19);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Tag = "";
            this.myLabel5.Text = "核算币种";
            this.myLabel5.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // myLabel20
            //
            this.myLabel20.AutoSize = true;
            this.myLabel20.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel20.Location = new global::System.Drawing.Point(8, 183);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.ShowBordColor = false;
            this.myLabel20.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel20.TabIndex = 0;
            this.myLabel20.Text = "建档经办";
            this.myLabel20.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // myLabel7
            //
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel7.ForeColor = global::System.Drawing.Color.Blue;
            this.myLabel7.Location = new global::System.Drawing.Point(251, 100);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new global::System.Drawing.Size(77, 12);
            this.myLabel7.TabIndex = 0;
            this.myLabel7.Text = "纳税人类别";
            this.myLabel7.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // myLabel11
            //
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel11.Location = new global::System.Drawing.Point(8, 154);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = false;
            this.myLabel11.Size = new global::System.Drawing.Size(77, 12);
            this.myLabel11.TabIndex = 0;
            this.myLabel11.Text = "客户信用等级";
            this.myLabel11.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // myLabel25
            //
            this.myLabel25.AutoSize = true;
            this.myLabel25.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel25.Location = new global::System.Drawing.Point(518, 154);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.ShowBordColor = false;
            this.myLabel25.Size = new global::System.Drawing.Size(53, 12);
            this.myLabel25.TabIndex = 0;
            this.myLabel25.Text = "备注说明";
            this.myLabel25.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            //
            // myLabel14
            //
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = global::System.Drawing.Color.Transparent;
            this.myLabel14.Location = new global::System.Drawing.Point(251, 154);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowBordColor = false;
            this.myLabel14.Size = new global::System.Drawing.Size(77, 12);
            this.myLabel14.TabIndex = 0;
            this.myLabel14.Text = "投保单类型";
            this.myLabel14.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // csno
            // 
            this.csno.BackColor = global::System.Drawing.SystemColors.Control;
            this.csno.Border.Class = "TextBoxBorder";
            this.csno.ForeColor = global::System.Drawing.Color.Blue;
            this.csno.Location = new global::System.Drawing.Point(92, 15);
            this.csno.Name = "csno";
            this.csno.Number = false;
            this.csno.ReadOnly = true;
            this.csno.Size = new global::System.Drawing.Size(147, 21);
            this.csno.TabIndex = 0;
            // 
            // Btn_New
            // 
            this.Btn_New.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_New.BackColor = global::System.Drawing.Color.Transparent;
            this.Btn_New.Location = new global::System.Drawing.Point(618, 568);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new global::System.Drawing.Size(103, 26);
            this.Btn_New.TabIndex = 1;
            this.Btn_New.Text = "新建往来客户";
            this.Btn_New.UseVisualStyleBackColor = false;
            this.Btn_New.Click += new global::System.EventHandler(this.Btn_New_Click);
            // 
            // GrpPdList
            // 
            this.GrpPdList.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.GrpPdList.Controls.Add(this.MainList);
            this.GrpPdList.ForeColor = global::System.Drawing.Color.CornflowerBlue;
            this.GrpPdList.Location = new global::System.Drawing.Point(1, 0);
            this.GrpPdList.Name = "GrpPdList";
            this.GrpPdList.Size = new global::System.Drawing.Size(1003, 317);
            this.GrpPdList.TabIndex = 301;
            this.GrpPdList.TabStop = false;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
            | global::System.Windows.Forms.AnchorStyles.Left)
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = global::System.Drawing.Color.White;
            this.MainList.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle5.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.Dgvlink,
            this.duty,
            this.Dgvtel,
            this.Dgvhandtel,
            this.Dgvemail,
            this.emailyt,
            this.Btn_Select,
            this.Dgvfax,
            this.dgvAddress,
            this.remark,
            this.isdef,
            this.isfina,
            this.isuse,
            this.Btn_LinkStop});
            this.MainList.EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = global::System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new global::System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle6.SelectionForeColor = global::System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle6.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle7.ForeColor = global::System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle7.SelectionForeColor = global::System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new global::System.Drawing.Size(999, 306);
            this.MainList.TabIndex = 330;
            this.MainList.TabStop = false;
            this.MainList.CellContentDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellContentClick);
            this.MainList.CellFormatting += new global::System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            this.MainList.CellClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellClick);
            this.MainList.CellContentClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellContentClick);
            // 
            // Dgvlink
            // 
            this.Dgvlink.DataPropertyName = "LINKER";
            dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvlink.DefaultCellStyle = dataGridViewCellStyle8;
            this.Dgvlink.FillWeight = 66F;
            this.Dgvlink.HeaderText = "联系人员";
            this.Dgvlink.Name = "Dgvlink";
            this.Dgvlink.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.Dgvlink.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvlink.Width = 88;
            // 
            // duty
            // 
            this.duty.DataPropertyName = "duty";
            this.duty.DisplayField = "";
            this.duty.Dt = null;
            this.duty.FillWeight = 56F;
            this.duty.HeaderText = "职务职称";
            this.duty.IsDateTime = false;
            this.duty.IsExists = true;
            this.duty.Name = "duty";
            this.duty.PopAutosize = false;
            this.duty.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.duty.SetColName = "";
            this.duty.SetFilterCol = "";
            this.duty.Width = 68;
            // 
            // Dgvtel
            // 
            this.Dgvtel.DataPropertyName = "TEL";
            dataGridViewCellStyle9.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.Format = "yyyy-MM-dd";
            dataGridViewCellStyle9.NullValue = null;
            this.Dgvtel.DefaultCellStyle = dataGridViewCellStyle9;
            this.Dgvtel.FillWeight = 88F;
            this.Dgvtel.HeaderText = "办公电话";
            this.Dgvtel.Name = "Dgvtel";
            this.Dgvtel.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvtel.Width = 88;
            // 
            // Dgvhandtel
            // 
            this.Dgvhandtel.DataPropertyName = "HANDTEL";
            dataGridViewCellStyle10.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvhandtel.DefaultCellStyle = dataGridViewCellStyle10;
            this.Dgvhandtel.FillWeight = 88F;
            this.Dgvhandtel.HeaderText = "移动电话";
            this.Dgvhandtel.Name = "Dgvhandtel";
            this.Dgvhandtel.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvhandtel.Width = 88;
            // 
            // Dgvemail
            // 
            this.Dgvemail.DataPropertyName = "EMAIL";
            dataGridViewCellStyle11.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvemail.DefaultCellStyle = dataGridViewCellStyle11;
            this.Dgvemail.FillWeight = 60F;
            this.Dgvemail.HeaderText = "电子邮件";
            this.Dgvemail.Name = "Dgvemail";
            this.Dgvemail.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.Dgvemail.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // emailyt
            // 
            this.emailyt.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.emailyt.DataPropertyName = "emailyt";
            this.emailyt.HeaderText = "往来邮件";
            this.emailyt.Name = "emailyt";
            this.emailyt.ReadOnly = true;
            this.emailyt.Visible = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Btn_Select.HeaderText = "";
            this.Btn_Select.Image = ((global::System.Drawing.Image)(resources.GetObject("Btn_Select.Image")));
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Visible = false;
            this.Btn_Select.Width = 30;
            // 
            // Dgvfax
            // 
            this.Dgvfax.DataPropertyName = "fax";
            this.Dgvfax.FillWeight = 40F;
            this.Dgvfax.HeaderText = "手机";
            this.Dgvfax.Name = "Dgvfax";
            this.Dgvfax.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.Dgvfax.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvfax.Width = 88;
            // 
            // dgvAddress
            // 
            this.dgvAddress.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvAddress.DataPropertyName = "ADDRESS";
            this.dgvAddress.FillWeight = 70F;
            this.dgvAddress.HeaderText = "联系地址";
            this.dgvAddress.Name = "dgvAddress";
            this.dgvAddress.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAddress.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // remark
            // 
            this.remark.DataPropertyName = "remark";
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            // 
            // isdef
            // 
            this.isdef.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isdef.DataPropertyName = "isdef";
            this.isdef.FalseValue = "0";
            this.isdef.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.isdef.HeaderText = "缺省";
            this.isdef.Name = "isdef";
            this.isdef.TrueValue = "1";
            this.isdef.Width = 35;
            // 
            // isfina
            // 
            this.isfina.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isfina.DataPropertyName = "isfina";
            this.isfina.FalseValue = "0";
            this.isfina.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.isfina.HeaderText = "财保";
            this.isfina.Name = "isfina";
            this.isfina.TrueValue = "1";
            this.isfina.Visible = false;
            this.isfina.Width = 35;
            // 
            // isuse
            // 
            this.isuse.DataPropertyName = "isuse";
            this.isuse.HeaderText = "状态";
            this.isuse.Name = "isuse";
            this.isuse.ReadOnly = true;
            this.isuse.Width = 46;
            // 
            // Btn_LinkStop
            // 
            this.Btn_LinkStop.HeaderText = "操作";
            this.Btn_LinkStop.Image = ((global::System.Drawing.Image)(resources.GetObject("Btn_LinkStop.Image")));
            this.Btn_LinkStop.Name = "Btn_LinkStop";
            this.Btn_LinkStop.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.Btn_LinkStop.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Btn_LinkStop.Width = 40;
            // 
            // Btn_Del
            // 
            this.Btn_Del.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Del.BackColor = global::System.Drawing.Color.Transparent;
            this.Btn_Del.Location = new global::System.Drawing.Point(725, 568);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new global::System.Drawing.Size(103, 26);
            this.Btn_Del.TabIndex = 3;
            this.Btn_Del.TabStop = false;
            this.Btn_Del.Text = "往来客户作废";
            this.Btn_Del.UseVisualStyleBackColor = false;
            this.Btn_Del.Click += new global::System.EventHandler(this.Btn_Del_Click);
            //
            // MyTab
            //
            this.MyTab.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.MyTab.ArrowColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.MyTab.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.MyTab.BaseColor = global::System.Drawing.Color.Gainsboro;
            this.MyTab.BorderColor = global::System.Drawing.Color.Silver;
            this.MyTab.Controls.Add(this.tabPage1);
            this.MyTab.Controls.Add(this.tabPage2);
            this.MyTab.Controls.Add(this.tabPage4);
            this.MyTab.Controls.Add(this.tabPage3);
            this.MyTab.ItemSize = new global::System.Drawing.Size(72, 24);
            this.MyTab.Location = new global::System.Drawing.Point(9, 214);
            this.MyTab.Name = "MyTab";
            this.MyTab.SelectedIndex = 0;
            this.MyTab.Size = new global::System.Drawing.Size(1016, 349);
            this.MyTab.TabIndex = 302;
            this.MyTab.SelectedIndexChanged += new global::System.EventHandler(this.MyTab_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.GrpPdList);
            this.tabPage1.Location = new global::System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new global::System.Drawing.Size(1008, 317);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "往来客户联系人";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            //			
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new global::System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new global::System.Drawing.Size(192, 70);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "往来客户银行资料";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.groupBox2.Controls.Add(this.CsbankList);
            this.groupBox2.ForeColor = global::System.Drawing.Color.CornflowerBlue;
            this.groupBox2.Location = new global::System.Drawing.Point(1, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new global::System.Drawing.Size(1004, 317);
            this.groupBox2.TabIndex = 302;
            this.groupBox2.TabStop = false;
            // 
            // CsbankList
            // 
            this.CsbankList.AllowUserToAddRows = false;
            this.CsbankList.AllowUserToOrderColumns = true;
            this.CsbankList.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
            | global::System.Windows.Forms.AnchorStyles.Left)
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.CsbankList.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.CsbankList.BackgroundColor = global::System.Drawing.Color.White;
            this.CsbankList.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.CsbankList.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle12.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.CsbankList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.CsbankList.ColumnHeadersHeight = 22;
            this.CsbankList.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CsbankList.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.cslinker,
            this.csbank,
            this.csAccountno,
            this.cur,
            this.bankno,
            this.dataGridViewTextBoxColumn7,
            this.Dgvisuse,
            this.Btn_BankStop});
            this.CsbankList.EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CsbankList.GridColor = global::System.Drawing.Color.Silver;
            this.CsbankList.HighlightSelectedColumnHeaders = false;
            this.CsbankList.Location = new global::System.Drawing.Point(1, 7);
            this.CsbankList.MultiSelect = false;
            this.CsbankList.Name = "CsbankList";
            this.CsbankList.PaintEnhancedSelection = false;
            this.CsbankList.RowHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle13.SelectionForeColor = global::System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle13.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.CsbankList.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.CsbankList.RowHeadersWidth = 40;
            this.CsbankList.Roworder = true;
            dataGridViewCellStyle14.ForeColor = global::System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle14.SelectionForeColor = global::System.Drawing.Color.Black;
            this.CsbankList.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.CsbankList.RowTemplate.Height = 21;
            this.CsbankList.SelectColName = "";
            this.CsbankList.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CsbankList.Size = new global::System.Drawing.Size(1001, 304);
            this.CsbankList.TabIndex = 330;
            this.CsbankList.TabStop = false;
            this.CsbankList.CellFormatting += new global::System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.CsbankList_CellFormatting);
            this.CsbankList.CellClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.CsbankList_CellClick);
            this.CsbankList.EditingControlShowing += new global::System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.CsbankList_EditingControlShowing);
            // 
            // cslinker
            // 
            this.cslinker.DataPropertyName = "cslinker";
            dataGridViewCellStyle15.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cslinker.DefaultCellStyle = dataGridViewCellStyle15;
            this.cslinker.FillWeight = 66F;
            this.cslinker.HeaderText = "标记名称或对方帐号";
            this.cslinker.Name = "cslinker";
            this.cslinker.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.cslinker.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cslinker.Width = 200;
            // 
            // csbank
            // 
            this.csbank.DataPropertyName = "csbank";
            this.csbank.DisplayField = "";
            this.csbank.Dt = null;
            this.csbank.FillWeight = 56F;
            this.csbank.HeaderText = "客户银行";
            this.csbank.IsDateTime = false;
            this.csbank.IsExists = true;
            this.csbank.Name = "csbank";
            this.csbank.PopAutosize = false;
            this.csbank.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.csbank.SetColName = "";
            this.csbank.SetFilterCol = "";
            this.csbank.Width = 168;
            // 
            // csAccountno
            // 
            this.csAccountno.DataPropertyName = "csAccountno";
            dataGridViewCellStyle16.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.Format = "yyyy-MM-dd";
            dataGridViewCellStyle16.NullValue = null;
            this.csAccountno.DefaultCellStyle = dataGridViewCellStyle16;
            this.csAccountno.FillWeight = 88F;
            this.csAccountno.HeaderText = "客户帐号";
            this.csAccountno.Name = "csAccountno";
            this.csAccountno.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.csAccountno.Width = 188;
            // 
            // cur
            // 
            this.cur.DataPropertyName = "cur";
            dataGridViewCellStyle17.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cur.DefaultCellStyle = dataGridViewCellStyle17;
            this.cur.DisplayField = "";
            this.cur.Dt = null;
            this.cur.FillWeight = 88F;
            this.cur.HeaderText = "币别";
            this.cur.IsDateTime = false;
            this.cur.IsExists = true;
            this.cur.Name = "cur";
            this.cur.PopAutosize = false;
            this.cur.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.cur.SetColName = "";
            this.cur.SetFilterCol = "";
            this.cur.Width = 88;
            // 
            // bankno
            // 
            this.bankno.DataPropertyName = "bankno";
            this.bankno.HeaderText = "往来银行";
            this.bankno.Name = "bankno";
            this.bankno.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "memo";
            this.dataGridViewTextBoxColumn7.HeaderText = "备注";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // Dgvisuse
            // 
            this.Dgvisuse.DataPropertyName = "isuse";
            this.Dgvisuse.HeaderText = "状态";
            this.Dgvisuse.Name = "Dgvisuse";
            this.Dgvisuse.ReadOnly = true;
            this.Dgvisuse.Width = 46;
            // 
            // Btn_BankStop
            // 
            this.Btn_BankStop.HeaderText = "操作";
            this.Btn_BankStop.Image = ((global::System.Drawing.Image)(resources.GetObject("Btn_BankStop.Image")));
            this.Btn_BankStop.Name = "Btn_BankStop";
            this.Btn_BankStop.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.Btn_BankStop.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Btn_BankStop.Width = 40;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.CurList);
            this.tabPage4.Location = new global::System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new global::System.Drawing.Size(192, 70);
            this.tabPage4.TabIndex = 6;
            this.tabPage4.Text = "币别汇率专用";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // CurList
            // 
            this.CurList.AllowUserToAddRows = false;
            this.CurList.AllowUserToOrderColumns = true;
            dataGridViewCellStyle18.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.CurList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.CurList.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.CurList.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.CurList.BackgroundColor = global::System.Drawing.Color.White;
            this.CurList.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.CurList.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle19.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle19.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.CurList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.CurList.ColumnHeadersHeight = 22;
            this.CurList.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CurList.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.curcode,
            this.curname,
            this.curchinesname,
            this.exchangerate,
            this.Bupdatetime,
            this.PreExchangerate,
            this.supdatetime,
            this.fax,
            this.warehouseid,
            this.isdel});
            this.CurList.EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CurList.GridColor = global::System.Drawing.Color.Silver;
            this.CurList.HighlightSelectedColumnHeaders = false;
            this.CurList.Location = new global::System.Drawing.Point(3, 3);
            this.CurList.MultiSelect = false;
            this.CurList.Name = "CurList";
            this.CurList.PaintEnhancedSelection = false;
            this.CurList.RowHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle20.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle20.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle20.SelectionForeColor = global::System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle20.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.CurList.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.CurList.RowHeadersWidth = 40;
            this.CurList.Roworder = true;
            dataGridViewCellStyle21.ForeColor = global::System.Drawing.Color.Black;
            dataGridViewCellStyle21.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle21.SelectionForeColor = global::System.Drawing.Color.Black;
            this.CurList.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.CurList.RowTemplate.Height = 21;
            this.CurList.SelectColName = "";
            this.CurList.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CurList.Size = new global::System.Drawing.Size(1003, 309);
            this.CurList.TabIndex = 15;
            // 
            // curcode
            // 
            this.curcode.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.curcode.DataPropertyName = "curcode";
            this.curcode.FillWeight = 80F;
            this.curcode.HeaderText = "币别代码";
            this.curcode.Name = "curcode";
            this.curcode.Width = 80;
            // 
            // curname
            // 
            this.curname.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.curname.DataPropertyName = "curname";
            this.curname.FillWeight = 52.86623F;
            this.curname.HeaderText = "币别名称";
            this.curname.Name = "curname";
            this.curname.Width = 85;
            // 
            // curchinesname
            // 
            this.curchinesname.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.curchinesname.DataPropertyName = "curchinesname";
            dataGridViewCellStyle22.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.curchinesname.DefaultCellStyle = dataGridViewCellStyle22;
            this.curchinesname.FillWeight = 66.08279F;
            this.curchinesname.HeaderText = "币别名称F";
            this.curchinesname.Name = "curchinesname";
            this.curchinesname.Width = 107;
            // 
            // exchangerate
            // 
            this.exchangerate.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.exchangerate.DataPropertyName = "exchangerate";
            dataGridViewCellStyle23.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.NullValue = null;
            this.exchangerate.DefaultCellStyle = dataGridViewCellStyle23;
            this.exchangerate.FillWeight = 85.90762F;
            this.exchangerate.HeaderText = "当日汇率";
            this.exchangerate.Name = "exchangerate";
            this.exchangerate.Width = 110;
            // 
            // Bupdatetime
            // 
            this.Bupdatetime.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Bupdatetime.DataPropertyName = "Bupdatetime";
            dataGridViewCellStyle24.Format = "yyyy-MM-dd";
            this.Bupdatetime.DefaultCellStyle = dataGridViewCellStyle24;
            this.Bupdatetime.HeaderText = "汇率变动日期";
            this.Bupdatetime.Name = "Bupdatetime";
            this.Bupdatetime.ReadOnly = true;
            this.Bupdatetime.Width = 130;
            // 
            // PreExchangerate
            // 
            this.PreExchangerate.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PreExchangerate.DataPropertyName = "PreExchangerate";
            dataGridViewCellStyle25.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PreExchangerate.DefaultCellStyle = dataGridViewCellStyle25;
            this.PreExchangerate.HeaderText = "前一日汇率";
            this.PreExchangerate.Name = "PreExchangerate";
            this.PreExchangerate.Width = 110;
            // 
            // supdatetime
            // 
            this.supdatetime.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.supdatetime.DataPropertyName = "supdatetime";
            dataGridViewCellStyle26.Format = "yyyy-MM-dd";
            this.supdatetime.DefaultCellStyle = dataGridViewCellStyle26;
            this.supdatetime.HeaderText = "（上）月份";
            this.supdatetime.Name = "supdatetime";
            this.supdatetime.ReadOnly = true;
            this.supdatetime.Width = 130;
            // 
            // fax
            // 
            this.fax.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fax.FillWeight = 264.3311F;
            this.fax.HeaderText = "";
            this.fax.Name = "fax";
            // 
            // warehouseid
            // 
            this.warehouseid.DataPropertyName = "warehouseid";
            this.warehouseid.HeaderText = "warehouseid";
            this.warehouseid.Name = "warehouseid";
            this.warehouseid.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.CsSupply);
            this.tabPage3.Location = new global::System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new global::System.Drawing.Size(192, 70);
            this.tabPage3.TabIndex = 7;
            this.tabPage3.Text = "供应商";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // CsSupply
            // 
            this.CsSupply.AllowUserToAddRows = false;
            this.CsSupply.AllowUserToOrderColumns = true;
            this.CsSupply.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.CsSupply.BackgroundColor = global::System.Drawing.Color.White;
            this.CsSupply.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.CsSupply.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle27.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle27.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle27.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.CsSupply.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.CsSupply.ColumnHeadersHeight = 22;
            this.CsSupply.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CsSupply.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.Supplyno,
            this.Supplyname,
            this.Btn_SelectCs,
            this.PromiseItme0,
            this.PromiseItme1,
            this.PromiseItme2,
            this.payment,
            this.scottare,
            this.taxrefund,
            this.Supplyid});
            this.CsSupply.EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CsSupply.GridColor = global::System.Drawing.Color.Silver;
            this.CsSupply.HighlightSelectedColumnHeaders = false;
            this.CsSupply.Location = new global::System.Drawing.Point(3, 2);
            this.CsSupply.MultiSelect = false;
            this.CsSupply.Name = "CsSupply";
            this.CsSupply.PaintEnhancedSelection = false;
            this.CsSupply.RowHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle28.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle28.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle28.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle28.SelectionForeColor = global::System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle28.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.CsSupply.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.CsSupply.RowHeadersWidth = 40;
            this.CsSupply.Roworder = true;
            dataGridViewCellStyle29.ForeColor = global::System.Drawing.Color.Black;
            dataGridViewCellStyle29.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle29.SelectionForeColor = global::System.Drawing.Color.Black;
            this.CsSupply.RowsDefaultCellStyle = dataGridViewCellStyle29;
            this.CsSupply.RowTemplate.Height = 21;
            this.CsSupply.SelectColName = "";
            this.CsSupply.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CsSupply.Size = new global::System.Drawing.Size(1002, 314);
            this.CsSupply.TabIndex = 331;
            this.CsSupply.TabStop = false;
            this.CsSupply.CellClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.CsSupply_CellClick);
            // 
            // Supplyno
            // 
            this.Supplyno.DataPropertyName = "Supplyno";
            dataGridViewCellStyle30.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.Format = "yyyy-MM-dd";
            dataGridViewCellStyle30.NullValue = null;
            this.Supplyno.DefaultCellStyle = dataGridViewCellStyle30;
            this.Supplyno.FillWeight = 88F;
            this.Supplyno.HeaderText = "供应商";
            this.Supplyno.Name = "Supplyno";
            this.Supplyno.ReadOnly = true;
            this.Supplyno.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Supplyno.Width = 70;
            // 
            // Supplyname
            // 
            this.Supplyname.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Supplyname.DataPropertyName = "Supplyname";
            this.Supplyname.HeaderText = "名称";
            this.Supplyname.Name = "Supplyname";
            this.Supplyname.ReadOnly = true;
            this.Supplyname.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Btn_SelectCs
            // 
            this.Btn_SelectCs.HeaderText = "";
            this.Btn_SelectCs.Image = ((global::System.Drawing.Image)(resources.GetObject("Btn_SelectCs.Image")));
            this.Btn_SelectCs.Name = "Btn_SelectCs";
            this.Btn_SelectCs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Btn_SelectCs.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Btn_SelectCs.Width = 30;
            //
            // PromiseItme0
            //
            this.PromiseItme0.DataPropertyName = "PromiseItme0";
            this.PromiseItme0.FalseValue = "0";
            this.PromiseItme0.FillWeight = 66f;
            this.PromiseItme0.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.PromiseItme0.HeaderText = "承接物流";
            this.PromiseItme0.Name = "PromiseItme0";
            this.PromiseItme0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PromiseItme0.TrueValue = "1";
            this.PromiseItme0.Width = 90;
            //
            // PromiseItme1
            //
            this.PromiseItme1.DataPropertyName = "PromiseItme1";
            this.PromiseItme1.FalseValue = "0";
            this.PromiseItme1.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.PromiseItme1.HeaderText = "本身物流";
            this.PromiseItme1.Name = "PromiseItme1";
            this.PromiseItme1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PromiseItme1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PromiseItme1.TrueValue = "1";
            this.PromiseItme1.Width = 90;
            //
            // PromiseItme2
            //
            this.PromiseItme2.DataPropertyName = "PromiseItme2";
            this.PromiseItme2.FalseValue = "0";
            this.PromiseItme2.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.PromiseItme2.HeaderText = "委托清关";
            this.PromiseItme2.Name = "PromiseItme2";
            this.PromiseItme2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PromiseItme2.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PromiseItme2.TrueValue = "1";
            this.PromiseItme2.Width = 132;
            //
            // payment
            //
            this.payment.DataPropertyName = "payment";
            this.payment.FalseValue = "0";
            this.payment.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.payment.HeaderText = "承委结算";
            this.payment.Name = "payment";
            this.payment.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.payment.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.payment.TrueValue = "1";
            this.payment.Width = 72;
            //
            // scottare
            //
            this.scottare.DataPropertyName = "scottare";
            this.scottare.FalseValue = "0";
            this.scottare.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.scottare.HeaderText = "代垫运费";
            this.scottare.Name = "scottare";
            this.scottare.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.scottare.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.scottare.TrueValue = "1";
            this.scottare.Width = 68;
            //
            // taxrefund
            //
            this.taxrefund.DataPropertyName = "taxrefund";
            this.taxrefund.FalseValue = "0";
            this.taxrefund.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.taxrefund.HeaderText = "退关退税";
            this.taxrefund.Name = "taxrefund";
            this.taxrefund.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.taxrefund.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.taxrefund.TrueValue = "1";
            this.taxrefund.Width = 48;
            // 
            // Supplyid
            // 
            this.Supplyid.DataPropertyName = "Supplyid";
            this.Supplyid.HeaderText = "Supplyid";
            this.Supplyid.Name = "Supplyid";
            this.Supplyid.Visible = false;
            // 
            // Btn_Files
            //
            this.Btn_Files.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Files.BackColor = global::System.Drawing.Color.Transparent;
            this.Btn_Files.Location = new global::System.Drawing.Point(894, 569);
            this.Btn_Files.Name = "Btn_Files";
            this.Btn_Files.Size = new global::System.Drawing.Size(58, 25);
            this.Btn_Files.TabIndex = 303;
            this.Btn_Files.Text = "附件";
            this.Btn_Files.UseVisualStyleBackColor = false;
            this.Btn_Files.Click += new global::System.EventHandler(this.Btn_Files_Click);
            // 
            // FrmCs
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new global::System.Drawing.Size(1036, 631);
            this.IbAutoSize = true;
            this.IsResize = true;
            this.Name = "FrmCs";
            this.Text = "往来客户 (双击表体选择往来客户)";
            this.Load += new global::System.EventHandler(this.FrmCs_Load);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.MainGroup.ResumeLayout(false);
            this.MainGroup.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ValidDate)).EndInit();
            this.GrpPdList.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MyTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.CsbankList)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.CurList)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.CsSupply)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
