using GalteZo.Common.Client;

namespace GalteZo.Store.UI
{
    partial class FrmInShelves
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox GrpboxMain;
        private MyControls.MyTextBox billno;
        private MyControls.MyLabel Lbl_billno;
        private MyControls.MyTextBox orderno;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyTextBox csname;
        private MyControls.MyLabel myLabel16;
        private MyControls.MyButton Btn_Save;
        private MyControls.MyButton Btn_Close;
        private System.Windows.Forms.GroupBox GrpboxPdList;
        public MyControls.MyDataGridView MainList;
        private MyControls.MyTextBox oparano;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyButton Btn_Split;
        private MyControls.MyTextBox sumqty;
        private MyControls.MyLabel myLabel14;
        private MyControls.MyTextBox sumopqty;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyTextBox whsname;
        private MyControls.MyDateTimePaicker oparadate;
        private MyControls.MyLabel Lbl_indate;
        private MyControls.MyComBox oparater;
        private MyControls.MyLabel myLabel11;
        private MyControls.MyTextBox memothree;
        private MyControls.MyLabel myLabel5;
        private MyControls.WatermarkSearchBox TxtSearch;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyTextBox creater2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpdno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpdname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvspec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvopqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvplaceno;
        private System.Windows.Forms.DataGridViewImageColumn Btn_Cw;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvbatchno;
        private MyControls.DataGridViewDateTimeColumn DgvProdudate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvnetweight;
        private System.Windows.Forms.DataGridViewImageColumn Link;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvremark;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpacktqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvsortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvunitvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvunitnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvunitgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstoreID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ifbatchno;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        private System.Windows.Forms.DataGridViewTextBoxColumn trackid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvprc;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInShelves));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.billno = new MyControls.MyTextBox();
            this.Lbl_billno = new MyControls.MyLabel();
            this.GrpboxMain = new System.Windows.Forms.GroupBox();
            this.memothree = new MyControls.MyTextBox();
            this.myLabel5 = new MyControls.MyLabel();
            this.oparater = new MyControls.MyComBox();
            this.myLabel11 = new MyControls.MyLabel();
            this.oparadate = new MyControls.MyDateTimePaicker();
            this.Lbl_indate = new MyControls.MyLabel();
            this.csname = new MyControls.MyTextBox();
            this.sumopqty = new MyControls.MyTextBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.sumqty = new MyControls.MyTextBox();
            this.myLabel14 = new MyControls.MyLabel();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.creater2 = new MyControls.MyTextBox();
            this.whsname = new MyControls.MyTextBox();
            this.orderno = new MyControls.MyTextBox();
            this.myLabel16 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.oparano = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.MainList = new MyControls.MyDataGridView();
            this.GrpboxPdList = new System.Windows.Forms.GroupBox();
            this.Btn_Split = new MyControls.MyButton();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.Dgvpdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvpdname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvopqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvplaceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Cw = new System.Windows.Forms.DataGridViewImageColumn();
            this.Dgvbatchno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvProdudate = new MyControls.DataGridViewDateTimeColumn();
            this.Dgvnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Link = new System.Windows.Forms.DataGridViewImageColumn();
            this.Dgvremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvpacktqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvsortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvunitvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvunitnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvunitgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InstoreID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ifbatchno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trackid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            this.GrpboxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oparadate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.GrpboxPdList.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.TxtSearch);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Split);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Controls.Add(this.GrpboxMain);
            this.PanrentPanel.Controls.Add(this.GrpboxPdList);
            this.PanrentPanel.Size = new System.Drawing.Size(994, 610);
            // 
            // billno
            // 
            this.billno.Border.Class = "TextBoxBorder";
            this.billno.Location = new System.Drawing.Point(329, 16);
            this.billno.Name = "billno";
            this.billno.Number = false;
            this.billno.ReadOnly = true;
            this.billno.Size = new System.Drawing.Size(156, 21);
            this.billno.TabIndex = 0;
            this.billno.TabStop = false;
            // 
            // Lbl_billno
            // 
            this.Lbl_billno.AutoSize = true;
            this.Lbl_billno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_billno.Location = new System.Drawing.Point(255, 18);
            this.Lbl_billno.Name = "Lbl_billno";
            this.Lbl_billno.ShowBordColor = false;
            this.Lbl_billno.Size = new System.Drawing.Size(71, 12);
            this.Lbl_billno.TabIndex = 1;
            this.Lbl_billno.Text = "上架单号：";
            this.Lbl_billno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GrpboxMain
            // 
            this.GrpboxMain.Controls.Add(this.memothree);
            this.GrpboxMain.Controls.Add(this.myLabel5);
            this.GrpboxMain.Controls.Add(this.oparater);
            this.GrpboxMain.Controls.Add(this.myLabel11);
            this.GrpboxMain.Controls.Add(this.oparadate);
            this.GrpboxMain.Controls.Add(this.Lbl_indate);
            this.GrpboxMain.Controls.Add(this.csname);
            this.GrpboxMain.Controls.Add(this.sumopqty);
            this.GrpboxMain.Controls.Add(this.myLabel4);
            this.GrpboxMain.Controls.Add(this.sumqty);
            this.GrpboxMain.Controls.Add(this.myLabel14);
            this.GrpboxMain.Controls.Add(this.myLabel6);
            this.GrpboxMain.Controls.Add(this.myLabel3);
            this.GrpboxMain.Controls.Add(this.creater2);
            this.GrpboxMain.Controls.Add(this.whsname);
            this.GrpboxMain.Controls.Add(this.orderno);
            this.GrpboxMain.Controls.Add(this.myLabel16);
            this.GrpboxMain.Controls.Add(this.myLabel2);
            this.GrpboxMain.Controls.Add(this.oparano);
            this.GrpboxMain.Controls.Add(this.myLabel1);
            this.GrpboxMain.Controls.Add(this.billno);
            this.GrpboxMain.Controls.Add(this.Lbl_billno);
            this.GrpboxMain.Location = new System.Drawing.Point(8, 5);
            this.GrpboxMain.Name = "GrpboxMain";
            this.GrpboxMain.Size = new System.Drawing.Size(979, 109);
            this.GrpboxMain.TabIndex = 0;
            this.GrpboxMain.TabStop = false;
            // 
            // memothree
            // 
            this.memothree.Border.Class = "TextBoxBorder";
            this.memothree.Location = new System.Drawing.Point(568, 76);
            this.memothree.Name = "memothree";
            this.memothree.Number = false;
            this.memothree.Size = new System.Drawing.Size(402, 21);
            this.memothree.TabIndex = 3;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(494, 79);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(59, 12);
            this.myLabel5.TabIndex = 105;
            this.myLabel5.Text = "备    注：";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // oparater
            // 
            this.oparater.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.oparater.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.oparater.DisplayField = "empname";
            this.oparater.DisplayMember = "Text";
            this.oparater.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.oparater.Dt = null;
            this.oparater.FormattingEnabled = true;
            this.oparater.IsExists = false;
            this.oparater.ItemHeight = 15;
            this.oparater.Location = new System.Drawing.Point(329, 76);
            this.oparater.Name = "oparater";
            this.oparater.PopAutosize = true;
            this.oparater.SetColName = "empno";
            this.oparater.SetFilterCol = "empname";
            this.oparater.Size = new System.Drawing.Size(156, 21);
            this.oparater.TabIndex = 2;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.Location = new System.Drawing.Point(255, 79);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = false;
            this.myLabel11.Size = new System.Drawing.Size(59, 12);
            this.myLabel11.TabIndex = 103;
            this.myLabel11.Text = "上架人员：";
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // oparadate
            // 
            this.oparadate.AutoAdvance = true;
            // 
            // 
            // 
            this.oparadate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.oparadate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.oparadate.ButtonDropDown.Visible = true;
            this.oparadate.CustomFormat = "yyyy-MM-dd";
            this.oparadate.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.oparadate.DisabledForeColor = System.Drawing.Color.Black;
            this.oparadate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
            this.oparadate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.oparadate.Location = new System.Drawing.Point(818, 16);
            // 
            // 
            // 
            this.oparadate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.oparadate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.oparadate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.oparadate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.oparadate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.oparadate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.oparadate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.oparadate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.oparadate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.oparadate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.oparadate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.oparadate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.oparadate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.oparadate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.oparadate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.oparadate.MonthCalendar.TodayButtonVisible = true;
            this.oparadate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.oparadate.Name = "oparadate";
            this.oparadate.Size = new System.Drawing.Size(152, 21);
            this.oparadate.TabIndex = 1;
            // 
            // Lbl_indate
            // 
            this.Lbl_indate.AutoSize = true;
            this.Lbl_indate.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_indate.Location = new System.Drawing.Point(739, 19);
            this.Lbl_indate.Name = "Lbl_indate";
            this.Lbl_indate.ShowBordColor = false;
            this.Lbl_indate.Size = new System.Drawing.Size(59, 12);
            this.Lbl_indate.TabIndex = 101;
            this.Lbl_indate.Text = "上架日期：";
            this.Lbl_indate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.Location = new System.Drawing.Point(70, 46);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.ReadOnly = true;
            this.csname.Size = new System.Drawing.Size(181, 21);
            this.csname.TabIndex = 40;
            this.csname.TabStop = false;
            // 
            // sumopqty
            // 
            this.sumopqty.Border.Class = "TextBoxBorder";
            this.sumopqty.Location = new System.Drawing.Point(818, 46);
            this.sumopqty.Name = "sumopqty";
            this.sumopqty.Number = false;
            this.sumopqty.ReadOnly = true;
            this.sumopqty.Size = new System.Drawing.Size(152, 21);
            this.sumopqty.TabIndex = 100;
            this.sumopqty.TabStop = false;
            this.sumopqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(739, 50);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(71, 12);
            this.myLabel4.TabIndex = 1;
            this.myLabel4.Text = "上架应数量：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sumqty
            // 
            this.sumqty.Border.Class = "TextBoxBorder";
            this.sumqty.Location = new System.Drawing.Point(568, 46);
            this.sumqty.Name = "sumqty";
            this.sumqty.Number = false;
            this.sumqty.ReadOnly = true;
            this.sumqty.Size = new System.Drawing.Size(160, 21);
            this.sumqty.TabIndex = 100;
            this.sumqty.TabStop = false;
            this.sumqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.Location = new System.Drawing.Point(494, 50);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowBordColor = false;
            this.myLabel14.Size = new System.Drawing.Size(71, 12);
            this.myLabel14.TabIndex = 1;
            this.myLabel14.Text = "上架数量合计:";
            this.myLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(8, 79);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 1;
            this.myLabel6.Text = "制单人员：";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(255, 50);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 1;
            this.myLabel3.Text = "上架仓库：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // creater2
            // 
            this.creater2.Border.Class = "TextBoxBorder";
            this.creater2.Location = new System.Drawing.Point(70, 76);
            this.creater2.Name = "creater2";
            this.creater2.Number = false;
            this.creater2.ReadOnly = true;
            this.creater2.Size = new System.Drawing.Size(181, 21);
            this.creater2.TabIndex = 10;
            this.creater2.TabStop = false;
            // 
            // whsname
            // 
            this.whsname.Border.Class = "TextBoxBorder";
            this.whsname.Location = new System.Drawing.Point(329, 46);
            this.whsname.Name = "whsname";
            this.whsname.Number = false;
            this.whsname.ReadOnly = true;
            this.whsname.Size = new System.Drawing.Size(156, 21);
            this.whsname.TabIndex = 10;
            this.whsname.TabStop = false;
            // 
            // orderno
            // 
            this.orderno.Border.Class = "TextBoxBorder";
            this.orderno.Location = new System.Drawing.Point(568, 16);
            this.orderno.Name = "orderno";
            this.orderno.Number = false;
            this.orderno.ReadOnly = true;
            this.orderno.Size = new System.Drawing.Size(160, 21);
            this.orderno.TabIndex = 10;
            this.orderno.TabStop = false;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(8, 50);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(59, 12);
            this.myLabel16.TabIndex = 1;
            this.myLabel16.Text = "客户名称：";
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(494, 18);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.Text = "单据编号：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // oparano
            // 
            this.oparano.Border.Class = "TextBoxBorder";
            this.oparano.Location = new System.Drawing.Point(70, 16);
            this.oparano.Name = "oparano";
            this.oparano.Number = false;
            this.oparano.ReadOnly = true;
            this.oparano.Size = new System.Drawing.Size(181, 21);
            this.oparano.TabIndex = 0;
            this.oparano.TabStop = false;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(8, 18);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "单据日期：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.Location = new System.Drawing.Point(817, 570);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(84, 25);
            this.Btn_Save.TabIndex = 500;
            this.Btn_Save.Text = "确认上架(&S)";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(904, 570);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(77, 25);
            this.Btn_Close.TabIndex = 600;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭(&C)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Dgvpdno,
            this.Dgvpdname,
            this.Dgvspec,
            this.Dgvqty,
            this.Dgvopqty,
            this.Dgvplaceno,
            this.Btn_Cw,
            this.Dgvbatchno,
            this.DgvProdudate,
            this.Dgvnetweight,
            this.Link,
            this.Dgvremark,
            this.Dgvpacktqty,
            this.Dgvamt,
            this.Dgvvol,
            this.Dgvgrossweight,
            this.Dgvsortno,
            this.Dgvunitvol,
            this.Dgvunitnetweight,
            this.Dgvunitgrossweight,
            this.InstoreID,
            this.ifbatchno,
            this.sortno,
            this.isdel,
            this.trackid,
            this.Dgvprc});
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(975, 433);
            this.MainList.TabIndex = 21;
            this.MainList.TabStop = false;
            this.MainList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellClick);
            // 
            // GrpboxPdList
            // 
            this.GrpboxPdList.Controls.Add(this.MainList);
            this.GrpboxPdList.Location = new System.Drawing.Point(8, 115);
            this.GrpboxPdList.Name = "GrpboxPdList";
            this.GrpboxPdList.Size = new System.Drawing.Size(979, 442);
            this.GrpboxPdList.TabIndex = 1;
            this.GrpboxPdList.TabStop = false;
            // 
            // Btn_Split
            // 
            this.Btn_Split.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Split.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Split.Location = new System.Drawing.Point(736, 570);
            this.Btn_Split.Name = "Btn_Split";
            this.Btn_Split.Size = new System.Drawing.Size(77, 25);
            this.Btn_Split.TabIndex = 500;
            this.Btn_Split.TabStop = false;
            this.Btn_Split.Text = "上架拆分";
            this.Btn_Split.UseVisualStyleBackColor = false;
            this.Btn_Split.Click += new System.EventHandler(this.Btn_Split_Click);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.DarkGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTip = "品号/品名/规格/规格代码/品牌";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(9, 568);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(243, 24);
            this.TxtSearch.TabIndex = 605;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // Dgvpdno
            // 
            this.Dgvpdno.DataPropertyName = "pdno";
            this.Dgvpdno.FillWeight = 80F;
            this.Dgvpdno.HeaderText = "品号";
            this.Dgvpdno.Name = "Dgvpdno";
            this.Dgvpdno.ReadOnly = true;
            this.Dgvpdno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvpdname
            // 
            this.Dgvpdname.DataPropertyName = "pdname";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            dataGridViewCellStyle4.NullValue = null;
            this.Dgvpdname.DefaultCellStyle = dataGridViewCellStyle4;
            this.Dgvpdname.FillWeight = 110F;
            this.Dgvpdname.HeaderText = "品名";
            this.Dgvpdname.Name = "Dgvpdname";
            this.Dgvpdname.ReadOnly = true;
            this.Dgvpdname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvspec
            // 
            this.Dgvspec.DataPropertyName = "pdspec";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvspec.DefaultCellStyle = dataGridViewCellStyle5;
            this.Dgvspec.FillWeight = 120F;
            this.Dgvspec.HeaderText = "规格";
            this.Dgvspec.Name = "Dgvspec";
            this.Dgvspec.ReadOnly = true;
            this.Dgvspec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvqty
            // 
            this.Dgvqty.DataPropertyName = "outqty";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle6.NullValue = null;
            this.Dgvqty.DefaultCellStyle = dataGridViewCellStyle6;
            this.Dgvqty.FillWeight = 60F;
            this.Dgvqty.HeaderText = "应数量";
            this.Dgvqty.Name = "Dgvqty";
            this.Dgvqty.ReadOnly = true;
            this.Dgvqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvopqty
            // 
            this.Dgvopqty.DataPropertyName = "opqty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N1";
            this.Dgvopqty.DefaultCellStyle = dataGridViewCellStyle7;
            this.Dgvopqty.FillWeight = 60F;
            this.Dgvopqty.HeaderText = "上架数量";
            this.Dgvopqty.Name = "Dgvopqty";
            this.Dgvopqty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgvopqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvplaceno
            // 
            this.Dgvplaceno.DataPropertyName = "placeno";
            this.Dgvplaceno.FillWeight = 70F;
            this.Dgvplaceno.HeaderText = "库位名称";
            this.Dgvplaceno.Name = "Dgvplaceno";
            // 
            // Btn_Cw
            // 
            this.Btn_Cw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Btn_Cw.HeaderText = "";
            this.Btn_Cw.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cw.Image")));
            this.Btn_Cw.Name = "Btn_Cw";
            this.Btn_Cw.Width = 30;
            // 
            // Dgvbatchno
            // 
            this.Dgvbatchno.DataPropertyName = "batchno";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvbatchno.DefaultCellStyle = dataGridViewCellStyle8;
            this.Dgvbatchno.FillWeight = 70F;
            this.Dgvbatchno.HeaderText = "批号";
            this.Dgvbatchno.Name = "Dgvbatchno";
            this.Dgvbatchno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DgvProdudate
            // 
            this.DgvProdudate.DataPropertyName = "produdate";
            dataGridViewCellStyle9.Format = "yyyy-MM-dd";
            this.DgvProdudate.DefaultCellStyle = dataGridViewCellStyle9;
            this.DgvProdudate.FillWeight = 68F;
            this.DgvProdudate.HeaderText = "制造日期";
            this.DgvProdudate.Name = "DgvProdudate";
            this.DgvProdudate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvProdudate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Dgvnetweight
            // 
            this.Dgvnetweight.DataPropertyName = "netweight";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "F3";
            dataGridViewCellStyle10.NullValue = null;
            this.Dgvnetweight.DefaultCellStyle = dataGridViewCellStyle10;
            this.Dgvnetweight.FillWeight = 60F;
            this.Dgvnetweight.HeaderText = "单件毛重";
            this.Dgvnetweight.Name = "Dgvnetweight";
            this.Dgvnetweight.ReadOnly = true;
            this.Dgvnetweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Link
            // 
            this.Link.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Link.HeaderText = "";
            this.Link.Image = ((System.Drawing.Image)(resources.GetObject("Link.Image")));
            this.Link.Name = "Link";
            this.Link.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Link.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Link.Width = 36;
            // 
            // Dgvremark
            // 
            this.Dgvremark.DataPropertyName = "remark";
            this.Dgvremark.HeaderText = "备注";
            this.Dgvremark.Name = "Dgvremark";
            this.Dgvremark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvremark.Visible = false;
            // 
            // Dgvpacktqty
            // 
            this.Dgvpacktqty.DataPropertyName = "packtqty";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Dgvpacktqty.DefaultCellStyle = dataGridViewCellStyle11;
            this.Dgvpacktqty.HeaderText = "包装数量";
            this.Dgvpacktqty.Name = "Dgvpacktqty";
            this.Dgvpacktqty.ReadOnly = true;
            this.Dgvpacktqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvpacktqty.Visible = false;
            // 
            // Dgvamt
            // 
            this.Dgvamt.DataPropertyName = "amt";
            this.Dgvamt.HeaderText = "价格";
            this.Dgvamt.Name = "Dgvamt";
            this.Dgvamt.Visible = false;
            // 
            // Dgvvol
            // 
            this.Dgvvol.DataPropertyName = "vol";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "F3";
            dataGridViewCellStyle12.NullValue = null;
            this.Dgvvol.DefaultCellStyle = dataGridViewCellStyle12;
            this.Dgvvol.FillWeight = 60F;
            this.Dgvvol.HeaderText = "体积";
            this.Dgvvol.Name = "Dgvvol";
            this.Dgvvol.ReadOnly = true;
            this.Dgvvol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvvol.Visible = false;
            // 
            // Dgvgrossweight
            // 
            this.Dgvgrossweight.DataPropertyName = "grossweight";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "F3";
            dataGridViewCellStyle13.NullValue = null;
            this.Dgvgrossweight.DefaultCellStyle = dataGridViewCellStyle13;
            this.Dgvgrossweight.FillWeight = 60F;
            this.Dgvgrossweight.HeaderText = "毛重";
            this.Dgvgrossweight.Name = "Dgvgrossweight";
            this.Dgvgrossweight.ReadOnly = true;
            this.Dgvgrossweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvgrossweight.Visible = false;
            // 
            // Dgvsortno
            // 
            this.Dgvsortno.DataPropertyName = "sortno";
            this.Dgvsortno.HeaderText = "sortno";
            this.Dgvsortno.Name = "Dgvsortno";
            this.Dgvsortno.Visible = false;
            // 
            // Dgvunitvol
            // 
            this.Dgvunitvol.DataPropertyName = "unitvol";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N1";
            dataGridViewCellStyle14.NullValue = null;
            this.Dgvunitvol.DefaultCellStyle = dataGridViewCellStyle14;
            this.Dgvunitvol.FillWeight = 50F;
            this.Dgvunitvol.HeaderText = "每件体积";
            this.Dgvunitvol.Name = "Dgvunitvol";
            this.Dgvunitvol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvunitvol.Visible = false;
            // 
            // Dgvunitnetweight
            // 
            this.Dgvunitnetweight.DataPropertyName = "unitnetweight";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N1";
            dataGridViewCellStyle15.NullValue = null;
            this.Dgvunitnetweight.DefaultCellStyle = dataGridViewCellStyle15;
            this.Dgvunitnetweight.HeaderText = "每件净重";
            this.Dgvunitnetweight.Name = "Dgvunitnetweight";
            this.Dgvunitnetweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvunitnetweight.Visible = false;
            // 
            // Dgvunitgrossweight
            // 
            this.Dgvunitgrossweight.DataPropertyName = "unitgrossweight";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N1";
            dataGridViewCellStyle16.NullValue = null;
            this.Dgvunitgrossweight.DefaultCellStyle = dataGridViewCellStyle16;
            this.Dgvunitgrossweight.FillWeight = 70F;
            this.Dgvunitgrossweight.HeaderText = "每件毛重";
            this.Dgvunitgrossweight.Name = "Dgvunitgrossweight";
            this.Dgvunitgrossweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvunitgrossweight.Visible = false;
            // 
            // InstoreID
            // 
            this.InstoreID.DataPropertyName = "InstoreID";
            this.InstoreID.HeaderText = "T.ID";
            this.InstoreID.Name = "InstoreID";
            this.InstoreID.Visible = false;
            // 
            // ifbatchno
            // 
            this.ifbatchno.DataPropertyName = "ifbatchno";
            this.ifbatchno.HeaderText = "ifbatchno";
            this.ifbatchno.Name = "ifbatchno";
            this.ifbatchno.Visible = false;
            // 
            // sortno
            // 
            this.sortno.DataPropertyName = "sortno";
            this.sortno.HeaderText = "sortno";
            this.sortno.Name = "sortno";
            this.sortno.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.Visible = false;
            // 
            // trackid
            // 
            this.trackid.DataPropertyName = "trackid";
            this.trackid.HeaderText = "trackid";
            this.trackid.Name = "trackid";
            this.trackid.Visible = false;
            // 
            // Dgvprc
            // 
            this.Dgvprc.DataPropertyName = "looktype";
            this.Dgvprc.HeaderText = "Dgvprc";
            this.Dgvprc.Name = "Dgvprc";
            this.Dgvprc.Visible = false;
            // 
            // FrmInShelves
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(183)))), ((int)(((byte)(214)))));
            this.ClientSize = new System.Drawing.Size(1000, 639);
            this.Name = "FrmInShelves";
            this.Text = "上架作业（通用版）";
            this.Load += new System.EventHandler(this.FrmInShelves_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.GrpboxMain.ResumeLayout(false);
            this.GrpboxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oparadate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.GrpboxPdList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
