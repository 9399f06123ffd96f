namespace GalteZo.Store.UI
{
    partial class FrmReiStore
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            this.billno = new MyControls.MyTextBox();
            this.Lbl_billno = new MyControls.MyLabel();
            this.GrpboxMain = new System.Windows.Forms.GroupBox();
            this.sumqty = new MyControls.MyTextBox();
            this.driver = new MyControls.MyComBox();
            this.safer = new MyControls.MyComBox();
            this.workdate = new MyControls.MyDateTimePaicker();
            this.myLabel21 = new MyControls.MyLabel();
            this.EquNo = new MyControls.MyComBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel23 = new MyControls.MyLabel();
            this.memotwo = new MyControls.MyTextBox();
            this.csname = new MyControls.MyTextBox();
            this.indate = new MyControls.MyDateTimePaicker();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.suminformqty = new MyControls.MyTextBox();
            this.myLabel14 = new MyControls.MyLabel();
            this.retriever = new MyControls.MyTextBox();
            this.whsname = new MyControls.MyTextBox();
            this.orderno = new MyControls.MyTextBox();
            this.myLabel11 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.Lbl_indate = new MyControls.MyLabel();
            this.myLabel16 = new MyControls.MyLabel();
            this.myLabel2 = new MyControls.MyLabel();
            this.Btn_Save = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.BillList = new MyControls.MyDataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PdList = new MyControls.MyDataGridView();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.informqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdbatchno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdplaceno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainList = new MyControls.MyDataGridView();
            this.Dgvpdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvpdname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvinformqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvpacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvpacktqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvbatchno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvProdudate = new MyControls.DataGridViewDateTimeColumn();
            this.Link = new System.Windows.Forms.DataGridViewImageColumn();
            this.Dgvremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvsortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvunitvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvunitnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvunitgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InstoreID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ifbatchno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qualitydays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ifquality = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trackid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrpboxPdList = new System.Windows.Forms.GroupBox();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.PanrentPanel.SuspendLayout();
            this.GrpboxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.GrpboxPdList.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.TxtSearch);
            this.PanrentPanel.Controls.Add(this.BillList);
            this.PanrentPanel.Controls.Add(this.PdList);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Controls.Add(this.GrpboxMain);
            this.PanrentPanel.Controls.Add(this.GrpboxPdList);
            this.PanrentPanel.Size = new System.Drawing.Size(994, 610);
            // 
            // billno
            // 
            this.billno.Location = new System.Drawing.Point(80, 16);
            this.billno.Name = "billno";
            this.billno.Number = false;
            this.billno.ReadOnly = true;
            this.billno.Size = new System.Drawing.Size(166, 21);
            this.billno.TabIndex = 0;
            // 
            // Lbl_billno
            // 
            this.Lbl_billno.AutoSize = true;
            this.Lbl_billno.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_billno.Location = new System.Drawing.Point(5, 18);
            this.Lbl_billno.Name = "Lbl_billno";
            this.Lbl_billno.ShowBordColor = false;
            this.Lbl_billno.Size = new System.Drawing.Size(71, 12);
            this.Lbl_billno.TabIndex = 1;
            this.Lbl_billno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GrpboxMain
            // 
            this.GrpboxMain.Controls.Add(this.sumqty);
            this.GrpboxMain.Controls.Add(this.driver);
            this.GrpboxMain.Controls.Add(this.safer);
            this.GrpboxMain.Controls.Add(this.workdate);
            this.GrpboxMain.Controls.Add(this.myLabel21);
            this.GrpboxMain.Controls.Add(this.EquNo);
            this.GrpboxMain.Controls.Add(this.myLabel13);
            this.GrpboxMain.Controls.Add(this.myLabel1);
            this.GrpboxMain.Controls.Add(this.myLabel23);
            this.GrpboxMain.Controls.Add(this.memotwo);
            this.GrpboxMain.Controls.Add(this.csname);
            this.GrpboxMain.Controls.Add(this.indate);
            this.GrpboxMain.Controls.Add(this.myLabel6);
            this.GrpboxMain.Controls.Add(this.myLabel3);
            this.GrpboxMain.Controls.Add(this.suminformqty);
            this.GrpboxMain.Controls.Add(this.myLabel14);
            this.GrpboxMain.Controls.Add(this.retriever);
            this.GrpboxMain.Controls.Add(this.whsname);
            this.GrpboxMain.Controls.Add(this.orderno);
            this.GrpboxMain.Controls.Add(this.myLabel11);
            this.GrpboxMain.Controls.Add(this.myLabel4);
            this.GrpboxMain.Controls.Add(this.Lbl_indate);
            this.GrpboxMain.Controls.Add(this.myLabel16);
            this.GrpboxMain.Controls.Add(this.myLabel2);
            this.GrpboxMain.Controls.Add(this.billno);
            this.GrpboxMain.Controls.Add(this.Lbl_billno);
            this.GrpboxMain.Location = new System.Drawing.Point(8, 5);
            this.GrpboxMain.Name = "GrpboxMain";
            this.GrpboxMain.Size = new System.Drawing.Size(978, 138);
            this.GrpboxMain.TabIndex = 0;
            this.GrpboxMain.TabStop = false;
            // 
            // sumqty
            // 
            this.sumqty.Location = new System.Drawing.Point(567, 45);
            this.sumqty.Name = "sumqty";
            this.sumqty.Number = false;
            this.sumqty.ReadOnly = true;
            this.sumqty.Size = new System.Drawing.Size(168, 21);
            this.sumqty.TabIndex = 100;
            this.sumqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // driver
            // 
            this.driver.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.driver.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.driver.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.driver.Dt = null;
            this.driver.FormattingEnabled = true;
            this.driver.IsExists = false;
            this.driver.ItemHeight = 15;
            this.driver.Location = new System.Drawing.Point(333, 74);
            this.driver.Name = "driver";
            this.driver.PopAutosize = true;
            this.driver.Size = new System.Drawing.Size(154, 21);
            this.driver.TabIndex = 60;
            this.driver.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // safer
            // 
            this.safer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.safer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.safer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.safer.Dt = null;
            this.safer.FormattingEnabled = true;
            this.safer.IsExists = false;
            this.safer.ItemHeight = 15;
            this.safer.Location = new System.Drawing.Point(80, 74);
            this.safer.Name = "safer";
            this.safer.PopAutosize = true;
            this.safer.Size = new System.Drawing.Size(166, 21);
            this.safer.TabIndex = 50;
            this.safer.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // workdate
            // 
            this.workdate.AutoAdvance = true;
            this.workdate.AutoSelectDate = true;
            this.workdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.workdate.ButtonDropDown.Visible = true;
            this.workdate.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.workdate.DisabledForeColor = System.Drawing.Color.Black;
            this.workdate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.workdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.workdate.Location = new System.Drawing.Point(567, 74);
            this.workdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.workdate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.workdate.MonthCalendar.ClearButtonVisible = true;
            this.workdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.workdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.workdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.workdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.workdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.workdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.workdate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.workdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.workdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.workdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.workdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.workdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.workdate.MonthCalendar.TodayButtonVisible = true;
            this.workdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.workdate.Name = "workdate";
            this.workdate.Size = new System.Drawing.Size(168, 21);
            this.workdate.TabIndex = 70;
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.BackColor = System.Drawing.Color.Transparent;
            this.myLabel21.Location = new System.Drawing.Point(495, 77);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.ShowBordColor = false;
            this.myLabel21.Size = new System.Drawing.Size(59, 12);
            this.myLabel21.TabIndex = 114;
            this.myLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EquNo
            // 
            this.EquNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.EquNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EquNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.EquNo.Dt = null;
            this.EquNo.ForeColor = System.Drawing.Color.Black;
            this.EquNo.FormattingEnabled = true;
            this.EquNo.IsExists = false;
            this.EquNo.ItemHeight = 15;
            this.EquNo.Location = new System.Drawing.Point(811, 74);
            this.EquNo.Name = "EquNo";
            this.EquNo.PopAutosize = true;
            this.EquNo.Size = new System.Drawing.Size(161, 21);
            this.EquNo.TabIndex = 80;
            this.EquNo.Enter += new System.EventHandler(this.Combox_Enter);
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(259, 77);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(59, 12);
            this.myLabel13.TabIndex = 112;
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(5, 77);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 113;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.BackColor = System.Drawing.Color.Transparent;
            this.myLabel23.ForeColor = System.Drawing.Color.Black;
            this.myLabel23.Location = new System.Drawing.Point(748, 77);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.ShowBordColor = false;
            this.myLabel23.Size = new System.Drawing.Size(59, 12);
            this.myLabel23.TabIndex = 111;
            this.myLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memotwo
            // 
            this.memotwo.Location = new System.Drawing.Point(80, 105);
            this.memotwo.Name = "memotwo";
            this.memotwo.Number = false;
            this.memotwo.Size = new System.Drawing.Size(892, 21);
            this.memotwo.TabIndex = 90;
            // 
            // csname
            // 
            this.csname.Location = new System.Drawing.Point(80, 45);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.ReadOnly = true;
            this.csname.Size = new System.Drawing.Size(166, 21);
            this.csname.TabIndex = 40;
            // 
            // indate
            // 
            this.indate.AutoAdvance = true;
            this.indate.AutoSelectDate = true;
            this.indate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.indate.ButtonDropDown.Visible = true;
            this.indate.CustomFormat = "yyyy-MM-dd";
            this.indate.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.indate.DisabledForeColor = System.Drawing.Color.Black;
            this.indate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.indate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.indate.Location = new System.Drawing.Point(811, 16);
            this.indate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.indate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.indate.MonthCalendar.ClearButtonVisible = true;
            this.indate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.indate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.indate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.indate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.indate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.indate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.indate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.indate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.indate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.indate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.indate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.indate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.indate.MonthCalendar.TodayButtonVisible = true;
            this.indate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.indate.Name = "indate";
            this.indate.Size = new System.Drawing.Size(161, 21);
            this.indate.TabIndex = 30;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(259, 47);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(71, 12);
            this.myLabel6.TabIndex = 1;
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(495, 18);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 1;
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // suminformqty
            // 
            this.suminformqty.Location = new System.Drawing.Point(333, 45);
            this.suminformqty.Name = "suminformqty";
            this.suminformqty.Number = false;
            this.suminformqty.ReadOnly = true;
            this.suminformqty.Size = new System.Drawing.Size(154, 21);
            this.suminformqty.TabIndex = 100;
            this.suminformqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.Location = new System.Drawing.Point(495, 47);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowBordColor = false;
            this.myLabel14.Size = new System.Drawing.Size(71, 12);
            this.myLabel14.TabIndex = 1;
            this.myLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // retriever
            // 
            this.retriever.Location = new System.Drawing.Point(811, 45);
            this.retriever.Name = "retriever";
            this.retriever.Number = false;
            this.retriever.ReadOnly = true;
            this.retriever.Size = new System.Drawing.Size(161, 21);
            this.retriever.TabIndex = 10;
            // 
            // whsname
            // 
            this.whsname.Location = new System.Drawing.Point(567, 16);
            this.whsname.Name = "whsname";
            this.whsname.Number = false;
            this.whsname.ReadOnly = true;
            this.whsname.Size = new System.Drawing.Size(168, 21);
            this.whsname.TabIndex = 10;
            // 
            // orderno
            // 
            this.orderno.Location = new System.Drawing.Point(333, 16);
            this.orderno.Name = "orderno";
            this.orderno.Number = false;
            this.orderno.ReadOnly = true;
            this.orderno.Size = new System.Drawing.Size(154, 21);
            this.orderno.TabIndex = 10;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.Location = new System.Drawing.Point(748, 47);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowBordColor = false;
            this.myLabel11.Size = new System.Drawing.Size(59, 12);
            this.myLabel11.TabIndex = 1;
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(5, 107);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 1;
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_indate
            // 
            this.Lbl_indate.AutoSize = true;
            this.Lbl_indate.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_indate.Location = new System.Drawing.Point(748, 18);
            this.Lbl_indate.Name = "Lbl_indate";
            this.Lbl_indate.ShowBordColor = false;
            this.Lbl_indate.Size = new System.Drawing.Size(59, 12);
            this.Lbl_indate.TabIndex = 1;
            this.Lbl_indate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.Location = new System.Drawing.Point(5, 47);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(59, 12);
            this.myLabel16.TabIndex = 1;
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(259, 18);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.Location = new System.Drawing.Point(819, 570);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(78, 25);
            this.Btn_Save.TabIndex = 500;
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(902, 570);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(76, 25);
            this.Btn_Close.TabIndex = 600;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // BillList
            // 
            this.BillList.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BillList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.BillList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.BillList.BackgroundColor = System.Drawing.Color.White;
            this.BillList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.BillList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.BillList.ColumnHeadersHeight = 22;
            this.BillList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.BillList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17});
            this.BillList.GridColor = System.Drawing.Color.Silver;
            this.BillList.HighlightSelectedColumnHeaders = false;
            this.BillList.IsShowMenu = true;
            this.BillList.Location = new System.Drawing.Point(17, 623);
            this.BillList.MultiSelect = false;
            this.BillList.Name = "BillList";
            this.BillList.PaintEnhancedSelection = false;
            this.BillList.ReadOnly = true;
            this.BillList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.BillList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.BillList.RowHeadersWidth = 40;
            this.BillList.Roworder = true;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.BillList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.BillList.RowTemplate.Height = 21;
            this.BillList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.BillList.Size = new System.Drawing.Size(280, 98);
            this.BillList.TabIndex = 602;
            this.BillList.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "orderno";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn5.FillWeight = 40F;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 90;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "whsname";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn11.FillWeight = 70F;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "indate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Format = "yyyy-MM-dd";
            dataGridViewCellStyle7.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 90;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 80;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 60;
            // 
            // dataGridViewTextBoxColumn16
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 70;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 160;
            // 
            // PdList
            // 
            this.PdList.AllowUserToAddRows = false;
            this.PdList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.PdList.BackgroundColor = System.Drawing.Color.White;
            this.PdList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.PdList.ColumnHeadersHeight = 22;
            this.PdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.PdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.informqty,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn26,
            this.Column5,
            this.dataGridViewTextBoxColumn28,
            this.pdbatchno,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.pdplaceno,
            this.dataGridViewTextBoxColumn29});
            this.PdList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.PdList.GridColor = System.Drawing.Color.Silver;
            this.PdList.HighlightSelectedColumnHeaders = false;
            this.PdList.IsShowMenu = true;
            this.PdList.Location = new System.Drawing.Point(316, 624);
            this.PdList.MultiSelect = false;
            this.PdList.Name = "PdList";
            this.PdList.PaintEnhancedSelection = false;
            this.PdList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PdList.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.PdList.RowHeadersWidth = 40;
            this.PdList.Roworder = true;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            this.PdList.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.PdList.RowTemplate.Height = 21;
            this.PdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PdList.Size = new System.Drawing.Size(257, 98);
            this.PdList.TabIndex = 603;
            this.PdList.Visible = false;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.FillWeight = 70F;
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn18.Width = 90;
            // 
            // dataGridViewTextBoxColumn19
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.Format = "yyyy-MM-dd";
            dataGridViewCellStyle13.NullValue = null;
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn19.FillWeight = 50F;
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn19.Width = 90;
            // 
            // dataGridViewTextBoxColumn20
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn20.FillWeight = 40F;
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn20.Width = 80;
            // 
            // informqty
            // 
            this.informqty.DataPropertyName = "informqty";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.NullValue = null;
            this.informqty.DefaultCellStyle = dataGridViewCellStyle15;
            this.informqty.Name = "informqty";
            this.informqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.informqty.Width = 80;
            // 
            // dataGridViewTextBoxColumn22
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn22.Width = 70;
            // 
            // dataGridViewTextBoxColumn26
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn26.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn26.Width = 60;
            // 
            // Column5
            // 
            this.Column5.Name = "Column5";
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            // 
            // pdbatchno
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.pdbatchno.DefaultCellStyle = dataGridViewCellStyle18;
            this.pdbatchno.FillWeight = 70F;
            this.pdbatchno.Name = "pdbatchno";
            this.pdbatchno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pdbatchno.Width = 78;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "netweight";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.NullValue = null;
            this.dataGridViewTextBoxColumn23.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn23.Width = 70;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "grossweight";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.NullValue = null;
            this.dataGridViewTextBoxColumn24.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn24.Width = 70;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "vol";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.NullValue = null;
            this.dataGridViewTextBoxColumn25.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn25.Width = 70;
            // 
            // pdplaceno
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.Info;
            this.pdplaceno.DefaultCellStyle = dataGridViewCellStyle22;
            this.pdplaceno.FillWeight = 50F;
            this.pdplaceno.Name = "pdplaceno";
            this.pdplaceno.ReadOnly = true;
            this.pdplaceno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pdplaceno.Width = 90;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Dgvpdno,
            this.Dgvpdname,
            this.Dgvspec,
            this.Dgvinformqty,
            this.Dgvqty,
            this.Dgvpacktype,
            this.Dgvnetweight,
            this.Dgvgrossweight,
            this.Dgvvol,
            this.Dgvpacktqty,
            this.Dgvbatchno,
            this.DgvProdudate,
            this.Link,
            this.Dgvremark,
            this.Dgvamt,
            this.Dgvsortno,
            this.Dgvunitvol,
            this.Dgvunitnetweight,
            this.Dgvunitgrossweight,
            this.InstoreID,
            this.ifbatchno,
            this.qualitydays,
            this.ifquality,
            this.sortno,
            this.isdel,
            this.trackid,
            this.Dgvprc,
            this.validate});
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle25;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(974, 403);
            this.MainList.TabIndex = 21;
            this.MainList.TabStop = false;
            this.MainList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellClick);
            // 
            // Dgvpdno
            // 
            this.Dgvpdno.DataPropertyName = "pdno";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dgvpdno.DefaultCellStyle = dataGridViewCellStyle26;
            this.Dgvpdno.FillWeight = 80F;
            this.Dgvpdno.Name = "Dgvpdno";
            this.Dgvpdno.ReadOnly = true;
            this.Dgvpdno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvpdname
            // 
            this.Dgvpdname.DataPropertyName = "pdname";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle27.Format = "yyyy-MM-dd";
            dataGridViewCellStyle27.NullValue = null;
            this.Dgvpdname.DefaultCellStyle = dataGridViewCellStyle27;
            this.Dgvpdname.FillWeight = 110F;
            this.Dgvpdname.Name = "Dgvpdname";
            this.Dgvpdname.ReadOnly = true;
            this.Dgvpdname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvspec
            // 
            this.Dgvspec.DataPropertyName = "spec";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dgvspec.DefaultCellStyle = dataGridViewCellStyle28;
            this.Dgvspec.FillWeight = 120F;
            this.Dgvspec.Name = "Dgvspec";
            this.Dgvspec.ReadOnly = true;
            this.Dgvspec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvinformqty
            // 
            this.Dgvinformqty.DataPropertyName = "informqty";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dgvinformqty.DefaultCellStyle = dataGridViewCellStyle29;
            this.Dgvinformqty.FillWeight = 70F;
            this.Dgvinformqty.Name = "Dgvinformqty";
            this.Dgvinformqty.ReadOnly = true;
            // 
            // Dgvqty
            // 
            this.Dgvqty.DataPropertyName = "qty";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle30.NullValue = null;
            this.Dgvqty.DefaultCellStyle = dataGridViewCellStyle30;
            this.Dgvqty.FillWeight = 70F;
            this.Dgvqty.Name = "Dgvqty";
            this.Dgvqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvpacktype
            // 
            this.Dgvpacktype.DataPropertyName = "packtype";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dgvpacktype.DefaultCellStyle = dataGridViewCellStyle31;
            this.Dgvpacktype.FillWeight = 50F;
            this.Dgvpacktype.Name = "Dgvpacktype";
            this.Dgvpacktype.ReadOnly = true;
            this.Dgvpacktype.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgvpacktype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvnetweight
            // 
            this.Dgvnetweight.DataPropertyName = "netweight";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle32.NullValue = null;
            this.Dgvnetweight.DefaultCellStyle = dataGridViewCellStyle32;
            this.Dgvnetweight.FillWeight = 60F;
            this.Dgvnetweight.Name = "Dgvnetweight";
            this.Dgvnetweight.ReadOnly = true;
            this.Dgvnetweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dgvgrossweight
            // 
            this.Dgvgrossweight.DataPropertyName = "grossweight";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.NullValue = null;
            this.Dgvgrossweight.DefaultCellStyle = dataGridViewCellStyle33;
            this.Dgvgrossweight.FillWeight = 60F;
            this.Dgvgrossweight.Name = "Dgvgrossweight";
            this.Dgvgrossweight.ReadOnly = true;
            this.Dgvgrossweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvgrossweight.Visible = false;
            // 
            // Dgvvol
            // 
            this.Dgvvol.DataPropertyName = "vol";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.NullValue = null;
            this.Dgvvol.DefaultCellStyle = dataGridViewCellStyle34;
            this.Dgvvol.FillWeight = 60F;
            this.Dgvvol.Name = "Dgvvol";
            this.Dgvvol.ReadOnly = true;
            this.Dgvvol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvvol.Visible = false;
            // 
            // Dgvpacktqty
            // 
            this.Dgvpacktqty.DataPropertyName = "packtqty";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Dgvpacktqty.DefaultCellStyle = dataGridViewCellStyle35;
            this.Dgvpacktqty.Name = "Dgvpacktqty";
            this.Dgvpacktqty.ReadOnly = true;
            this.Dgvpacktqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvpacktqty.Visible = false;
            // 
            // Dgvbatchno
            // 
            this.Dgvbatchno.DataPropertyName = "batchno";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Dgvbatchno.DefaultCellStyle = dataGridViewCellStyle36;
            this.Dgvbatchno.FillWeight = 70F;
            this.Dgvbatchno.Name = "Dgvbatchno";
            this.Dgvbatchno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DgvProdudate
            // 
            this.DgvProdudate.DataPropertyName = "produdate";
            dataGridViewCellStyle37.Format = "yyyy-MM-dd";
            this.DgvProdudate.DefaultCellStyle = dataGridViewCellStyle37;
            this.DgvProdudate.FillWeight = 68F;
            this.DgvProdudate.Name = "DgvProdudate";
            this.DgvProdudate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvProdudate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Link
            // 
            this.Link.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Link.Name = "Link";
            this.Link.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Link.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Link.Width = 36;
            // 
            // Dgvremark
            // 
            this.Dgvremark.Name = "Dgvremark";
            this.Dgvremark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvremark.Visible = false;
            // 
            // Dgvamt
            // 
            this.Dgvamt.DataPropertyName = "amt";
            this.Dgvamt.Name = "Dgvamt";
            this.Dgvamt.Visible = false;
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
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.NullValue = null;
            this.Dgvunitvol.DefaultCellStyle = dataGridViewCellStyle38;
            this.Dgvunitvol.FillWeight = 50F;
            this.Dgvunitvol.Name = "Dgvunitvol";
            this.Dgvunitvol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvunitvol.Visible = false;
            // 
            // Dgvunitnetweight
            // 
            this.Dgvunitnetweight.DataPropertyName = "unitnetweight";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.NullValue = null;
            this.Dgvunitnetweight.DefaultCellStyle = dataGridViewCellStyle39;
            this.Dgvunitnetweight.Name = "Dgvunitnetweight";
            this.Dgvunitnetweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvunitnetweight.Visible = false;
            // 
            // Dgvunitgrossweight
            // 
            this.Dgvunitgrossweight.DataPropertyName = "unitgrossweight";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.NullValue = null;
            this.Dgvunitgrossweight.DefaultCellStyle = dataGridViewCellStyle40;
            this.Dgvunitgrossweight.FillWeight = 70F;
            this.Dgvunitgrossweight.Name = "Dgvunitgrossweight";
            this.Dgvunitgrossweight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dgvunitgrossweight.Visible = false;
            // 
            // InstoreID
            // 
            this.InstoreID.DataPropertyName = "InstoreID";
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
            // qualitydays
            // 
            this.qualitydays.DataPropertyName = "qualitydays";
            this.qualitydays.HeaderText = "qualitydays";
            this.qualitydays.Name = "qualitydays";
            this.qualitydays.Visible = false;
            // 
            // ifquality
            // 
            this.ifquality.DataPropertyName = "ifquality";
            this.ifquality.HeaderText = "ifquality";
            this.ifquality.Name = "ifquality";
            this.ifquality.Visible = false;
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
            this.Dgvprc.HeaderText = "Dgvprc";
            this.Dgvprc.Name = "Dgvprc";
            this.Dgvprc.Visible = false;
            // 
            // validate
            // 
            this.validate.DataPropertyName = "validate";
            this.validate.HeaderText = "validate";
            this.validate.Name = "validate";
            this.validate.Visible = false;
            // 
            // GrpboxPdList
            // 
            this.GrpboxPdList.Controls.Add(this.MainList);
            this.GrpboxPdList.Location = new System.Drawing.Point(8, 142);
            this.GrpboxPdList.Name = "GrpboxPdList";
            this.GrpboxPdList.Size = new System.Drawing.Size(978, 418);
            this.GrpboxPdList.TabIndex = 1;
            this.GrpboxPdList.TabStop = false;
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.DarkGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Location = new System.Drawing.Point(11, 571);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(243, 24);
            this.TxtSearch.TabIndex = 609;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // FrmReiStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(183)))), ((int)(((byte)(214)))));
            this.ClientSize = new System.Drawing.Size(1000, 639);
            this.Name = "FrmReiStore";
            this.Load += new System.EventHandler(this.FrmReiStore_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.GrpboxMain.ResumeLayout(false);
            this.GrpboxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.GrpboxPdList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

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
        private MyControls.MyLabel Lbl_indate;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyTextBox sumqty;
        private MyControls.MyLabel myLabel14;
        private MyControls.MyDataGridView BillList;
        public MyControls.MyDataGridView PdList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn informqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdbatchno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdplaceno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private MyControls.MyDateTimePaicker indate;
        private System.Windows.Forms.GroupBox GrpboxPdList;
        public MyControls.MyDataGridView MainList;
        private MyControls.MyLabel myLabel11;
        private MyControls.MyTextBox whsname;
        private MyControls.MyTextBox suminformqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpdno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpdname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvspec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvinformqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpacktype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvpacktqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvbatchno;
        private MyControls.DataGridViewDateTimeColumn DgvProdudate;
        private System.Windows.Forms.DataGridViewImageColumn Link;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvremark;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvsortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvunitvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvunitnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvunitgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstoreID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ifbatchno;
        private System.Windows.Forms.DataGridViewTextBoxColumn qualitydays;
        private System.Windows.Forms.DataGridViewTextBoxColumn ifquality;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdel;
        private System.Windows.Forms.DataGridViewTextBoxColumn trackid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvprc;
        private System.Windows.Forms.DataGridViewTextBoxColumn validate;
        private MyControls.MyComBox driver;
        private MyControls.MyComBox safer;
        private MyControls.MyDateTimePaicker workdate;
        private MyControls.MyLabel myLabel21;
        private MyControls.MyComBox EquNo;
        private MyControls.MyLabel myLabel13;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyLabel myLabel23;
        private MyControls.MyTextBox memotwo;
        private MyControls.MyLabel myLabel4;
        private MyControls.WatermarkSearchBox TxtSearch;
        private MyControls.MyTextBox retriever;
    }
}
