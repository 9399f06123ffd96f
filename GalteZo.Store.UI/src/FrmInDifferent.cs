/*
 * Shows a list form that filters stock-in records by a SQL WHERE fragment and binds the result to
 * a read-only grid. The fragment comes from the query button's drop-down dates, the query dialog
 * or the customer search box. BeginWork passes it to a BackgroundWorker, which calls
 * Logic.InDifferentStat off the UI thread. The completion handler binds the table, adds a sum for
 * "matrixqty" and closes the waiting dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GalteZo.Common.Client;
using MyControls;
using GalteZo.Store.Logic;

namespace GalteZo.Store.UI
{
    public sealed class FrmInDifferent : FrmBaseList
    {
        #region 成员变量
        private BackgroundWorker MyWork;
        /// <summary>
        /// Waiting dialog, created anew for each query in BeginWork and closed by the completion
        /// handler on both the error and success paths.
        /// </summary>
        private FrmMessage FrmMessage;
        private GalteZo.Store.Logic.OparateStoreStat Logic;
        /// <summary>
        /// Written on the worker thread by MyWork_DoWork and read on the UI thread only after the
        /// worker completes.
        /// </summary>
        DataTable Mytable;
        #endregion

        #region FrmInDifferent 构造函数
        /// <summary>
        /// FrmInDifferent 构造函数
        /// </summary>
        public FrmInDifferent()
        {
            GalteZo.Master.Logic.Master.LoadNamespaceFromDll(this.GetType());
            this.Logic = new GalteZo.Store.Logic.OparateStoreStat();
            this.InitializeComponent();
        }
        #endregion 

        #region 窗体
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmAuditingList_Load(object sender, EventArgs e)
        {
            GalteZo.Common.Client.BaseOp.ButtonRole(this);
            this.ActiveControl = this.MainList;
        }
        #endregion

        #region 异步执行数据库操作
        private void BeginWork(string Arg_where)
        {
            // A request made while a query is still running is dropped, not queued, so only one
            // write to Mytable is ever in flight.
            if (!this.MyWork.IsBusy)
            {
                this.FrmMessage = new FrmMessage();
                this.FrmMessage.Show();
                this.FrmMessage.Owner = this;
                // The WHERE fragment becomes the worker argument and reaches MyWork_DoWork as
                // e.Argument.
                this.MyWork.RunWorkerAsync(Arg_where);
                this.MyWork.WorkerReportsProgress = true;
            }

        }

        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // An exception thrown here is not raised on the UI thread; it arrives as e.Error in
            // MyWork_RunWorkerCompleted.
            this.Mytable = this.Logic.InDifferentStat(e.Argument.ToString());
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps its previous data source, and only the dialog is closed
            // before the message is shown.
            if (e.Error != null)
            {
                if (this.FrmMessage != null)
                {
                    this.FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            this.MainList.DataSource = this.Mytable;
            // Runs after binding, so the sum covers the rows just loaded.
            MainList.DataGridViewShowSum("matrixqty");
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
        }
        #endregion

        #region 工具栏
        private void Rbt_Now_Click(object sender, EventArgs e)
        {
            // The day comes from the server clock, not the client's, and is quoted into the SQL as
            // yyyy-MM-dd; a difference of 0 days keeps only bills on that calendar day.
            string StrWhere = "DATEDIFF(day,u.billdate,'" + GalteZo.Common.Client.BaseOp.GetServerDateTime().ToString("yyyy-MM-dd") + "')=0";
            this.BeginWork(StrWhere);
        }

        private void Rbt_Three_Click(object sender, EventArgs e)
        {
            // Wired to the "yesterday" menu item; shifting one day back makes only the previous
            // calendar day match.
            string StrWhere = "DATEDIFF(day,u.billdate,'" + GalteZo.Common.Client.BaseOp.GetServerDateTime().AddDays(-1).ToString("yyyy-MM-dd") + "')=0";
            this.BeginWork(StrWhere);
        }

        private void Rbt_Thirty_Click(object sender, EventArgs e)
        {
            // DATEDIFF(day, billdate, monthAgo) <= 0 holds when billdate is on or after the date
            // one month back, so every later date matches too.
            string StrWhere = "DATEDIFF(day,u.billdate,'" + GalteZo.Common.Client.BaseOp.GetServerDateTime().AddMonths(-1).ToString("yyyy-MM-dd") + "')<=0";
            this.BeginWork(StrWhere);
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // The dialog is disposed by the using block, and its StrWhere is used only when it
            // returns OK.
            using (FrmInstoreQry frm = new FrmInstoreQry(base.Title))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.BeginWork(frm.StrWhere);
                }
            }
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {

        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            GalteZo.Common.Client.BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with empty or whitespace-only text does nothing.
            if (e.KeyCode == Keys.Return && this.TxtSearch.Text.Trim() != "")
            {
                //拼接查询条件
                string StrWhere = " CSName LIKE '%" + this.TxtSearch.Text.Replace("'", "''") + "%' and CSNo='YKA'";
                // Single quotes in the typed text were doubled before it went into the LIKE
                // pattern, and the match is further limited to CSNo 'YKA'.
                this.BeginWork(StrWhere);
                // Selecting the text lets the next search overwrite it directly.
                this.TxtSearch.SelectAll();
            }
        }

        #region 窗体设计器生成的代码
        private IContainer components;
        private MyDataGridView MainList;
        private ToolStrip MainTool;
        private MyToolStripButton Btn_Close;
        private ToolStripSeparator toolStripSeparator1;
        private MyToolStripButton Btn_Out;
        private ToolStripSeparator toolStripSeparator;
        private WatermarkSearchBox TxtSearch;
        private MyToolStripSplitButton Btn_Qry;
        private ToolStripMenuItem 当天数据ToolStripMenuItem;
        private ToolStripMenuItem 昨天数据ToolStripMenuItem;
        private ToolStripMenuItem 天内数据ToolStripMenuItem;
        private DataGridViewTextBoxColumn csname;
        private DataGridViewTextBoxColumn whsname;
        private DataGridViewTextBoxColumn billno;
        private DataGridViewTextBoxColumn orderno;
        private DataGridViewTextBoxColumn intype;
        private DataGridViewTextBoxColumn storetype;
        private DataGridViewTextBoxColumn sumfeeqty;
        private DataGridViewTextBoxColumn feepacktype;
        private DataGridViewTextBoxColumn suminformqty;
        private DataGridViewTextBoxColumn sumqty;
        private DataGridViewTextBoxColumn sumopqty;
        private DataGridViewTextBoxColumn storememo;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn storeID;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Btn_Qry's ButtonClick opens the query dialog, while its three drop-down items run the
        /// today, yesterday and 30-day filters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle csnameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle whsnameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle storetypeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle sumfeeqtyStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle feepacktypeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle suminformqtyStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle sumqtyStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle sumopqtyStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmInDifferent));
            this.MyWork = new BackgroundWorker();
            this.MainList = new MyDataGridView();
            this.csname = new DataGridViewTextBoxColumn();
            this.whsname = new DataGridViewTextBoxColumn();
            this.billno = new DataGridViewTextBoxColumn();
            this.orderno = new DataGridViewTextBoxColumn();
            this.intype = new DataGridViewTextBoxColumn();
            this.storetype = new DataGridViewTextBoxColumn();
            this.sumfeeqty = new DataGridViewTextBoxColumn();
            this.feepacktype = new DataGridViewTextBoxColumn();
            this.suminformqty = new DataGridViewTextBoxColumn();
            this.sumqty = new DataGridViewTextBoxColumn();
            this.sumopqty = new DataGridViewTextBoxColumn();
            this.storememo = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.storeID = new DataGridViewTextBoxColumn();
            this.MainTool = new ToolStrip();
            this.Btn_Close = new MyToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Btn_Out = new MyToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.Btn_Qry = new MyToolStripSplitButton();
            this.当天数据ToolStripMenuItem = new ToolStripMenuItem();
            this.昨天数据ToolStripMenuItem = new ToolStripMenuItem();
            this.天内数据ToolStripMenuItem = new ToolStripMenuItem();
            this.TxtSearch = new WatermarkSearchBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.PicTitle)).BeginInit();
            ((ISupportInitialize)(this.MainList)).BeginInit();
            this.MainTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Location = new Point(0, 498);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MainList);
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            alternatingStyle.BackColor = Color.WhiteSmoke;
            this.MainList.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.MainList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = Color.FromArgb(220, 235, 243);
            columnHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new DataGridViewColumn[] {
            this.csname,
            this.whsname,
            this.billno,
            this.orderno,
            this.intype,
            this.storetype,
            this.sumfeeqty,
            this.feepacktype,
            this.suminformqty,
            this.sumqty,
            this.sumopqty,
            this.storememo,
            this.Column1,
            this.storeID});
            this.MainList.GridColor = Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new Point(2, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeadersStyle.BackColor = Color.White;
            rowHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            rowHeadersStyle.SelectionForeColor = Color.DodgerBlue;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            rowsStyle.ForeColor = Color.Black;
            rowsStyle.SelectionBackColor = Color.FromArgb(255, 213, 141);
            rowsStyle.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = rowsStyle;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new Size(876, 491);
            this.MainList.TabIndex = 21;
            // 
            // csname
            // 
            this.csname.DataPropertyName = "csname";
            csnameStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.csname.DefaultCellStyle = csnameStyle;
            this.csname.FillWeight = 70F;
            this.csname.HeaderText = "客户";
            this.csname.Name = "csname";
            this.csname.ReadOnly = true;
            this.csname.Width = 88;
            // 
            // whsname
            // 
            this.whsname.DataPropertyName = "whsname";
            whsnameStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.whsname.DefaultCellStyle = whsnameStyle;
            this.whsname.FillWeight = 70F;
            this.whsname.HeaderText = "仓库";
            this.whsname.Name = "whsname";
            this.whsname.ReadOnly = true;
            this.whsname.Width = 88;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            this.billno.HeaderText = "单号";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            this.billno.Width = 110;
            // 
            // orderno
            // 
            this.orderno.DataPropertyName = "orderno";
            this.orderno.HeaderText = "订单号";
            this.orderno.Name = "orderno";
            this.orderno.ReadOnly = true;
            // 
            // intype
            // 
            this.intype.DataPropertyName = "intype";
            this.intype.HeaderText = "入库类型";
            this.intype.Name = "intype";
            this.intype.ReadOnly = true;
            this.intype.Width = 88;
            // 
            // storetype
            // 
            this.storetype.DataPropertyName = "storetype";
            storetypeStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.storetype.DefaultCellStyle = storetypeStyle;
            this.storetype.FillWeight = 50F;
            this.storetype.HeaderText = "存储类型";
            this.storetype.Name = "storetype";
            this.storetype.ReadOnly = true;
            this.storetype.Width = 88;
            // 
            // sumfeeqty
            // 
            this.sumfeeqty.DataPropertyName = "sumfeeqty";
            sumfeeqtyStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            sumfeeqtyStyle.Format = "N0";
            this.sumfeeqty.DefaultCellStyle = sumfeeqtyStyle;
            this.sumfeeqty.HeaderText = "计费数量";
            this.sumfeeqty.Name = "sumfeeqty";
            this.sumfeeqty.ReadOnly = true;
            // 
            // feepacktype
            // 
            this.feepacktype.DataPropertyName = "feepacktype";
            feepacktypeStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.feepacktype.DefaultCellStyle = feepacktypeStyle;
            this.feepacktype.HeaderText = "计费单位";
            this.feepacktype.Name = "feepacktype";
            this.feepacktype.ReadOnly = true;
            // 
            // suminformqty
            // 
            this.suminformqty.DataPropertyName = "suminformqty";
            suminformqtyStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            suminformqtyStyle.Format = "0.##";
            suminformqtyStyle.NullValue = "0";
            this.suminformqty.DefaultCellStyle = suminformqtyStyle;
            this.suminformqty.HeaderText = "通知数量";
            this.suminformqty.Name = "suminformqty";
            this.suminformqty.ReadOnly = true;
            // 
            // sumqty
            // 
            this.sumqty.DataPropertyName = "sumqty";
            sumqtyStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            sumqtyStyle.Format = "0.##";
            sumqtyStyle.NullValue = null;
            this.sumqty.DefaultCellStyle = sumqtyStyle;
            this.sumqty.HeaderText = "实收数量";
            this.sumqty.Name = "sumqty";
            this.sumqty.ReadOnly = true;
            // 
            // sumopqty
            // 
            this.sumopqty.DataPropertyName = "sumopqty";
            sumopqtyStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            sumopqtyStyle.Format = "0.##";
            this.sumopqty.DefaultCellStyle = sumopqtyStyle;
            this.sumopqty.HeaderText = "作业数量";
            this.sumopqty.Name = "sumopqty";
            this.sumopqty.ReadOnly = true;
            // 
            // storememo
            // 
            this.storememo.DataPropertyName = "storememo";
            this.storememo.HeaderText = "备注";
            this.storememo.Name = "storememo";
            this.storememo.ReadOnly = true;
            this.storememo.Width = 137;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // storeID
            // 
            this.storeID.DataPropertyName = "storeID";
            this.storeID.HeaderText = "storeID";
            this.storeID.Name = "storeID";
            this.storeID.ReadOnly = true;
            this.storeID.Visible = false;
            // 
            // MainTool
            // 
            this.MainTool.AutoSize = false;
            this.MainTool.BackColor = Color.FromArgb(237, 244, 249);
            this.MainTool.BackgroundImageLayout = ImageLayout.Stretch;
            this.MainTool.GripStyle = ToolStripGripStyle.Hidden;
            this.MainTool.Items.AddRange(new ToolStripItem[] {
            this.Btn_Close,
            this.toolStripSeparator1,
            this.Btn_Out,
            this.toolStripSeparator,
            this.Btn_Qry});
            this.MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainTool.Location = new Point(0, 0);
            this.MainTool.Name = "MainTool";
            this.MainTool.Size = new Size(880, 27);
            this.MainTool.TabIndex = 66;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Close.Image = ((Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageTransparentColor = Color.Magenta;
            this.Btn_Close.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Close.Size = new Size(68, 24);
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 27);
            // 
            // Btn_Out
            // 
            this.Btn_Out.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Out.Image = ((Image)(resources.GetObject("Btn_Out.Image")));
            this.Btn_Out.ImageTransparentColor = Color.Magenta;
            this.Btn_Out.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Out.Name = "Btn_Out";
            this.Btn_Out.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Out.Size = new Size(68, 24);
            this.Btn_Out.Text = "导出";
            this.Btn_Out.Click += new EventHandler(this.Btn_Out_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new Size(6, 27);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.Alignment = ToolStripItemAlignment.Right;
            this.Btn_Qry.DropDownItems.AddRange(new ToolStripItem[] {
            this.当天数据ToolStripMenuItem,
            this.昨天数据ToolStripMenuItem,
            this.天内数据ToolStripMenuItem});
            this.Btn_Qry.Image = ((Image)(resources.GetObject("Btn_Qry.Image")));
            this.Btn_Qry.ImageTransparentColor = Color.Magenta;
            this.Btn_Qry.Margin = new Padding(2, 1, 2, 2);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Padding = new Padding(0, 0, 1, 0);
            this.Btn_Qry.Size = new Size(80, 24);
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.ButtonClick += new EventHandler(this.Btn_Qry_Click);
            // 
            // 当天数据ToolStripMenuItem
            // 
            this.当天数据ToolStripMenuItem.Name = "当天数据ToolStripMenuItem";
            this.当天数据ToolStripMenuItem.Size = new Size(130, 22);
            this.当天数据ToolStripMenuItem.Text = "当天数据";
            this.当天数据ToolStripMenuItem.Click += new EventHandler(this.Rbt_Now_Click);
            // 
            // 昨天数据ToolStripMenuItem
            // 
            this.昨天数据ToolStripMenuItem.Name = "昨天数据ToolStripMenuItem";
            this.昨天数据ToolStripMenuItem.Size = new Size(130, 22);
            this.昨天数据ToolStripMenuItem.Text = "昨天数据";
            this.昨天数据ToolStripMenuItem.Click += new EventHandler(this.Rbt_Three_Click);
            // 
            // 天内数据ToolStripMenuItem
            // 
            this.天内数据ToolStripMenuItem.Name = "天内数据ToolStripMenuItem";
            this.天内数据ToolStripMenuItem.Size = new Size(130, 22);
            this.天内数据ToolStripMenuItem.Text = "30天内数据";
            this.天内数据ToolStripMenuItem.Click += new EventHandler(this.Rbt_Thirty_Click);
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = Color.FromArgb(237, 244, 249);
            this.TxtSearch.BorderColor = Color.LightGray;
            this.TxtSearch.DropDownButtonBackColor = Color.FromArgb(237, 244, 249);
            this.TxtSearch.EmptyTextTip = "请输入客户名称";
            this.TxtSearch.Image = ((Image)(resources.GetObject("TxtSearch.Image")));
            this.TxtSearch.Location = new Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Size = new Size(200, 24);
            this.TxtSearch.TabIndex = 67;
            this.TxtSearch.KeyDown += new KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // FrmInDifferent
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Billtype = "InDifferent";
            this.ClientSize = new Size(880, 523);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.MainTool);
            this.Name = "FrmInDifferent";
            this.Text = "入库差异";
            this.Load += new EventHandler(this.FrmAuditingList_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.lbl_Title, 0);
            this.Controls.SetChildIndex(this.PicTitle, 0);
            this.Controls.SetChildIndex(this.MainTool, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.PicTitle)).EndInit();
            ((ISupportInitialize)(this.MainList)).EndInit();
            this.MainTool.ResumeLayout(false);
            this.MainTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
