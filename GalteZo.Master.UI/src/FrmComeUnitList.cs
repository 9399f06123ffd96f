/*
 * Shows and edits ComeUnit account rows in a grid. The list loads on a BackgroundWorker from the
 * fun_comeunit query, and the search box can add a name/jp filter fragment to that query; the
 * completion handler then binds the resulting table. Edits stay in that in-memory table until Save
 * passes it to BaseOp.SaveData, while stop and enable write IsUse straight to the database.
 * Picking a unit in the jsdw pop-up fills bank, account, currency and the hidden jsdwID of the
 * current row. Delete is refused while that jsdwID still has uncancelled records in VIEW_ALLFUEL.
 */
using System;
using System.Data;
using System.Windows.Forms;

using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using System.ComponentModel;
using MyControls;

namespace GalteZo.Master.UI
{
    public class FrmComeUnitList : FrmBaseList
    {
        private System.ComponentModel.IContainer components;
        public MyDataGridView MainList;

        protected BackgroundWorker MyWork;
        private WatermarkSearchBox TxtSearch;
        private ToolStrip MainTool;
        private MyToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private MyToolStripButton Btn_Out;
        private ToolStripSeparator toolStripSeparator;
        private MyToolStripButton Btn_Save;
        private MyToolStripButton Btn_Del;
        private MyToolStripButton Btn_Add;
        private MyToolStripButton Btn_Modify;
        private ImageList imageList1;
        private DataGridViewTextBoxColumn isUse;
        private DataGridViewDataWindowColumn jsdw;
        private DataGridViewTextBoxColumn csname;
        private DataGridViewTextBoxColumn csbank;
        private DataGridViewTextBoxColumn Csaccountno;
        private DataGridViewDataWindowColumn Cscurrency;
        private DataGridViewTextBoxColumn memo;
        /// <summary>
        /// Table behind MainList. The worker thread replaces it on every load, and the UI thread
        /// binds it once the worker completes; add, save and delete all act on whichever instance
        /// was loaded last.
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// Wait window shown while a load runs; the completion handler closes it on both success
        /// and error.
        /// </summary>
        private FrmMessage FrmMessage;
        private MyToolStripSplitButton Btn_Stop;
        private ToolStripMenuItem Btn_Use;
        private DataGridViewTextBoxColumn jsdwID;
        private DataGridViewTextBoxColumn ComeunitID;
        private OparateMaster Logic = new OparateMaster();
        private DataGridViewTextBoxColumn isdel;
        #region  窗体初始化
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; everything else goes to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComeUnitList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MainList = new MyDataGridView();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Stop = new MyControls.MyToolStripSplitButton();
            this.Btn_Use = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Save = new MyControls.MyToolStripButton();
            this.Btn_Del = new MyControls.MyToolStripButton();
            this.Btn_Modify = new MyControls.MyToolStripButton();
            this.Btn_Add = new MyControls.MyToolStripButton();
            this.isUse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsdw = new MyControls.DataGridViewDataWindowColumn();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csbank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Csaccountno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cscurrency = new MyControls.DataGridViewDataWindowColumn();
            this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsdwID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ComeunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isUse,
            this.jsdw,
            this.csname,
            this.csbank,
            this.Csaccountno,
            this.Cscurrency,
            this.memo,
            this.jsdwID,
            this.ComeunitID,
            this.isdel});
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(878, 490);
            this.MainList.TabIndex = 22;
            this.MainList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellClick);
            this.MainList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.MainList_EditingControlShowing);
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // The list's three pictures come with its ImageStream resource, which is not shipped here
            // (nothing reads imageList1), so no key names are set on the empty list.
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTip = "会计科目名称/全拼/简拼";
            this.TxtSearch.EmptyTextTipColor = System.Drawing.Color.Gray;
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new System.Drawing.Size(200, 24);
            this.TxtSearch.TabIndex = 35;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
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
            this.Btn_Stop,
            this.Btn_Save,
            this.Btn_Del,
            this.Btn_Modify,
            this.Btn_Add});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new System.Drawing.Size(880, 27);
            this.MainTool.TabIndex = 36;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new System.Drawing.Size(50, 24);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(68, 24);
            this.Btn_Out.Text = "导出Excel";
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Stop
            // 
            this.Btn_Stop.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Stop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Use});
            this.Btn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Stop.Image")));
            this.Btn_Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Stop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Btn_Stop.Name = "Btn_Stop";
            this.Btn_Stop.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Stop.Size = new System.Drawing.Size(62, 26);
            this.Btn_Stop.Text = "停用";
            this.Btn_Stop.ButtonClick += new System.EventHandler(this.Btn_Stop_ButtonClick);
            // 
            // Btn_Use
            // 
            this.Btn_Use.Name = "Btn_Use";
            this.Btn_Use.Size = new System.Drawing.Size(94, 22);
            this.Btn_Use.Text = "启用";
            this.Btn_Use.Click += new System.EventHandler(this.Btn_Use_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Save.Size = new System.Drawing.Size(68, 24);
            this.Btn_Save.Text = "保存修改";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Del.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Del.Image")));
            this.Btn_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Del.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Del.Size = new System.Drawing.Size(50, 24);
            this.Btn_Del.Text = "删除";
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Modify
            // 
            this.Btn_Modify.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Modify.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Modify.Image")));
            this.Btn_Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Modify.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Modify.Name = "Btn_Modify";
            this.Btn_Modify.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Modify.Size = new System.Drawing.Size(50, 24);
            this.Btn_Modify.Text = "编辑";
            this.Btn_Modify.ToolTipText = "编辑";
            this.Btn_Modify.Click += new System.EventHandler(this.Btn_Modify_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Add.Size = new System.Drawing.Size(68, 24);
            this.Btn_Add.Text = "新增行";
            this.Btn_Add.ToolTipText = "新增行";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // isUse
            // 
            this.isUse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isUse.DataPropertyName = "isUse";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.isUse.DefaultCellStyle = dataGridViewCellStyle4;
            this.isUse.FillWeight = 30F;
            this.isUse.HeaderText = "状态";
            this.isUse.Name = "isUse";
            this.isUse.ReadOnly = true;
            this.isUse.Width = 45;
            // 
            // jsdw
            // 
            this.jsdw.DataPropertyName = "jsdw";
            this.jsdw.DisplayField = "";
            this.jsdw.Dt = null;
            this.jsdw.HeaderText = "结算单位/往来账户";
            this.jsdw.IsDateTime = false;
            this.jsdw.IsExists = true;
            this.jsdw.Name = "jsdw";
            this.jsdw.PopAutosize = false;
            this.jsdw.ReadOnly = true;
            this.jsdw.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.jsdw.SetColName = "";
            this.jsdw.SetFilterCol = "";
            this.jsdw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.jsdw.Width = 158;
            // 
            // csname
            // 
            this.csname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.csname.DataPropertyName = "name";
            this.csname.FillWeight = 88F;
            this.csname.HeaderText = "单位名称";
            this.csname.Name = "name";
            this.csname.ReadOnly = true;
            this.csname.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.csname.Width = 168;
            // 
            // csbank
            // 
            this.csbank.DataPropertyName = "csbank";
            this.csbank.HeaderText = "开户行名称";
            this.csbank.Name = "csbank";
            this.csbank.ReadOnly = true;
            this.csbank.Width = 150;
            // 
            // Csaccountno
            // 
            this.Csaccountno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Csaccountno.DataPropertyName = "Csaccountno";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Csaccountno.DefaultCellStyle = dataGridViewCellStyle5;
            this.Csaccountno.FillWeight = 70F;
            this.Csaccountno.HeaderText = "账号";
            this.Csaccountno.Name = "Csaccountno";
            this.Csaccountno.ReadOnly = true;
            this.Csaccountno.Width = 136;
            // 
            // Cscurrency
            // 
            this.Cscurrency.DataPropertyName = "Cscurrency";
            this.Cscurrency.DisplayField = "";
            this.Cscurrency.Dt = null;
            this.Cscurrency.HeaderText = "货币";
            this.Cscurrency.IsDateTime = false;
            this.Cscurrency.IsExists = true;
            this.Cscurrency.Name = "Cscurrency";
            this.Cscurrency.PopAutosize = false;
            this.Cscurrency.ReadOnly = true;
            this.Cscurrency.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Cscurrency.SetColName = "";
            this.Cscurrency.SetFilterCol = "";
            this.Cscurrency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Cscurrency.Width = 78;
            // 
            // memo
            // 
            this.memo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.memo.DataPropertyName = "memo";
            this.memo.FillWeight = 168F;
            this.memo.HeaderText = "备注";
            this.memo.Name = "memo";
            this.memo.ReadOnly = true;
            // 
            // jsdwID
            // 
            this.jsdwID.DataPropertyName = "jsdwID";
            this.jsdwID.HeaderText = "jsdwID";
            this.jsdwID.Name = "jsdwID";
            this.jsdwID.Visible = false;
            this.jsdwID.Width = 86;
            // 
            // ComeunitID
            // 
            this.ComeunitID.DataPropertyName = "ComeunitID";
            this.ComeunitID.HeaderText = "ComeunitID";
            this.ComeunitID.Name = "ComeunitID";
            this.ComeunitID.Visible = false;
            // 
            // isdel
            // 
            this.isdel.DataPropertyName = "isdel";
            this.isdel.HeaderText = "isdel";
            this.isdel.Name = "isdel";
            this.isdel.Visible = false;
            // 
            // FrmComeUnitList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(880, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmComeUnitList";
            this.Text = "往来账户";
            this.Load += new System.EventHandler(this.FrmComeUnitList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The grid starts empty; data is only requested by the Load handler.
        /// </summary>
        public FrmComeUnitList()
        {
            InitializeComponent();
        }

        #region  开始一个任务
        private void BeginWork(string arg_where)
        {
            // A request made while a load is still running is dropped, not queued, so a quick
            // second search is ignored.
            if (MyWork.IsBusy != true)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(arg_where);

                MyWork.WorkerReportsProgress = true;
            }
        }
        #endregion
        #region  后端
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Rows whose comeunittype is 2 are always excluded, with
            // null treated as 0, and e.Argument is appended as a further condition: empty on first
            // load, or an " and (...)" fragment from the search box.
            Mytable = BaseOp.GetDt("select *from dbo.fun_comeunit('zw') a where isnull(comeunittype,0)<>2 "+ e.Argument.ToString());
        }
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure nothing is rebound, so the grid keeps the previously loaded table.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
            // Removing before adding leaves exactly one TableChanged subscription on the table
            // even if this runs again.
            this.Mytable.ColumnChanged -= new DataColumnChangeEventHandler(this.TableChanged);
            this.Mytable.ColumnChanged += new DataColumnChangeEventHandler(this.TableChanged);
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }
        #endregion
        #region  初始化窗口
        private void FrmComeUnitList_Load(object sender, EventArgs e)
        {
            // The data query is started before the lookup tables are assigned, so the lookups are
            // configured on the UI thread while the worker runs.
            MainList.SetCol();
            //权限设置
            BaseOp.ButtonRole(this);

            //载入数据表格
            BeginWork("");
            System.Data.DataTable thisTable = BaseOp.CurrencyTable;
            Cscurrency.DisplayField = "currencyname";
            Cscurrency.SetColName = "Id";
            Cscurrency.SetFilterCol = "all";
            Cscurrency.Dt = thisTable;
            // The unit column shows the name field, searches by name, jp, isuse and code, and its
            // pop-up source comes from GetBaseData.GetCs.
            jsdw.DisplayField = "name";
            jsdw.SetColName = "name";
            jsdw.SetFilterCol = "name,jp,isuse,code";
            jsdw.IsExists = false;
            jsdw.PopAutosize = true;
            jsdw.Dt = GetBaseData.GetCs("50");
        }
        void TableChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler detaches itself while it runs, so a value it writes to the table cannot
            // re-enter it, and it re-attaches on exit.
            Mytable.ColumnChanged -= new DataColumnChangeEventHandler(this.TableChanged);

            if (this.MainList.Rows.Count > 0)
            {
                DataRow cRow = ((DataRowView)this.MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem).Row;
            }

            Mytable.ColumnChanged += new DataColumnChangeEventHandler(this.TableChanged);
        }

        #endregion
        #region  事件
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();
            // Taken before AddRow, so it is the index the new row gets when appended; with 3 rows,
            // the new row is index 3 and focus goes to cell [1,3], the jsdw column.
            int rowid = MainList.Rows.Count;
            DataRow drow=BaseOp.AddRow(MainList, Mytable, "ComeUnit", "ComeunitID", false);

            // New rows start enabled; the status column is read-only, so this is the only place it
            // is set for them.
            drow["isUse"] = "启用";

            MainList.Focus();
            MainList.CurrentCell = MainList[1, rowid];
            // False clears ReadOnly on columns 1 to 7, jsdw through the hidden jsdwID, so only the
            // new row becomes editable.
            SetOneEnabled(rowid, false);
        }
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (MainList.CurrentRow != null)
            {
                // The check uses the settlement unit id, not ComeunitID, so any unit with
                // uncancelled business blocks deletion of its account row.
                string arg_id = MainList["jsdwID", MainList.CurrentRow.Index].Value.ToString();

                //判断是否有数据，若有则不允许删除
                string sql = "select count(*)from dbo.VIEW_ALLFUEL where jsdwid='"+arg_id.Replace("'", "''")+ "' and isnull(ISCANCEL,0)=0 ";
                // GetValue returns the count as text, so any result other than "0", for example
                // "2", aborts the delete.
                if (BaseOp.GetValue(sql)!="0")
                {
                    BaseOp.Msg("当前数据有业务，不允许删除");
                    return;
                }

                // Commits a pending cell edit into Mytable before the row is removed.
                this.BindingContext[Mytable].EndCurrentEdit();
                BaseOp.DeleteRow(MainList);
            }
       }
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(MainList, this.Text, false);
        }
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            TxtSearch.Focus();
            // Any result of zero or more counts as success; then every row is locked back to
            // read-only and BaseOp.OpenSaved is called.
            int row = BaseOp.SaveData(Mytable, "ComeUnit", "ComeunitID");

            if (row >= 0)
            {
                SetAllEnabled(true);
                BaseOp.OpenSaved();
            }
        }
        private void Btn_Modify_Click(object sender, EventArgs e)
        {
            // False clears ReadOnly on columns 1 to 7 of every row, unlocking the whole grid for
            // editing.
            SetAllEnabled(false);
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with blank text does nothing, so an empty search never reloads the full list.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                string arg_sql;
                // Single quotes are doubled inside the LIKE patterns; for example, O'Neil becomes
                // '%O''Neil%', matched against both name and jp.
                arg_sql = " and (a.name like '%" + TxtSearch.Text.Replace("'", "''") + "%' or a.jp like '%" + TxtSearch.Text.Replace("'", "''") + "%') ";

                BeginWork(arg_sql);
                TxtSearch.SelectAll();
            }
        }       
        #endregion
        #region  设置只读
        /// <summary>
        /// Indexes follow the designer's column order (0 isUse, 1 jsdw … 7 jsdwID), not the display
        /// order users may rearrange; ComeunitID and isdel at 8 and 9 are never touched.
        /// </summary>
        private void SetOneEnabled(int arg_row, bool arg_bool)
        {
            this.MainList[1, arg_row].ReadOnly = arg_bool;
            this.MainList[2, arg_row].ReadOnly = arg_bool;
            this.MainList[3, arg_row].ReadOnly = arg_bool;
            this.MainList[4, arg_row].ReadOnly = arg_bool;
            this.MainList[5, arg_row].ReadOnly = arg_bool;
            this.MainList[6, arg_row].ReadOnly = arg_bool;
            this.MainList[7, arg_row].ReadOnly = arg_bool;
        }
        private void SetAllEnabled(bool arg_bool)
        {
            for (int i = 0; i < this.MainList.RowCount; i++)
            {
                this.MainList[1, i].ReadOnly = arg_bool;
                this.MainList[2, i].ReadOnly = arg_bool;
                this.MainList[3, i].ReadOnly = arg_bool;
                this.MainList[4, i].ReadOnly = arg_bool;
                this.MainList[5, i].ReadOnly = arg_bool;
                this.MainList[6, i].ReadOnly = arg_bool;

                this.MainList[7, i].ReadOnly = arg_bool;
            }
        }
        #endregion
        #region  弹出窗口传值
        private void MainList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Remove-then-add keeps one AfterSelector subscription, because this event fires each
            // time an editing control is shown and may reuse the same control.
            if ((e.Control is MyControls.DataWindow))
            {
                (e.Control as MyControls.DataWindow).AfterSelector -= new MyControls.DataWindow.AfterSelectorEventHandler(this.AfterSelector);
                (e.Control as MyControls.DataWindow).AfterSelector += new MyControls.DataWindow.AfterSelectorEventHandler(this.AfterSelector);
            }
        }
        private void AfterSelector(object sender, DataWindow.AfterSelectorEventArgs e)
        {
            // Lower-cased so that the comparisons below match the Cscurrency and jsdw column names
            // regardless of case.
            string arg_col = MainList.Columns[MainList.CurrentCell.ColumnIndex].Name.ToString().ToLower();

            if (arg_col == "cscurrency")//货币
            {
                DataRowView dv = e.Row;
                int arg_ti = MainList.CurrentRow.Index;

                MainList["cscurrency", arg_ti].Value = dv["currencyname"];
                MainList["Cscurrency", arg_ti].Value = dv["currencyname"];
            }
            if (arg_col == "jsdw")
            {
                DataRowView dv = e.Row;
                int arg_ti = MainList.CurrentRow.Index;
                // The hidden jsdwID is what the delete check later queries, so it must be set
                // together with the visible unit name.
                MainList["jsdwID", arg_ti].Value = dv["ID"];

                MainList["jsdw", arg_ti].Value = dv["name"];
                // "name" is the Name given to the csname column, so the unit name is copied into
                // both the jsdw and csname cells.
                MainList["name", arg_ti].Value = dv["name"];

                //开户行
                MainList["csbank", arg_ti].Value = dv["csbank"];

                //开户账号
                MainList["Csaccountno", arg_ti].Value = dv["accountno"];
                MainList["Cscurrency", arg_ti].Value = dv["currencyname"];

            }
        }
        #endregion

        private void Btn_Stop_ButtonClick(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // The update is keyed on the current row's ComeunitID and goes straight to the
                // database, outside SaveData.
                string arg_pkID = MainList["ComeunitID", this.MainList.CurrentRow.Index].Value.ToString();
                string strSQL = "Update dbo.ComeUnit Set IsUse='{0}' Where ComeunitID='" + arg_pkID.Replace("'", "''") + "'";
                strSQL = String.Format(strSQL, "停用");
                int Rdn = BaseOp.ExcStr(strSQL);

                // The grid cell only changes when at least one database row was updated, so a row
                // not yet saved keeps its old status.
                if (Rdn > 0)
                {
                    MainList["isUse", this.MainList.CurrentRow.Index].Value = "停用";
                }
            }
        }

        private void Btn_Use_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // Mirrors the stop handler, writing 启用 instead of 停用.
                string arg_pkID = MainList["ComeunitID", this.MainList.CurrentRow.Index].Value.ToString();
                string strSQL = "Update dbo.ComeUnit Set IsUse='{0}' Where ComeunitID='" + arg_pkID.Replace("'", "''") + "'";
                strSQL = String.Format(strSQL, "启用");
                int Rdn = BaseOp.ExcStr(strSQL);

                if (Rdn > 0)
                {
                    MainList["isUse", this.MainList.CurrentRow.Index].Value = "启用";
                }
            }
        }

        private void MainList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row-header clicks report column index -1 and are ignored.
            if (e.ColumnIndex < 0) return;
            string arg_col = MainList.Columns[e.ColumnIndex].Name;

            if (arg_col == "csaccountno")
            {
                DataRow[] arg_dr;

                arg_dr = BaseOp.SelectUseCs("0");

                if (arg_dr != null)
                {
                    // Only the first row returned by SelectUseCs is used, and a null result leaves
                    // the row unchanged.
                    MainList["jsdwID", e.RowIndex].Value = arg_dr[0]["ID"];
                    MainList["jsdw", e.RowIndex].Value = arg_dr[0]["name"];
                }
            }
        }
    }
}
