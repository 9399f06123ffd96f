using MyControls; using System.Runtime.CompilerServices;
namespace GalteZo.Master.UI
{
    partial class FrmInputPd
    {

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputPd));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MainList = new MyControls.MyDataGridView();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Save = new MyControls.MyToolStripButton();
            this.Btn_Modify = new MyControls.MyToolStripButton();
            this.Btn_Add = new MyControls.MyToolStripButton();
            this.Btn_Qry = new MyControls.MyToolStripButton();
            this.GroupMain = new System.Windows.Forms.GroupBox();
            this.Btn_FindCsno = new MyControls.MyFlatButton();
            this.supervise = new MyControls.MyTextBox();
            this.packtype2 = new MyControls.MyTextBox();
            this.ciqno = new MyControls.MyTextBox();
            this.returntaxp = new MyControls.MyTextBox();
            this.taxg = new MyControls.MyTextBox();
            this.taxs = new MyControls.MyTextBox();
            this.taxp = new MyControls.MyTextBox();
            this.myLabel16 = new MyControls.MyLabel();
            this.myLabel28 = new MyControls.MyLabel();
            this.myLabel34 = new MyControls.MyLabel();
            this.myLabel32 = new MyControls.MyLabel();
            this.myLabel33 = new MyControls.MyLabel();
            this.myLabel27 = new MyControls.MyLabel();
            this.myLabel31 = new MyControls.MyLabel();
            this.myLabel24 = new MyControls.MyLabel();
            this.myLabel13 = new MyControls.MyLabel();
            this.lawpacktype = new MyControls.MyTextBox();
            this.csname = new MyControls.MyTextBox();
            this.myLabel20 = new MyControls.MyLabel();
            this.myLabel23 = new MyControls.MyLabel();
            this.myLabel21 = new MyControls.MyLabel();
            this.myLabel14 = new MyControls.MyLabel();
            this.Btn_New = new MyControls.MyButton();
            this.Btn_Del = new MyControls.MyButton();
            this.Btn_Copy = new MyControls.MyButton();
            this.pdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cspdno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdtype = new MyControls.DataGridViewDataWindowColumn();
            this.packtype = new MyControls.DataGridViewDataWindowColumn();
            this.prc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cur = new MyControls.DataGridViewDataWindowColumn();
            this.country = new MyControls.DataGridViewDataWindowColumn();
            this.unitnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvcsid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvdeclareitem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvcsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvciqno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvlawpacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvpacktype2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvsupervise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvtaxp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvtaxs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvtaxg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvreturntaxp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.GroupMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(0, 551);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            this.groupBox1.Location = new System.Drawing.Point(4, 114);
            this.groupBox1.Size = new System.Drawing.Size(984, 422);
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
            this.pdno,
            this.pdname,
            this.brand,
            this.pdspec,
            this.cspdno,
            this.pdename,
            this.pdtype,
            this.packtype,
            this.prc,
            this.cur,
            this.country,
            this.unitnetweight,
            this.unitgrossweight,
            this.barcode,
            this.spec,
            this.spec1,
            this.spec2,
            this.spec3,
            this.spec4,
            this.spec5,
            this.spec6,
            this.spec7,
            this.spec8,
            this.spec9,
            this.spec10,
            this.spec11,
            this.spec12,
            this.spec13,
            this.spec14,
            this.spec15,
            this.spec16,
            this.spec17,
            this.spec18,
            this.spec19,
            this.spec20,
            this.pdid,
            this.isdel,
            this.Dgvcsid,
            this.Dgvdeclareitem,
            this.Dgvcsname,
            this.Dgvciqno,
            this.Dgvlawpacktype,
            this.Dgvpacktype2,
            this.Dgvsupervise,
            this.Dgvtaxp,
            this.Dgvtaxs,
            this.Dgvtaxg,
            this.Dgvreturntaxp});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(3, 8);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 48;
            this.MainList.Roworder = true;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(979, 410);
            this.MainList.TabIndex = 13;
            this.MainList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellValueChanged);
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.toolStripSeparator,
            this.Btn_Save,
            this.Btn_Modify,
            this.Btn_Add,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(992, 27);
            this.MainTool.TabIndex = 67;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(8, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.Btn_Close.Size = new System.Drawing.Size(49, 24);
            this.Btn_Close.Text = "退出";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(8, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.Btn_Out.Size = new System.Drawing.Size(67, 24);
            this.Btn_Out.Text = "导出Exl";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Margin = new System.Windows.Forms.Padding(8, 1, 2, 2);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Save.Size = new System.Drawing.Size(68, 24);
            this.Btn_Save.Text = "保存ALT+S";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Modify
            // 
            this.Btn_Modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Modify.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Modify.Image")));
            this.Btn_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Modify.Margin = new System.Windows.Forms.Padding(8, 1, 2, 2);
            this.Btn_Modify.Name = "Btn_Modify";
            this.Btn_Modify.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.Btn_Modify.Size = new System.Drawing.Size(49, 24);
            this.Btn_Modify.Text = "修改";
            this.Btn_Modify.Click += new System.EventHandler(this.Btn_Modify_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(8, 1, 2, 2);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.Btn_Add.Size = new System.Drawing.Size(49, 24);
            this.Btn_Add.Text = "新增";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Margin = new System.Windows.Forms.Padding(8, 1, 2, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.Btn_Qry.Size = new System.Drawing.Size(49, 24);
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // GroupMain
            // 
            this.GroupMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupMain.Controls.Add(this.Btn_FindCsno);
            this.GroupMain.Controls.Add(this.supervise);
            this.GroupMain.Controls.Add(this.packtype2);
            this.GroupMain.Controls.Add(this.ciqno);
            this.GroupMain.Controls.Add(this.returntaxp);
            this.GroupMain.Controls.Add(this.taxg);
            this.GroupMain.Controls.Add(this.taxs);
            this.GroupMain.Controls.Add(this.taxp);
            this.GroupMain.Controls.Add(this.myLabel16);
            this.GroupMain.Controls.Add(this.myLabel28);
            this.GroupMain.Controls.Add(this.myLabel34);
            this.GroupMain.Controls.Add(this.myLabel32);
            this.GroupMain.Controls.Add(this.myLabel33);
            this.GroupMain.Controls.Add(this.myLabel27);
            this.GroupMain.Controls.Add(this.myLabel31);
            this.GroupMain.Controls.Add(this.myLabel24);
            this.GroupMain.Controls.Add(this.myLabel13);
            this.GroupMain.Controls.Add(this.lawpacktype);
            this.GroupMain.Controls.Add(this.csname);
            this.GroupMain.Controls.Add(this.myLabel20);
            this.GroupMain.Controls.Add(this.myLabel23);
            this.GroupMain.Controls.Add(this.myLabel21);
            this.GroupMain.Controls.Add(this.myLabel14);
            this.GroupMain.Location = new System.Drawing.Point(4, 25);
            this.GroupMain.Name = "GroupMain";
            this.GroupMain.Size = new System.Drawing.Size(984, 87);
            this.GroupMain.TabIndex = 69;
            this.GroupMain.TabStop = false;
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_FindCsno.AlwaysShowBorder = true;
            this.Btn_FindCsno.BackColor = System.Drawing.Color.Transparent;
            this.Btn_FindCsno.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_FindCsno.BaseColorEnd = System.Drawing.Color.PowderBlue;
            this.Btn_FindCsno.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.Btn_FindCsno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_FindCsno.Image")));
            this.Btn_FindCsno.ImageHeight = 16;
            this.Btn_FindCsno.ImageWidth = 16;
            this.Btn_FindCsno.Location = new System.Drawing.Point(181, 20);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.RoundStyl = MyControls.MyFlatButton.RoundStyle.All;
            this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindCsno.TabIndex = 431;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_FindCsno_Click);
            // 
            // supervise
            // 
            this.supervise.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.supervise.Border.Class = "TextBoxBorder";
            this.supervise.Location = new System.Drawing.Point(862, 20);
            this.supervise.Name = "supervise";
            this.supervise.Number = false;
            this.supervise.ReadOnly = true;
            this.supervise.Size = new System.Drawing.Size(112, 21);
            this.supervise.TabIndex = 426;
            this.supervise.TabStop = false;
            // 
            // packtype2
            // 
            this.packtype2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.packtype2.Border.Class = "TextBoxBorder";
            this.packtype2.Location = new System.Drawing.Point(686, 20);
            this.packtype2.Name = "packtype2";
            this.packtype2.Number = false;
            this.packtype2.ReadOnly = true;
            this.packtype2.Size = new System.Drawing.Size(112, 21);
            this.packtype2.TabIndex = 425;
            this.packtype2.TabStop = false;
            // 
            // ciqno
            // 
            this.ciqno.Border.Class = "TextBoxBorder";
            this.ciqno.ForeColor = System.Drawing.Color.Blue;
            this.ciqno.Location = new System.Drawing.Point(277, 20);
            this.ciqno.MaxLength = 10;
            this.ciqno.Name = "ciqno";
            this.ciqno.Number = false;
            this.ciqno.Size = new System.Drawing.Size(143, 21);
            this.ciqno.TabIndex = 10;
            this.ciqno.WatermarkText = "前9位+校验码";
            this.ciqno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ciqno_KeyDown);
            this.ciqno.Leave += new System.EventHandler(this.ciqno_Leave);

            // 
            // returntaxp
            // 
            this.returntaxp.Border.Class = "TextBoxBorder";
            this.returntaxp.Location = new System.Drawing.Point(686, 53);
            this.returntaxp.Name = "returntaxp";
            this.returntaxp.Number = true;
            this.returntaxp.Size = new System.Drawing.Size(102, 21);
            this.returntaxp.TabIndex = 50;
            this.returntaxp.TabStop = false;
            this.returntaxp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // taxg
            // 
            this.taxg.Border.Class = "TextBoxBorder";
            this.taxg.Location = new System.Drawing.Point(495, 53);
            this.taxg.Name = "taxg";
            this.taxg.Number = true;
            this.taxg.Size = new System.Drawing.Size(102, 21);
            this.taxg.TabIndex = 40;
            this.taxg.TabStop = false;
            this.taxg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // taxs
            // 
            this.taxs.Border.Class = "TextBoxBorder";
            this.taxs.Location = new System.Drawing.Point(277, 54);
            this.taxs.Name = "taxs";
            this.taxs.Number = true;
            this.taxs.Size = new System.Drawing.Size(133, 21);
            this.taxs.TabIndex = 30;
            this.taxs.TabStop = false;
            this.taxs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // taxp
            // 
            this.taxp.Border.Class = "TextBoxBorder";
            this.taxp.Location = new System.Drawing.Point(70, 54);
            this.taxp.Name = "taxp";
            this.taxp.Number = true;
            this.taxp.Size = new System.Drawing.Size(122, 21);
            this.taxp.TabIndex = 20;
            this.taxp.TabStop = false;
            this.taxp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.ForeColor = System.Drawing.Color.Blue;
            this.myLabel16.Location = new System.Drawing.Point(215, 23);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new System.Drawing.Size(59, 12);
            this.myLabel16.TabIndex = 420;
            this.myLabel16.Text = "报关单号";
            this.myLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel28
            // 
            this.myLabel28.BackColor = System.Drawing.Color.Transparent;
            this.myLabel28.Location = new System.Drawing.Point(787, 53);
            this.myLabel28.Name = "myLabel28";
            this.myLabel28.ShowBordColor = true;
            this.myLabel28.Size = new System.Drawing.Size(11, 21);
            this.myLabel28.TabIndex = 421;
            this.myLabel28.Text = "：";
            this.myLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel34
            // 
            this.myLabel34.BackColor = System.Drawing.Color.Transparent;
            this.myLabel34.Location = new System.Drawing.Point(596, 53);
            this.myLabel34.Name = "myLabel34";
            this.myLabel34.ShowBordColor = true;
            this.myLabel34.Size = new System.Drawing.Size(11, 21);
            this.myLabel34.TabIndex = 412;
            this.myLabel34.Text = "：";
            this.myLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel32
            // 
            this.myLabel32.BackColor = System.Drawing.Color.Transparent;
            this.myLabel32.Location = new System.Drawing.Point(409, 54);
            this.myLabel32.Name = "myLabel32";
            this.myLabel32.ShowBordColor = true;
            this.myLabel32.Size = new System.Drawing.Size(11, 21);
            this.myLabel32.TabIndex = 419;
            this.myLabel32.Text = "：";
            this.myLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel33
            // 
            this.myLabel33.AutoSize = true;
            this.myLabel33.BackColor = System.Drawing.Color.Transparent;
            this.myLabel33.Location = new System.Drawing.Point(430, 58);
            this.myLabel33.Name = "myLabel33";
            this.myLabel33.ShowBordColor = false;
            this.myLabel33.Size = new System.Drawing.Size(47, 12);
            this.myLabel33.TabIndex = 411;
            this.myLabel33.Text = "增值税";
            this.myLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel27
            // 
            this.myLabel27.AutoSize = true;
            this.myLabel27.BackColor = System.Drawing.Color.Transparent;
            this.myLabel27.Location = new System.Drawing.Point(624, 58);
            this.myLabel27.Name = "myLabel27";
            this.myLabel27.ShowBordColor = false;
            this.myLabel27.Size = new System.Drawing.Size(59, 12);
            this.myLabel27.TabIndex = 409;
            this.myLabel27.Text = "溢退率(%)";
            this.myLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel31
            // 
            this.myLabel31.AutoSize = true;
            this.myLabel31.BackColor = System.Drawing.Color.Transparent;
            this.myLabel31.Location = new System.Drawing.Point(215, 58);
            this.myLabel31.Name = "myLabel31";
            this.myLabel31.ShowBordColor = false;
            this.myLabel31.Size = new System.Drawing.Size(59, 12);
            this.myLabel31.TabIndex = 410;
            this.myLabel31.Text = "消费税率";
            this.myLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel24
            // 
            this.myLabel24.BackColor = System.Drawing.Color.Transparent;
            this.myLabel24.Location = new System.Drawing.Point(191, 54);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.ShowBordColor = true;
            this.myLabel24.Size = new System.Drawing.Size(11, 21);
            this.myLabel24.TabIndex = 417;
            this.myLabel24.Text = "：";
            this.myLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(10, 58);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(59, 12);
            this.myLabel13.TabIndex = 418;
            this.myLabel13.Text = "关税税率";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lawpacktype
            // 
            this.lawpacktype.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lawpacktype.Border.Class = "TextBoxBorder";
            this.lawpacktype.Location = new System.Drawing.Point(495, 20);
            this.lawpacktype.Name = "lawpacktype";
            this.lawpacktype.Number = false;
            this.lawpacktype.ReadOnly = true;
            this.lawpacktype.Size = new System.Drawing.Size(112, 21);
            this.lawpacktype.TabIndex = 424;
            this.lawpacktype.TabStop = false;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.ForeColor = System.Drawing.Color.Blue;
            this.csname.Location = new System.Drawing.Point(70, 20);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.ReadOnly = true;
            this.csname.Size = new System.Drawing.Size(112, 21);
            this.csname.TabIndex = 0;
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.BackColor = System.Drawing.Color.Transparent;
            this.myLabel20.Location = new System.Drawing.Point(430, 23);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.ShowBordColor = false;
            this.myLabel20.Size = new System.Drawing.Size(59, 12);
            this.myLabel20.TabIndex = 416;
            this.myLabel20.Text = "监管方式";
            this.myLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.BackColor = System.Drawing.Color.Transparent;
            this.myLabel23.ForeColor = System.Drawing.Color.Blue;
            this.myLabel23.Location = new System.Drawing.Point(10, 23);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.ShowBordColor = false;
            this.myLabel23.Size = new System.Drawing.Size(59, 12);
            this.myLabel23.TabIndex = 414;
            this.myLabel23.Text = "客商名称";
            this.myLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.BackColor = System.Drawing.Color.Transparent;
            this.myLabel21.Location = new System.Drawing.Point(624, 23);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.ShowBordColor = false;
            this.myLabel21.Size = new System.Drawing.Size(59, 12);
            this.myLabel21.TabIndex = 415;
            this.myLabel21.Text = "许可证号";
            this.myLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.Location = new System.Drawing.Point(802, 23);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowBordColor = false;
            this.myLabel14.Size = new System.Drawing.Size(59, 12);
            this.myLabel14.TabIndex = 413;
            this.myLabel14.Text = "集装箱数";
            this.myLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_New
            // 
            this.Btn_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_New.BackColor = System.Drawing.Color.Transparent;
            this.Btn_New.Location = new System.Drawing.Point(13, 543);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new System.Drawing.Size(93, 23);
            this.Btn_New.TabIndex = 70;
            this.Btn_New.Text = "增加明细";
            this.Btn_New.UseVisualStyleBackColor = true;
            this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Del.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Del.Location = new System.Drawing.Point(205, 543);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(93, 23);
            this.Btn_Del.TabIndex = 70;
            this.Btn_Del.TabStop = false;
            this.Btn_Del.Text = "删除选中的";
            this.Btn_Del.UseVisualStyleBackColor = true;
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Copy
            // 
            this.Btn_Copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Copy.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Copy.Location = new System.Drawing.Point(109, 543);
            this.Btn_Copy.Name = "Btn_Copy";
            this.Btn_Copy.Size = new System.Drawing.Size(93, 23);
            this.Btn_Copy.TabIndex = 70;
            this.Btn_Copy.TabStop = false;
            this.Btn_Copy.Text = "复制到下行";
            this.Btn_Copy.UseVisualStyleBackColor = true;
            this.Btn_Copy.Click += new System.EventHandler(this.Btn_Copy_Click);
            // 
            // pdno
            // 
            this.pdno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.pdno.DataPropertyName = "pdno";
            this.pdno.FillWeight = 50F;
            this.pdno.HeaderText = "料件编码";
            this.pdno.Name = "pdno";
            this.pdno.Width = 98;
            // 
            // pdname
            // 
            this.pdname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.pdname.DataPropertyName = "pdname";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.pdname.DefaultCellStyle = dataGridViewCellStyle5;
            this.pdname.FillWeight = 70F;
            this.pdname.HeaderText = "收发货单位名称(中文)";
            this.pdname.Name = "pdname";
            this.pdname.Width = 150;
            // 
            // brand
            // 
            this.brand.DataPropertyName = "brand";
            this.brand.HeaderText = "品牌";
            this.brand.MinimumWidth = 78;
            this.brand.Name = "brand";
            this.brand.Width = 80;
            // 
            // pdspec
            // 
            this.pdspec.DataPropertyName = "pdspec";
            this.pdspec.HeaderText = "标记唛码";
            this.pdspec.Name = "pdspec";
            // 
            // cspdno
            // 
            this.cspdno.DataPropertyName = "cspdno";
            this.cspdno.HeaderText = "商品编码(增值税率)";
            this.cspdno.MinimumWidth = 100;
            this.cspdno.Name = "cspdno";
            // 
            // pdename
            // 
            this.pdename.DataPropertyName = "pdename";
            this.pdename.HeaderText = "收发货单位名称(英文)";
            this.pdename.Name = "pdename";
            this.pdename.Width = 150;
            // 
            // pdtype
            // 
            this.pdtype.DataPropertyName = "pdtype";
            this.pdtype.DisplayField = "";
            this.pdtype.Dt = null;
            this.pdtype.HeaderText = "征免";
            this.pdtype.IsDateTime = false;
            this.pdtype.IsExists = true;
            this.pdtype.Name = "pdtype";
            this.pdtype.PopAutosize = false;
            this.pdtype.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pdtype.SetColName = "";
            this.pdtype.SetFilterCol = "";
            this.pdtype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // packtype
            // 
            this.packtype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.packtype.DataPropertyName = "packtype";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.packtype.DefaultCellStyle = dataGridViewCellStyle6;
            this.packtype.DisplayField = "";
            this.packtype.Dt = null;
            this.packtype.FillWeight = 36F;
            this.packtype.HeaderText = "包装种类";
            this.packtype.IsDateTime = false;
            this.packtype.IsExists = true;
            this.packtype.Name = "packtype";
            this.packtype.PopAutosize = false;
            this.packtype.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.packtype.SetColName = "";
            this.packtype.SetFilterCol = "";
            this.packtype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.packtype.Width = 65;
            // 
            // prc
            // 
            this.prc.DataPropertyName = "prc";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.prc.DefaultCellStyle = dataGridViewCellStyle7;
            this.prc.HeaderText = "单价";
            this.prc.MinimumWidth = 66;
            this.prc.Name = "prc";
            this.prc.Width = 68;
            // 
            // cur
            // 
            this.cur.DataPropertyName = "cur";
            this.cur.DisplayField = "";
            this.cur.Dt = null;
            this.cur.HeaderText = "币制";
            this.cur.IsDateTime = false;
            this.cur.IsExists = true;
            this.cur.Name = "cur";
            this.cur.PopAutosize = false;
            this.cur.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cur.SetColName = "";
            this.cur.SetFilterCol = "";
            this.cur.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cur.Width = 58;
            // 
            // country
            // 
            this.country.DataPropertyName = "country";
            this.country.DisplayField = "";
            this.country.Dt = null;
            this.country.HeaderText = "原产国";
            this.country.IsDateTime = false;
            this.country.IsExists = true;
            this.country.MinimumWidth = 88;
            this.country.Name = "country";
            this.country.PopAutosize = false;
            this.country.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.country.SetColName = "";
            this.country.SetFilterCol = "";
            this.country.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.country.Width = 89;
            // 
            // unitnetweight
            // 
            this.unitnetweight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.unitnetweight.DataPropertyName = "unitnetweight";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.unitnetweight.DefaultCellStyle = dataGridViewCellStyle8;
            this.unitnetweight.FillWeight = 40F;
            this.unitnetweight.HeaderText = "单净重(kg)";
            this.unitnetweight.Name = "unitnetweight";
            this.unitnetweight.Width = 66;
            // 
            // unitgrossweight
            // 
            this.unitgrossweight.DataPropertyName = "unitgrossweight";
            this.unitgrossweight.HeaderText = "单毛重(kg)";
            this.unitgrossweight.Name = "unitgrossweight";
            this.unitgrossweight.Width = 66;
            // 
            // barcode
            // 
            this.barcode.DataPropertyName = "barcode";
            this.barcode.HeaderText = "栏目序号";
            this.barcode.Name = "barcode";
            // 
            // spec
            // 
            this.spec.DataPropertyName = "spec";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Gainsboro;
            this.spec.DefaultCellStyle = dataGridViewCellStyle9;
            this.spec.HeaderText = "规格型号";
            this.spec.Name = "spec";
            this.spec.ReadOnly = true;
            this.spec.Visible = false;
            this.spec.Width = 280;
            // 
            // spec1
            // 
            this.spec1.DataPropertyName = "spec1";
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Blue;
            this.spec1.DefaultCellStyle = dataGridViewCellStyle10;
            this.spec1.HeaderText = "型号";
            this.spec1.Name = "spec1";
            this.spec1.Visible = false;
            // 
            // spec2
            // 
            this.spec2.DataPropertyName = "spec2";
            this.spec2.HeaderText = "品牌";
            this.spec2.Name = "spec2";
            this.spec2.Visible = false;
            // 
            // spec3
            // 
            this.spec3.DataPropertyName = "spec3";
            this.spec3.HeaderText = "规格";
            this.spec3.Name = "spec3";
            this.spec3.Visible = false;
            // 
            // spec4
            // 
            this.spec4.DataPropertyName = "spec4";
            this.spec4.HeaderText = "型号规格";
            this.spec4.Name = "spec4";
            this.spec4.Visible = false;
            // 
            // spec5
            // 
            this.spec5.DataPropertyName = "spec5";
            this.spec5.HeaderText = "型号规格";
            this.spec5.Name = "spec5";
            this.spec5.Visible = false;
            // 
            // spec6
            // 
            this.spec6.DataPropertyName = "spec6";
            this.spec6.HeaderText = "型号规格";
            this.spec6.Name = "spec6";
            this.spec6.Visible = false;
            // 
            // spec7
            // 
            this.spec7.DataPropertyName = "spec7";
            this.spec7.HeaderText = "型号规格";
            this.spec7.Name = "spec7";
            this.spec7.Visible = false;
            // 
            // spec8
            // 
            this.spec8.DataPropertyName = "spec8";
            this.spec8.HeaderText = "型号规格";
            this.spec8.Name = "spec8";
            this.spec8.Visible = false;
            // 
            // spec9
            // 
            this.spec9.DataPropertyName = "spec9";
            this.spec9.HeaderText = "型号规格";
            this.spec9.Name = "spec9";
            this.spec9.Visible = false;
            // 
            // spec10
            // 
            this.spec10.DataPropertyName = "spec10";
            this.spec10.HeaderText = "型号规格";
            this.spec10.Name = "spec10";
            this.spec10.Visible = false;
            // 
            // spec11
            // 
            this.spec11.DataPropertyName = "spec11";
            this.spec11.HeaderText = "标志";
            this.spec11.Name = "spec11";
            this.spec11.Visible = false;
            // 
            // spec12
            // 
            this.spec12.DataPropertyName = "spec12";
            this.spec12.HeaderText = "标志";
            this.spec12.Name = "spec12";
            this.spec12.Visible = false;
            // 
            // spec13
            // 
            this.spec13.DataPropertyName = "spec13";
            this.spec13.HeaderText = "计量单位";
            this.spec13.Name = "spec13";
            this.spec13.Visible = false;
            // 
            // spec14
            // 
            this.spec14.DataPropertyName = "spec14";
            this.spec14.HeaderText = "含量";
            this.spec14.Name = "spec14";
            this.spec14.Visible = false;
            // 
            // spec15
            // 
            this.spec15.DataPropertyName = "spec15";
            this.spec15.HeaderText = "含量";
            this.spec15.Name = "spec15";
            this.spec15.Visible = false;
            // 
            // spec16
            // 
            this.spec16.DataPropertyName = "spec16";
            this.spec16.HeaderText = "标志";
            this.spec16.Name = "spec16";
            this.spec16.Visible = false;
            // 
            // spec17
            // 
            this.spec17.DataPropertyName = "spec17";
            this.spec17.HeaderText = "标志";
            this.spec17.Name = "spec17";
            this.spec17.Visible = false;
            // 
            // spec18
            // 
            this.spec18.DataPropertyName = "spec18";
            this.spec18.HeaderText = "备注";
            this.spec18.Name = "spec18";
            this.spec18.Visible = false;
            // 
            // spec19
            // 
            this.spec19.DataPropertyName = "spec19";
            this.spec19.HeaderText = "备注";
            this.spec19.Name = "spec19";
            this.spec19.Visible = false;
            // 
            // spec20
            // 
            this.spec20.DataPropertyName = "spec20";
            this.spec20.HeaderText = "备注";
            this.spec20.Name = "spec20";
            this.spec20.Visible = false;
            // 
            // pdid
            // 
            this.pdid.DataPropertyName = "pdid";
            this.pdid.HeaderText = "pdid";
            this.pdid.Name = "pdid";
            this.pdid.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.Visible = false;
            // 
            // Dgvcsid
            // 
            this.Dgvcsid.DataPropertyName = "csid";
            this.Dgvcsid.HeaderText = "csid";
            this.Dgvcsid.Name = "Dgvcsid";
            this.Dgvcsid.Visible = false;
            // 
            // Dgvdeclareitem
            // 
            this.Dgvdeclareitem.DataPropertyName = "declareitem";
            this.Dgvdeclareitem.HeaderText = "declareitem";
            this.Dgvdeclareitem.Name = "Dgvdeclareitem";
            this.Dgvdeclareitem.Visible = false;
            // 
            // Dgvcsname
            // 
            this.Dgvcsname.DataPropertyName = "csname";
            this.Dgvcsname.HeaderText = "csname";
            this.Dgvcsname.Name = "Dgvcsname";
            this.Dgvcsname.Visible = false;
            // 
            // Dgvciqno
            // 
            this.Dgvciqno.DataPropertyName = "ciqno";
            this.Dgvciqno.HeaderText = "ciqno";
            this.Dgvciqno.Name = "Dgvciqno";
            this.Dgvciqno.Visible = false;
            // 
            // Dgvlawpacktype
            // 
            this.Dgvlawpacktype.DataPropertyName = "lawpacktype";
            this.Dgvlawpacktype.HeaderText = "lawpacktype";
            this.Dgvlawpacktype.Name = "Dgvlawpacktype";
            this.Dgvlawpacktype.Visible = false;
            // 
            // Dgvpacktype2
            // 
            this.Dgvpacktype2.DataPropertyName = "packtype2";
            this.Dgvpacktype2.HeaderText = "packtype2";
            this.Dgvpacktype2.Name = "Dgvpacktype2";
            this.Dgvpacktype2.Visible = false;
            // 
            // Dgvsupervise
            // 
            this.Dgvsupervise.DataPropertyName = "supervise";
            this.Dgvsupervise.HeaderText = "supervise";
            this.Dgvsupervise.Name = "Dgvsupervise";
            this.Dgvsupervise.Visible = false;
            // 
            // Dgvtaxp
            // 
            this.Dgvtaxp.DataPropertyName = "taxp";
            this.Dgvtaxp.HeaderText = "taxp";
            this.Dgvtaxp.Name = "Dgvtaxp";
            this.Dgvtaxp.Visible = false;
            // 
            // Dgvtaxs
            // 
            this.Dgvtaxs.DataPropertyName = "taxs";
            this.Dgvtaxs.HeaderText = "taxs";
            this.Dgvtaxs.Name = "Dgvtaxs";
            this.Dgvtaxs.Visible = false;
            // 
            // Dgvtaxg
            // 
            this.Dgvtaxg.DataPropertyName = "taxg";
            this.Dgvtaxg.HeaderText = "增值税(%)";
            this.Dgvtaxg.Name = "Dgvtaxg";
            this.Dgvtaxg.Visible = false;
            // 
            // Dgvreturntaxp
            // 
            this.Dgvreturntaxp.DataPropertyName = "returntaxp";
            this.Dgvreturntaxp.HeaderText = "returntaxp";
            this.Dgvreturntaxp.Name = "Dgvreturntaxp";
            this.Dgvreturntaxp.Visible = false;
            // 
            // FrmInputPd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Billtype = "DQD";
            this.ClientSize = new System.Drawing.Size(992, 575);
            this.Controls.Add(this.Btn_Del);
            this.Controls.Add(this.Btn_Copy);
            this.Controls.Add(this.Btn_New);
            this.Controls.Add(this.MainTool);
            this.Controls.Add(this.GroupMain);
            this.Name = "FrmInputPd";
            this.Text = "出口货物信息";
            this.Load += new System.EventHandler(this.FrmInputPd_Load);
            this.Controls.SetChildIndex(this.GroupMain, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.Btn_New, 0);
            this.Controls.SetChildIndex(this.Btn_Copy, 0);
            this.Controls.SetChildIndex(this.Btn_Del, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.GroupMain.ResumeLayout(false);
            this.GroupMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion

    }
}
