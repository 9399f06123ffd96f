/*
 * Shows a grid of summarised in-storage figures and refreshes it from queries run on a background
 * worker. Every trigger (the preset date-range menu items, the query dialog and Enter in the
 * search box) builds a filter string and passes it to BeginWork. BeginWork shows a wait window and
 * starts MyWork. DoWork stores the result in Mytable. RunWorkerCompleted then binds that table to
 * MainList, or shows the error, and closes the wait window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using GalteZo.Store.Logic;
using GalteZo.Common.Client;
namespace GalteZo.Store.UI
{
    public sealed class FrmInSumStat : FrmBaseList
    {
        /// <summary>
        /// A new window is created for each run that starts and is closed when that run completes,
        /// whether it succeeded or failed.
        /// </summary>
        private FrmMessage FrmMessage;
        private OparateStoreStat Logic;
        /// <summary>
        /// Written only by DoWork on the worker thread and read only in RunWorkerCompleted on the
        /// UI thread, which runs after DoWork has returned.
        /// </summary>
        private DataTable Mytable;
        public FrmInSumStat()
        {
            Logic = new OparateStoreStat();
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the grid columns, applies the button role rules to this form, then puts focus on
        /// the grid.
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            GalteZo.Common.Client.BaseOp.ButtonRole(this);
            ActiveControl = MainList;
        }
        #region ------------------------------------基本方法------------------------------

        /// <summary>
        /// The single entry point for every query. While a run is busy, a new request is dropped
        /// without any message.
        /// </summary>
        private void BeginWork(string Arg_where)
        {
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(Arg_where);
                MyWork.WorkerReportsProgress = true;
            }

        }
        /// <summary>
        /// Runs on a thread-pool thread. An exception thrown here reaches RunWorkerCompleted as
        /// e.Error instead of escaping.
        /// </summary>
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            Mytable = Logic.InStorageSumStat(e.Argument.ToString());
        }

        /// <summary>
        /// Runs on the UI thread. On error the grid keeps whatever data it showed before.
        /// </summary>
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
            else
            {
                MainList.DataSource = Mytable;
                // After binding, the grid adds a summary row labelled with the pooled text.
                MainList.DataGridViewShowSum(StringPool.Get(22068));
            }
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }
        #endregion

        #region------------------------------------按钮------------------------------
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // Uses the server's date, not the client clock, formatted with a pooled pattern and
            // placed between two pooled fragments.
            string StrWhere = StringPool.Get(1792) + GalteZo.Common.Client.BaseOp.GetServerDateTime().ToString(StringPool.Get(698)) + StringPool.Get(1214);
            BeginWork(StrWhere);
        }

        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            // Same filter as the current-day item but one day earlier; a server date of 1 March
            // gives the last day of February.
            string StrWhere = StringPool.Get(1792) + GalteZo.Common.Client.BaseOp.GetServerDateTime().AddDays(-1).ToString(StringPool.Get(698)) + StringPool.Get(1214); BeginWork(StrWhere);
        }

        private void Rbt_Thirty_Click(object sender, EventArgs e)
        {
            // AddMonths clamps to the month's length, so 31 March becomes 28 or 29 February.
            string StrWhere = StringPool.Get(1792) + GalteZo.Common.Client.BaseOp.GetServerDateTime().AddMonths(-1).ToString(StringPool.Get(698)) + StringPool.Get(1214);
            BeginWork(StrWhere);
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog on every path. Only an OK result starts a run,
            // using the dialog's StrWhere.
            using (FrmInstoreQry qry = new FrmInstoreQry(StringPool.Get(1266)))
            {
                if (qry.ShowDialog() == DialogResult.OK)
                {
                    BeginWork(qry.StrWhere);
                }
            }
        }
        private void Btn_Print_Click(object sender, EventArgs e)
        { }
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports the grid's contents, with the form's caption passed as the title.
            GalteZo.Common.Client.BaseOp.ExportToExcel(MainList, Text, false);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with empty or all-blank text does nothing.
            if (e.KeyCode == Keys.Return && TxtSearch.Text.Trim() != "")
            {
                // Each single quote in the typed text is doubled, so O'Neil becomes O''Neil before
                // it is joined to the pooled fragments.
                string StrWhere = StringPool.Get(3340) + TxtSearch.Text.Replace("'", "''") + StringPool.Get(1258);
                BeginWork(StrWhere);
                // Selecting the text lets the next keystrokes replace the previous term.
                TxtSearch.SelectAll();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInSumStat));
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
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.MainList = new MyControls.MyDataGridView();
            this.MainTool = new System.Windows.Forms.ToolStrip();
            this.Btn_Close = new MyControls.MyToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Out = new MyControls.MyToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Qry = new MyControls.MyToolStripSplitButton();
            this.当天数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.昨天数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.天内数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TxtSearch = new MyControls.WatermarkSearchBox();
            this.csname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suminformqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumopqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumfeeqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumvol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumgrossweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumnetweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new System.Drawing.Point(0, 498);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringPool.Get(0), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.csname,
            this.whsname,
            this.intype,
            this.suminformqty,
            this.sumqty,
            this.sumopqty,
            this.sumfeeqty,
            this.sumvol,
            this.sumgrossweight,
            this.sumnetweight,
            this.Column1,
            this.storeID});
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(2, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = StringPool.Get(8);
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringPool.Get(0), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(876, 491);
            this.MainList.TabIndex = 21;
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
            this.Btn_Qry});
            this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new System.Drawing.Point(0, 0);
            this.MainTool.Name = StringPool.Get(28);
            this.MainTool.Size = new System.Drawing.Size(880, 27);
            this.MainTool.TabIndex = 66;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject(StringPool.Get(48))));
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Close.Name = StringPool.Get(82);
            this.Btn_Close.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new System.Drawing.Size(68, 24);
            this.Btn_Close.Text = StringPool.Get(104);
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = StringPool.Get(120);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((System.Drawing.Image)(resources.GetObject(StringPool.Get(162))));
            this.Btn_Out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Out.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Out.Name = StringPool.Get(192);
            this.Btn_Out.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new System.Drawing.Size(68, 24);
            this.Btn_Out.Text = StringPool.Get(210);
            this.Btn_Out.Click += new System.EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = StringPool.Get(226);
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_Qry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.当天数据ToolStripMenuItem,
            this.昨天数据ToolStripMenuItem,
            this.天内数据ToolStripMenuItem});
            this.Btn_Qry.Image = ((System.Drawing.Image)(resources.GetObject(StringPool.Get(266))));
            this.Btn_Qry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Qry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Btn_Qry.Name = StringPool.Get(296);
            this.Btn_Qry.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new System.Drawing.Size(80, 24);
            this.Btn_Qry.Text = StringPool.Get(314);
            this.Btn_Qry.ButtonClick += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // 当天数据ToolStripMenuItem
            // 
            this.当天数据ToolStripMenuItem.Name = StringPool.Get(330);
            this.当天数据ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.当天数据ToolStripMenuItem.Text = StringPool.Get(376);
            this.当天数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Now_Click);
            // 
            // 昨天数据ToolStripMenuItem
            // 
            this.昨天数据ToolStripMenuItem.Name = StringPool.Get(388);
            this.昨天数据ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.昨天数据ToolStripMenuItem.Text = StringPool.Get(434);
            this.昨天数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Three_Click);
            // 
            // 天内数据ToolStripMenuItem
            // 
            this.天内数据ToolStripMenuItem.Name = StringPool.Get(446);
            this.天内数据ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.天内数据ToolStripMenuItem.Text = StringPool.Get(492);
            this.天内数据ToolStripMenuItem.Click += new System.EventHandler(this.Rbt_Thirty_Click);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.TxtSearch.EmptyTextTip = StringPool.Get(3218);
            this.TxtSearch.Image = ((System.Drawing.Image)(resources.GetObject(StringPool.Get(532))));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Name = StringPool.Get(566);
            this.TxtSearch.Size = new System.Drawing.Size(200, 24);
            this.TxtSearch.TabIndex = 67;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // csname
            // 
            this.csname.DataPropertyName = StringPool.Get(588);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.csname.DefaultCellStyle = dataGridViewCellStyle5;
            this.csname.FillWeight = 70F;
            this.csname.HeaderText = StringPool.Get(604);
            this.csname.Name = StringPool.Get(588);
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // whsname
            // 
            this.whsname.DataPropertyName = StringPool.Get(612);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.whsname.DefaultCellStyle = dataGridViewCellStyle6;
            this.whsname.FillWeight = 70F;
            this.whsname.HeaderText = StringPool.Get(630);
            this.whsname.Name = StringPool.Get(612);
            this.whsname.ReadOnly = true;
            this.whsname.Width = 88;
            // 
            // intype
            // 
            this.intype.DataPropertyName = StringPool.Get(2950);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.intype.DefaultCellStyle = dataGridViewCellStyle7;
            this.intype.FillWeight = 50F;
            this.intype.HeaderText = StringPool.Get(2966);
            this.intype.Name = StringPool.Get(2950);
            this.intype.ReadOnly = true;
            this.intype.Width = 88;
            // 
            // suminformqty
            // 
            this.suminformqty.DataPropertyName = StringPool.Get(3084);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = StringPool.Get(822);
            this.suminformqty.DefaultCellStyle = dataGridViewCellStyle8;
            this.suminformqty.HeaderText = StringPool.Get(3124);
            this.suminformqty.Name = StringPool.Get(3084);
            this.suminformqty.ReadOnly = true;
            // 
            // sumqty
            // 
            this.sumqty.DataPropertyName = StringPool.Get(3136);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.sumqty.DefaultCellStyle = dataGridViewCellStyle9;
            this.sumqty.HeaderText = StringPool.Get(3152);
            this.sumqty.Name = StringPool.Get(3136);
            this.sumqty.ReadOnly = true;
            // 
            // sumopqty
            // 
            this.sumopqty.DataPropertyName = StringPool.Get(3164);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sumopqty.DefaultCellStyle = dataGridViewCellStyle10;
            this.sumopqty.HeaderText = StringPool.Get(3184);
            this.sumopqty.Name = StringPool.Get(3164);
            this.sumopqty.ReadOnly = true;
            // 
            // sumfeeqty
            // 
            this.sumfeeqty.DataPropertyName = StringPool.Get(3012);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle11.Format = StringPool.Get(3112);
            this.sumfeeqty.DefaultCellStyle = dataGridViewCellStyle11;
            this.sumfeeqty.HeaderText = StringPool.Get(15202);
            this.sumfeeqty.Name = StringPool.Get(3012);
            this.sumfeeqty.ReadOnly = true;
            // 
            // sumvol
            // 
            this.sumvol.DataPropertyName = StringPool.Get(7322);
            dataGridViewCellStyle12.Format = StringPool.Get(3112);
            this.sumvol.DefaultCellStyle = dataGridViewCellStyle12;
            this.sumvol.HeaderText = StringPool.Get(7338);
            this.sumvol.Name = StringPool.Get(7322);
            this.sumvol.ReadOnly = true;
            // 
            // sumgrossweight
            // 
            this.sumgrossweight.DataPropertyName = StringPool.Get(11616);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = StringPool.Get(3112);
            this.sumgrossweight.DefaultCellStyle = dataGridViewCellStyle13;
            this.sumgrossweight.HeaderText = StringPool.Get(22218);
            this.sumgrossweight.Name = StringPool.Get(11616);
            this.sumgrossweight.ReadOnly = true;
            // 
            // sumnetweight
            // 
            this.sumnetweight.DataPropertyName = StringPool.Get(7284);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = StringPool.Get(3112);
            this.sumnetweight.DefaultCellStyle = dataGridViewCellStyle14;
            this.sumnetweight.HeaderText = StringPool.Get(7312);
            this.sumnetweight.Name = StringPool.Get(7284);
            this.sumnetweight.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = StringPool.Get(1012);
            this.Column1.ReadOnly = true;
            // 
            // storeID
            // 
            this.storeID.DataPropertyName = StringPool.Get(1030);
            this.storeID.HeaderText = StringPool.Get(1048);
            this.storeID.Name = StringPool.Get(1030);
            this.storeID.ReadOnly = true;
            this.storeID.Visible = false;
            // 
            // FrmInSumStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Billtype = StringPool.Get(1066);
            this.ClientSize = new System.Drawing.Size(880, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = StringPool.Get(30220);
            this.Text = StringPool.Get(30248);
            this.Load += new System.EventHandler(this.FrmAuditingList_Load);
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

        private System.ComponentModel.IContainer components;
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.MyDataGridView MainList;
        private System.Windows.Forms.ToolStrip MainTool;
        private MyControls.MyToolStripButton Btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MyControls.MyToolStripButton Btn_Out;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private MyControls.WatermarkSearchBox TxtSearch;
        private MyControls.MyToolStripSplitButton Btn_Qry;
        private System.Windows.Forms.ToolStripMenuItem 当天数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 昨天数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 天内数据ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn csname;
        private System.Windows.Forms.DataGridViewTextBoxColumn whsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn intype;
        private System.Windows.Forms.DataGridViewTextBoxColumn suminformqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumopqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumfeeqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumvol;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumgrossweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumnetweight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeID;
    }
}
