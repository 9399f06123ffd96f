namespace GalteZo.Financia.UI
{
    partial class FrmSelectCheckFee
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectCheckFee));
            this.myLabel1 = new MyControls.MyLabel();
            this.Feename = new MyControls.MyTextBox();
            this.Btn_OK = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.myLabel2 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.Btn_FindFee = new MyControls.MyFlatButton();
            this.Bedate = new MyControls.MyDateTimePaicker();
            this.eddate = new MyControls.MyDateTimePaicker();
            this.storetype = new MyControls.MyComBox();
            this.myLabel12 = new MyControls.MyLabel();
            this.myLabel4 = new MyControls.MyLabel();
            this.port = new MyControls.MyComBox();
            this.myLabel5 = new MyControls.MyLabel();
            this.conveyancetype = new MyControls.MyComBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.supervisetype = new MyControls.MyComBox();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bedate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eddate)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.supervisetype);
            this.PanrentPanel.Controls.Add(this.myLabel6);
            this.PanrentPanel.Controls.Add(this.port);
            this.PanrentPanel.Controls.Add(this.conveyancetype);
            this.PanrentPanel.Controls.Add(this.myLabel4);
            this.PanrentPanel.Controls.Add(this.myLabel5);
            this.PanrentPanel.Controls.Add(this.storetype);
            this.PanrentPanel.Controls.Add(this.myLabel12);
            this.PanrentPanel.Controls.Add(this.eddate);
            this.PanrentPanel.Controls.Add(this.Bedate);
            this.PanrentPanel.Controls.Add(this.Btn_FindFee);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_OK);
            this.PanrentPanel.Controls.Add(this.Feename);
            this.PanrentPanel.Controls.Add(this.myLabel3);
            this.PanrentPanel.Controls.Add(this.myLabel2);
            this.PanrentPanel.Controls.Add(this.myLabel1);
            this.PanrentPanel.Size = new System.Drawing.Size(469, 192);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(13, 20);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "费用名称：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Feename
            // 
            this.Feename.Border.Class = "TextBoxBorder";
            this.Feename.Location = new System.Drawing.Point(77, 17);
            this.Feename.Name = "Feename";
            this.Feename.Number = false;
            this.Feename.ReadOnly = true;
            this.Feename.Size = new System.Drawing.Size(352, 21);
            this.Feename.TabIndex = 1;
            // 
            // Btn_OK
            // 
            this.Btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.Btn_OK.Location = new System.Drawing.Point(302, 148);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(70, 23);
            this.Btn_OK.TabIndex = 2;
            this.Btn_OK.Text = "确定";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(376, 148);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(70, 23);
            this.Btn_Close.TabIndex = 2;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(13, 113);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "创建日期：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(231, 111);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(35, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "截至：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_FindFee
            // 
            this.Btn_FindFee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_FindFee.AlwaysShowBorder = true;
            this.Btn_FindFee.BackColor = System.Drawing.Color.Transparent;
            this.Btn_FindFee.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_FindFee.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_FindFee.BorderColor = System.Drawing.Color.FromArgb(179, 199, 225);
            this.Btn_FindFee.Image = ((System.Drawing.Image)(resources.GetObject("Btn_FindFee.Image")));
            this.Btn_FindFee.ImageHeight = 16;
            this.Btn_FindFee.ImageWidth = 16;
            this.Btn_FindFee.Location = new System.Drawing.Point(428, 17);
            this.Btn_FindFee.Name = "Btn_FindFee";
            this.Btn_FindFee.RoundStyl = MyControls.MyFlatButton.RoundStyle.None;
            this.Btn_FindFee.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindFee.TabIndex = 582;
            this.Btn_FindFee.TabStop = false;
            this.Btn_FindFee.UseVisualStyleBackColor = false;
            this.Btn_FindFee.Click += new System.EventHandler(this.Btn_FindFee_Click);
            // 
            // Bedate
            // 
            this.Bedate.AutoAdvance = true;
            this.Bedate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Bedate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Bedate.ButtonDropDown.Visible = true;
            this.Bedate.CustomFormat = "yyyy-MM-dd";
            this.Bedate.DisabledBackColor = System.Drawing.Color.White;
            this.Bedate.DisabledForeColor = System.Drawing.Color.Black;
            this.Bedate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
            this.Bedate.ForeColor = System.Drawing.Color.Black;
            this.Bedate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.Bedate.Location = new System.Drawing.Point(75, 111);
            this.Bedate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Bedate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Bedate.MonthCalendar.ClearButtonVisible = true;
            this.Bedate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Bedate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Bedate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Bedate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.SingleLine;
            this.Bedate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Bedate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Bedate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.Bedate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Bedate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Bedate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Bedate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Bedate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Bedate.MonthCalendar.TodayButtonVisible = true;
            this.Bedate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Bedate.Name = "Bedate";
            this.Bedate.Size = new System.Drawing.Size(150, 21);
            this.Bedate.TabIndex = 583;
            // 
            // eddate
            // 
            this.eddate.AutoAdvance = true;
            this.eddate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.eddate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.eddate.ButtonDropDown.Visible = true;
            this.eddate.CustomFormat = "yyyy-MM-dd";
            this.eddate.DisabledBackColor = System.Drawing.Color.White;
            this.eddate.DisabledForeColor = System.Drawing.Color.Black;
            this.eddate.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrows;
            this.eddate.ForeColor = System.Drawing.Color.Black;
            this.eddate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.eddate.Location = new System.Drawing.Point(294, 111);
            this.eddate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.eddate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.eddate.MonthCalendar.ClearButtonVisible = true;
            this.eddate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.eddate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.eddate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.eddate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.SingleLine;
            this.eddate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.eddate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.eddate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.eddate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.eddate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.eddate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.eddate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.eddate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.eddate.MonthCalendar.TodayButtonVisible = true;
            this.eddate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.eddate.Name = "eddate";
            this.eddate.Size = new System.Drawing.Size(155, 21);
            this.eddate.TabIndex = 583;
            // 
            // storetype
            // 
            this.storetype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.storetype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.storetype.DisplayField = "Name";
            this.storetype.DisplayMember = "";
            this.storetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.storetype.Dt = null;
            this.storetype.ForeColor = System.Drawing.Color.Black;
            this.storetype.FormattingEnabled = true;
            this.storetype.IsExists = false;
            this.storetype.ItemHeight = 15;
            this.storetype.Location = new System.Drawing.Point(75, 49);
            this.storetype.Name = "storetype";
            this.storetype.PopAutosize = true;
            this.storetype.SetColName = "Code,Name";
            this.storetype.SetFilterCol = "Code,Name";
            this.storetype.Size = new System.Drawing.Size(150, 21);
            this.storetype.TabIndex = 584;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.ForeColor = System.Drawing.Color.Black;
            this.myLabel12.Location = new System.Drawing.Point(13, 53);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(59, 12);
            this.myLabel12.TabIndex = 585;
            this.myLabel12.Text = "操作模式：";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.ForeColor = System.Drawing.Color.Black;
            this.myLabel4.Location = new System.Drawing.Point(231, 53);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 585;
            this.myLabel4.Text = "监管场所：";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // port
            // 
            this.port.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.port.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.port.DisplayField = "Name";
            this.port.DisplayMember = "";
            this.port.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.port.Dt = null;
            this.port.ForeColor = System.Drawing.Color.Black;
            this.port.FormattingEnabled = true;
            this.port.IsExists = false;
            this.port.ItemHeight = 15;
            this.port.Location = new System.Drawing.Point(294, 49);
            this.port.Name = "port";
            this.port.PopAutosize = true;
            this.port.SetColName = "Code,Name";
            this.port.SetFilterCol = "Code,Name";
            this.port.Size = new System.Drawing.Size(155, 21);
            this.port.TabIndex = 584;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.ForeColor = System.Drawing.Color.Black;
            this.myLabel5.Location = new System.Drawing.Point(13, 83);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(59, 12);
            this.myLabel5.TabIndex = 585;
            this.myLabel5.Text = "运输工具：";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // conveyancetype
            // 
            this.conveyancetype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.conveyancetype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.conveyancetype.DisplayField = "Name";
            this.conveyancetype.DisplayMember = "";
            this.conveyancetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.conveyancetype.Dt = null;
            this.conveyancetype.ForeColor = System.Drawing.Color.Black;
            this.conveyancetype.FormattingEnabled = true;
            this.conveyancetype.IsExists = false;
            this.conveyancetype.ItemHeight = 15;
            this.conveyancetype.Location = new System.Drawing.Point(75, 79);
            this.conveyancetype.Name = "conveyancetype";
            this.conveyancetype.PopAutosize = true;
            this.conveyancetype.SetColName = "Code,Name";
            this.conveyancetype.SetFilterCol = "Code,Name";
            this.conveyancetype.Size = new System.Drawing.Size(150, 21);
            this.conveyancetype.TabIndex = 584;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.ForeColor = System.Drawing.Color.Black;
            this.myLabel6.Location = new System.Drawing.Point(231, 83);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(59, 12);
            this.myLabel6.TabIndex = 585;
            this.myLabel6.Text = "监管方式：";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // supervisetype
            // 
            this.supervisetype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.supervisetype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.supervisetype.DisplayField = "Name";
            this.supervisetype.DisplayMember = "";
            this.supervisetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.supervisetype.Dt = null;
            this.supervisetype.ForeColor = System.Drawing.Color.Black;
            this.supervisetype.FormattingEnabled = true;
            this.supervisetype.IsExists = false;
            this.supervisetype.ItemHeight = 15;
            this.supervisetype.Location = new System.Drawing.Point(294, 79);
            this.supervisetype.Name = "supervisetype";
            this.supervisetype.PopAutosize = true;
            this.supervisetype.SetColName = "Code,Name";
            this.supervisetype.SetFilterCol = "Code,Name";
            this.supervisetype.Size = new System.Drawing.Size(155, 21);
            this.supervisetype.TabIndex = 584;
            // 
            // FrmSelectCheckFee
            // 
            this.AcceptButton = this.Btn_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(471, 219);
            this.MinimizeBox = false;
            this.Name = "FrmSelectCheckFee";
            this.Text = "费用查询条件";
            this.Load += new System.EventHandler(this.FrmSelectCheckFee_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bedate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eddate)).EndInit();
            this.ResumeLayout(false);

        }

        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_OK;
        private MyControls.MyTextBox Feename;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyLabel myLabel3;
        private MyControls.MyLabel myLabel2;
        private MyControls.MyFlatButton Btn_FindFee;
        private MyControls.MyDateTimePaicker Bedate;
        private MyControls.MyDateTimePaicker eddate;
        private MyControls.MyComBox storetype;
        private MyControls.MyLabel myLabel12;
        private MyControls.MyComBox port;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyComBox supervisetype;
        private MyControls.MyLabel myLabel6;
        private MyControls.MyComBox conveyancetype;
        private MyControls.MyLabel myLabel5;
    }
}
