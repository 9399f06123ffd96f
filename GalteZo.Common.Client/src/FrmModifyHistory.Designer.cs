namespace GalteZo.Common.Client
{
    partial class FrmModifyHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModifyHistory));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Lbl_Count = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_All = new MyControls.MyToolStripButton();
            this.Btn_Last = new MyControls.MyToolStripButton();
            this.Btn_Pre = new MyControls.MyToolStripButton();
            this.Btn_Next = new MyControls.MyToolStripButton();
            this.Btn_First = new MyControls.MyToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MainList = new MyControls.MyDataGridView();
            this.smalltype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifytext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OriginalData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrentData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Computername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoveFileid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isretr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.PanTip = new System.Windows.Forms.Panel();
            this.loading = new MyControls.MyLoading();
            this.ShowText = new System.Windows.Forms.Label();
            this.PanrentPanel.SuspendLayout();
            this.MainTool.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.PanTip.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.PanTip);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.MainTool);
            this.PanrentPanel.Size = new System.Drawing.Size(1011, 551);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.toolStripSeparator3,
            this.Lbl_Count,
            this.toolStripSeparator,
            this.Btn_All,
            this.Btn_Last,
            this.Btn_Pre,
            this.Btn_Next,
            this.Btn_First});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(1011, 31);
            this.MainTool.TabIndex = 38;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(67, 28);
            this.Btn_Close.Text = "";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Size = new System.Drawing.Size(67, 28);
            this.Btn_Out.Text = "";
            this.Btn_Out.ToolTipText = "";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // Lbl_Count
            // 
            this.Lbl_Count.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Lbl_Count.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_Count.Name = "Lbl_Count";
            this.Lbl_Count.Size = new System.Drawing.Size(89, 28);
            this.Lbl_Count.Text = "";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 31);
            // 
            // Btn_All
            // 
            this.Btn_All.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_All.Enabled = false;
            this.Btn_All.Image = ((System.Drawing.Image)(resources.GetObject("Btn_All.Image")));
            this.Btn_All.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_All.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_All.Name = "Btn_All";
            this.Btn_All.Size = new System.Drawing.Size(49, 28);
            this.Btn_All.Text = "";
            this.Btn_All.ToolTipText = "";
            this.Btn_All.Click += new System.EventHandler(this.myToolStripButton1_Click);
            // 
            // Btn_Last
            // 
            this.Btn_Last.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Last.Enabled = false;
            this.Btn_Last.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Last.Image")));
            this.Btn_Last.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Last.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Last.Name = "Btn_Last";
            this.Btn_Last.Size = new System.Drawing.Size(73, 28);
            this.Btn_Last.Text = "";
            this.Btn_Last.ToolTipText = "";
            this.Btn_Last.Click += new System.EventHandler(this.Btn_Last_Click);
            // 
            // Btn_Pre
            // 
            this.Btn_Pre.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Pre.Enabled = false;
            this.Btn_Pre.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Pre.Image")));
            this.Btn_Pre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Pre.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Pre.Name = "Btn_Pre";
            this.Btn_Pre.Size = new System.Drawing.Size(73, 28);
            this.Btn_Pre.Text = "";
            this.Btn_Pre.ToolTipText = "";
            this.Btn_Pre.Click += new System.EventHandler(this.Btn_Pre_Click);
            // 
            // Btn_Next
            // 
            this.Btn_Next.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Next.Enabled = false;
            this.Btn_Next.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Next.Image")));
            this.Btn_Next.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Next.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Next.Name = "Btn_Next";
            this.Btn_Next.Size = new System.Drawing.Size(73, 28);
            this.Btn_Next.Text = "";
            this.Btn_Next.ToolTipText = "";
            this.Btn_Next.Click += new System.EventHandler(this.Btn_Next_Click);
            // 
            // Btn_First
            // 
            this.Btn_First.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_First.Enabled = false;
            this.Btn_First.Image = ((System.Drawing.Image)(resources.GetObject("Btn_First.Image")));
            this.Btn_First.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_First.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_First.Name = "Btn_First";
            this.Btn_First.Size = new System.Drawing.Size(73, 28);
            this.Btn_First.Text = "";
            this.Btn_First.ToolTipText = "";
            this.Btn_First.Click += new System.EventHandler(this.Btn_First_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Location = new System.Drawing.Point(5, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1001, 514);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.smalltype,
            this.sortno,
            this.modifytext,
            this.OriginalData,
            this.CurrentData,
            this.ModifiedCount,
            this.ModifiedTime,
            this.ModifiedUser,
            this.Computername,
            this.memo,
            this.MoveFileid,
            this.storeid,
            this.customsid,
            this.isretr});
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsSort = true;
            this.MainList.Location = new System.Drawing.Point(1, 6);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(997, 504);
            this.MainList.TabIndex = 13;
            // 
            // smalltype
            // 
            this.smalltype.DataPropertyName = "smalltype";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.smalltype.DefaultCellStyle = dataGridViewCellStyle4;
            this.smalltype.HeaderText = "";
            this.smalltype.Name = "smalltype";
            this.smalltype.ReadOnly = true;
            this.smalltype.Width = 88;
            // 
            // sortno
            // 
            this.sortno.DataPropertyName = "sortno";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sortno.DefaultCellStyle = dataGridViewCellStyle5;
            this.sortno.HeaderText = "";
            this.sortno.Name = "sortno";
            this.sortno.ReadOnly = true;
            this.sortno.Width = 45;
            // 
            // modifytext
            // 
            this.modifytext.DataPropertyName = "modifytext";
            this.modifytext.HeaderText = "";
            this.modifytext.Name = "modifytext";
            this.modifytext.ReadOnly = true;
            this.modifytext.Width = 110;
            // 
            // OriginalData
            // 
            this.OriginalData.DataPropertyName = "OriginalData";
            this.OriginalData.HeaderText = "";
            this.OriginalData.Name = "OriginalData";
            this.OriginalData.ReadOnly = true;
            this.OriginalData.Width = 158;
            // 
            // CurrentData
            // 
            this.CurrentData.DataPropertyName = "CurrentData";
            this.CurrentData.HeaderText = "";
            this.CurrentData.Name = "CurrentData";
            this.CurrentData.ReadOnly = true;
            this.CurrentData.Width = 158;
            // 
            // ModifiedCount
            // 
            this.ModifiedCount.DataPropertyName = "ModifiedCount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ModifiedCount.DefaultCellStyle = dataGridViewCellStyle6;
            this.ModifiedCount.HeaderText = "";
            this.ModifiedCount.Name = "ModifiedCount";
            this.ModifiedCount.Width = 58;
            // 
            // ModifiedTime
            // 
            this.ModifiedTime.DataPropertyName = "ModifiedTime";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "";
            this.ModifiedTime.DefaultCellStyle = dataGridViewCellStyle7;
            this.ModifiedTime.HeaderText = "";
            this.ModifiedTime.Name = "ModifiedTime";
            this.ModifiedTime.ReadOnly = true;
            this.ModifiedTime.Width = 130;
            // 
            // ModifiedUser
            // 
            this.ModifiedUser.DataPropertyName = "ModifiedUser";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ModifiedUser.DefaultCellStyle = dataGridViewCellStyle8;
            this.ModifiedUser.FillWeight = 22.03715F;
            this.ModifiedUser.HeaderText = "";
            this.ModifiedUser.Name = "ModifiedUser";
            this.ModifiedUser.ReadOnly = true;
            // 
            // Computername
            // 
            this.Computername.DataPropertyName = "Computername";
            this.Computername.HeaderText = "";
            this.Computername.Name = "Computername";
            // 
            // memo
            // 
            this.memo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.memo.FillWeight = 664.9798F;
            this.memo.HeaderText = "";
            this.memo.Name = "memo";
            this.memo.ReadOnly = true;
            // 
            // MoveFileid
            // 
            this.MoveFileid.DataPropertyName = "MoveFileid";
            this.MoveFileid.HeaderText = "MoveFileid";
            this.MoveFileid.Name = "MoveFileid";
            this.MoveFileid.Visible = false;
            // 
            // storeid
            // 
            this.storeid.DataPropertyName = "storeid";
            this.storeid.HeaderText = "storeid";
            this.storeid.Name = "storeid";
            this.storeid.Visible = false;
            // 
            // customsid
            // 
            this.customsid.DataPropertyName = "customsid";
            this.customsid.HeaderText = "customsid";
            this.customsid.Name = "customsid";
            this.customsid.Visible = false;
            // 
            // isretr
            // 
            this.isretr.DataPropertyName = "isretr";
            this.isretr.HeaderText = "isretr";
            this.isretr.Name = "isretr";
            this.isretr.Visible = false;
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // PanTip
            // 
            this.PanTip.Controls.Add(this.loading);
            this.PanTip.Controls.Add(this.ShowText);
            this.PanTip.Location = new System.Drawing.Point(5, 2);
            this.PanTip.Name = "PanTip";
            this.PanTip.Size = new System.Drawing.Size(269, 25);
            this.PanTip.TabIndex = 40;
            // 
            // loading
            // 
            this.loading.Active = false;
            this.loading.BackColor = System.Drawing.Color.Transparent;
            this.loading.Color = System.Drawing.Color.DarkOrange;
            this.loading.InnerCircleRadius = 6;
            this.loading.Location = new System.Drawing.Point(3, 3);
            this.loading.Name = "loading";
            this.loading.NumberSpoke = 9;
            this.loading.OuterCircleRadius = 7;
            this.loading.RotationSpeed = 58;
            this.loading.Size = new System.Drawing.Size(22, 18);
            this.loading.SpokeThickness = 4;
            this.loading.StylePreset = MyControls.MyLoading.StylePresets.Firefox;
            this.loading.TabIndex = 23;
            this.loading.Text = "";
            this.loading.Visible = false;
            // 
            // ShowText
            // 
            this.ShowText.BackColor = System.Drawing.Color.Transparent;
            this.ShowText.ForeColor = System.Drawing.Color.Black;
            this.ShowText.Location = new System.Drawing.Point(30, 5);
            this.ShowText.Name = "ShowText";
            this.ShowText.Size = new System.Drawing.Size(198, 14);
            this.ShowText.TabIndex = 24;
            this.ShowText.Text = "";
            this.ShowText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmModifyHistory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1013, 578);
            this.IsResize = true;
            this.MaximizeBox = true;
            this.Name = "FrmModifyHistory";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmModifyHistory_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.PanTip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private MyControls.MyToolStripButton Btn_Out;
        private MyControls.MyToolStripButton Btn_Last;
        private MyControls.MyToolStripButton Btn_First;
        private MyControls.MyToolStripButton Btn_Next;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private MyControls.MyToolStripButton Btn_Pre;
        private System.Windows.Forms.ToolStripLabel Lbl_Count;
        private System.Windows.Forms.GroupBox groupBox1;
        public MyControls.MyDataGridView MainList;
        private System.ComponentModel.BackgroundWorker MyWork;
        private System.Windows.Forms.Panel PanTip;
        private MyControls.MyLoading loading;
        private System.Windows.Forms.Label ShowText;
        private System.Windows.Forms.DataGridViewTextBoxColumn smalltype;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortno;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifytext;
        private System.Windows.Forms.DataGridViewTextBoxColumn OriginalData;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifiedCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifiedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifiedUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn Computername;
        private System.Windows.Forms.DataGridViewTextBoxColumn memo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoveFileid;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn customsid;
        private System.Windows.Forms.DataGridViewTextBoxColumn isretr;
        private MyControls.MyToolStripButton Btn_All;
    }
}
