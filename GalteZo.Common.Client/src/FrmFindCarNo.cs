/*
 * A search dialog that queries active rows of t_car_info, filtered by substrings of plate number
 * and inspection number, and returns the rows the user ticks. Btn_Qry_Click builds an extra WHERE
 * fragment, and BeginWork shows a wait window and starts MyWork. MyWork_DoWork loads Mytable on
 * the worker thread, and the completion handler binds it to MainList and closes the wait window.
 * Ticks live in the selec column of Mytable, and OldRow tracks the last ticked row in
 * single-select mode. The OK button, double-click and Enter all confirm through Btn_Ok_Click,
 * which collects the ticked rows into SelectRow and sets DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MyControls;

namespace GalteZo.Common.Client
{
	/// <summary>
	/// Selection dialog over active rows of t_car_info. The caller reads SelectRow after a
	/// DialogResult of OK.
	/// </summary>
	public class FrmFindCarNo : FrmBase
	{
        /// <summary>
        /// Filled only by Btn_Ok_Click. It stays null if the dialog is closed without confirming.
        /// </summary>
        public DataRow[] SelectRow;
        /// <summary>
        /// "0" means single selection. Any other value allows several ticked rows and keeps the
        /// select-all button enabled.
        /// </summary>
        string if_MulSelect;
        /// <summary>
        /// Written on the worker thread by MyWork_DoWork and read by the UI handlers. It is null
        /// until the first search succeeds. Every row starts unticked because the query selects the
        /// constant 0 as selec.
        /// </summary>
        private DataTable Mytable;
        //--记录原来选择的行 
        private int OldRow = -1;
        /// <summary>
        /// A new wait window is created for each search in BeginWork and closed by the completion
        /// handler, whether the search succeeds or fails.
        /// </summary>
        private FrmMessage FrmMessage;
        private System.ComponentModel.IContainer components;
        private MyButton Btn_Close;
        private MyButton Btn_SelectNotAll;
        private MyButton Btn_SelectAll;
        private MyButton Btn_Ok;
        public MyDataGridView MainList;
        private MyButton Btn_Qry;
        protected MyTextBox txt_ciqno;
        private MyLabel myLabel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        protected MyTextBox txt_driveNo;
        private MyLabel myLabel1;
        protected System.ComponentModel.BackgroundWorker MyWork;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn carno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ciqno;
        private System.Windows.Forms.DataGridViewTextBoxColumn motorcade;
        

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmFindCarNo(string arg_if_MulSelect)
        {
            
            // Holds the single-select default while InitializeComponent runs. The caller's value
            // replaces it only afterwards.
            this.if_MulSelect = "0";
            this.InitializeComponent();
            this.if_MulSelect = arg_if_MulSelect;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Qry_Click(object sender, System.EventArgs e)
        {
            // Each clause starts with " and" so it can be appended directly after the fixed
            // state='1' condition in MyWork_DoWork.
            string text = "";
            // An empty box adds no clause, so with both boxes empty the query returns every row
            // whose state is '1'.
            if (this.txt_driveNo.Text.Length > 0)
            {
                // Single quotes are doubled so typed text stays inside the SQL string literal,
                // e.g. O'Neil becomes O''Neil.
                text = text + " and car_no like '%" + this.txt_driveNo.Text.Replace("'", "''") + "%' ";
            }
            if (this.txt_ciqno.Text.Length > 0)
            {
                text = text + " and ciq_no like '%" + this.txt_ciqno.Text.Replace("'", "''") + "%' ";
            }
            this.BeginWork(text);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BeginWork(string Arg_where)
        {
            // A search started while another is still loading is dropped, not queued.
            if (this.MyWork.IsBusy)
            {
                return;
            }
            // The wait window is closed in MyWork_RunWorkerCompleted, so it must exist before the
            // worker starts.
            this.FrmMessage = new FrmMessage();
            this.FrmMessage.Show();
            this.FrmMessage.Owner = this;
            this.MyWork.RunWorkerAsync(Arg_where);
            this.MyWork.WorkerReportsProgress = true;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a worker thread. It only stores the table; binding to the grid has to wait
            // for the completion handler on the UI thread.
            this.Mytable = BaseOp.GetDt("select 0 as selec,car_no,ciq_no,motorcade from t_car_info where state='1' " + e.Argument.ToString());
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // If GetDt throws, Mytable is not reassigned. The grid keeps its previous binding and
            // OldRow is left unchanged.
            if (e.Error != null)
            {
                if (this.FrmMessage != null)
                {
                    this.FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            // Rebinding replaces the rows, which clears every earlier tick.
            this.MainList.DataSource = this.Mytable;
            // OldRow is reset because the old index pointed into the replaced rows. Without the
            // reset, the next click in single-select mode would untick whatever row now sits at
            // that index.
            this.OldRow = -1;
            if (this.FrmMessage != null)
            {
                this.FrmMessage.Close();
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmFindEmp_Load(object sender, System.EventArgs e)
        {
            // In single-select mode, ticking all rows would break the one-row rule.
            if (this.if_MulSelect == "0")
            {
                this.Btn_SelectAll.Enable(false);
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainList_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Single-select mode: clicking the tick box clears the box in the previously clicked
            // row, so at most one row stays ticked.
            if (this.MainList.Columns[e.ColumnIndex].Name.ToLower() == "selec" && this.if_MulSelect == "0")
            {
                if (this.OldRow >= 0)
                {
                    this.MainList["selec", this.OldRow].Value = "0";
                }
                // Remembers this row so the next click can untick it.
                this.OldRow = e.RowIndex;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_SelectAll_Click(object sender, System.EventArgs e)
        {
            // Before the first search there is no table to tick.
            if (this.Mytable == null)
            {
                return;
            }
            // Changes to the DataRows show up in the bound grid. OldRow is not touched, because
            // select-all is only enabled in multi-select mode.
            foreach (DataRow dr in this.Mytable.Rows )
            {
                dr["selec"] = 1;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_SelectNotAll_Click(object sender, System.EventArgs e)
        {
            if (this.MainList.CurrentRow == null)
            {
                return;
            }
            foreach (DataRow dr in this.Mytable.Rows )
            {
                dr["selec"] = 0;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainList_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.MainList.CurrentRow == null)
            {
                return;
            }
            int rowindex = this.MainList.CurrentRow.Index;
            if (rowindex < 0)
            {
                return;
            }
            // If nothing is ticked yet, the current row is ticked so that double-click alone
            // confirms it. Rows that are already ticked win over the current row.
            DataRow[] select = this.Mytable.Select("selec<>0 or selec<>false");
            if (select.Length == 0)
            {
                // The tick is written through the grid cell, so it stays a pending edit until
                // EndCurrentEdit in Btn_Ok_Click commits it to Mytable.
                this.MainList.Rows [rowindex].Cells ["selec"].Value = 1;
            }
            // The grid's sender and event arguments are passed on, and Btn_Ok_Click does not read
            // either of them.
            this.Btn_Ok_Click(sender, e);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            if (this.MainList.CurrentRow == null)
            {
                return;
            }
            // Commits the pending checkbox edit to the DataTable. Without it, the last tick may
            // not be visible to Select.
            this.BindingContext[this.Mytable].EndCurrentEdit();
            // In single-select mode, the unticking in MainList_CellContentClick keeps this to one
            // row. In multi-select mode, select-all can make it return every row.
            this.SelectRow = this.Mytable.Select("selec<>0 or selec<>false");
            if (this.SelectRow.Length == 0)
            {
                // SelectRow now holds an empty array rather than null, and the dialog stays open.
                // If the user then closes the dialog, the caller finds that empty array.
                BaseOp.Msg("请选择要选择的记录");
                return;
            }
            // The caller's ShowDialog returns OK only on this path. Closing any other way leaves
            // SelectRow unset.
            this.DialogResult = DialogResult.OK;
            base.Close();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter is handled here, and every other key keeps the grid's normal behaviour.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            if (this.MainList.CurrentRow == null)
            {
                return;
            }
            int rowindex = this.MainList.CurrentRow.Index;
            if (rowindex < 0)
            {
                return;
            }
            // Enter behaves like double-click: the current row is ticked if nothing else is, then
            // the selection is confirmed.
            DataRow[] @select = this.Mytable.Select("selec<>0 or selec<>false");
            if (@select.Length == 0)
            {
                // As with double-click, the tick goes through the grid cell and only reaches
                // Mytable when Btn_Ok_Click calls EndCurrentEdit.
                this.MainList.Rows[rowindex].Cells["selec"].Value = 1;
            }
            this.Btn_Ok_Click(sender, e);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is the designer container created at the start of InitializeComponent.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Lays out the controls and wires every event handler. The tick-box column is named
        /// "selec", matching the name the handlers look up, and each column's DataPropertyName
        /// matches a column alias in the query in MyWork_DoWork, so renaming one side breaks the
        /// binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ciqnoStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.Btn_Close = new MyButton();
            this.Btn_SelectNotAll = new MyButton();
            this.Btn_SelectAll = new MyButton();
            this.Btn_Ok = new MyButton();
            this.MainList = new MyDataGridView();
            this.Btn_Qry = new MyButton();
            this.txt_ciqno = new MyTextBox();
            this.myLabel2 = new MyLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_driveNo = new MyTextBox();
            this.myLabel1 = new MyLabel();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.carno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ciqno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.motorcade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.MainList).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.groupBox2);
            this.PanrentPanel.Controls.Add(this.Btn_SelectNotAll);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_SelectAll);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Size = new System.Drawing.Size(548, 551);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(467, 522);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 10;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_SelectNotAll
            // 
            this.Btn_SelectNotAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SelectNotAll.BackColor = System.Drawing.SystemColors.Control;
            this.Btn_SelectNotAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_SelectNotAll.Location = new System.Drawing.Point(73, 522);
            this.Btn_SelectNotAll.Name = "Btn_SelectNotAll";
            this.Btn_SelectNotAll.Size = new System.Drawing.Size(62, 25);
            this.Btn_SelectNotAll.TabIndex = 12;
            this.Btn_SelectNotAll.Text = "全不选";
            this.Btn_SelectNotAll.UseVisualStyleBackColor = false;
            this.Btn_SelectNotAll.Click += new System.EventHandler(this.Btn_SelectNotAll_Click);
            // 
            // Btn_SelectAll
            // 
            this.Btn_SelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SelectAll.BackColor = System.Drawing.SystemColors.Control;
            this.Btn_SelectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_SelectAll.Location = new System.Drawing.Point(8, 522);
            this.Btn_SelectAll.Name = "Btn_SelectAll";
            this.Btn_SelectAll.Size = new System.Drawing.Size(62, 25);
            this.Btn_SelectAll.TabIndex = 11;
            this.Btn_SelectAll.Text = "全选";
            this.Btn_SelectAll.UseVisualStyleBackColor = false;
            this.Btn_SelectAll.Click += new System.EventHandler(this.Btn_SelectAll_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Ok.Location = new System.Drawing.Point(388, 522);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(75, 25);
            this.Btn_Ok.TabIndex = 9;
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(220, 235, 243);
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.carno,
            this.ciqno,
            this.motorcade});
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(1, 7);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = System.Drawing.Color.White;
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            rowHeaderStyle.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            rowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            rowsStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = rowsStyle;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(535, 453);
            this.MainList.StandardTab = true;
            this.MainList.TabIndex = 2;
            this.MainList.DoubleClick += new System.EventHandler(this.MainList_DoubleClick);
            this.MainList.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellContentClick);
            this.MainList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_CellContentClick);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Qry.Location = new System.Drawing.Point(458, 16);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(75, 25);
            this.Btn_Qry.TabIndex = 2;
            this.Btn_Qry.Text = "查询";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // txt_ciqno
            // 
            this.txt_ciqno.Border.Class = "TextBoxBorder";
            this.txt_ciqno.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_ciqno.Location = new System.Drawing.Point(268, 18);
            this.txt_ciqno.Name = "txt_ciqno";
            this.txt_ciqno.Number = false;
            this.txt_ciqno.Size = new System.Drawing.Size(185, 21);
            this.txt_ciqno.TabIndex = 1;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(201, 22);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "检验检疫号：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.MainList);
            this.groupBox2.Location = new System.Drawing.Point(5, 54);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(538, 464);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Btn_Qry);
            this.groupBox1.Controls.Add(this.txt_ciqno);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.txt_driveNo);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(538, 48);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // txt_driveNo
            // 
            this.txt_driveNo.Border.Class = "TextBoxBorder";
            this.txt_driveNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_driveNo.Location = new System.Drawing.Point(52, 18);
            this.txt_driveNo.Name = "txt_driveNo";
            this.txt_driveNo.Number = false;
            this.txt_driveNo.Size = new System.Drawing.Size(143, 21);
            this.txt_driveNo.TabIndex = 0;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(5, 22);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "车牌号：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // selec
            // 
            this.selec.DataPropertyName = "selec";
            this.selec.FillWeight = 20F;
            this.selec.HeaderText = "选择";
            this.selec.Name = "selec";
            this.selec.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // carno
            // 
            this.carno.DataPropertyName = "car_no";
            this.carno.FillWeight = 60F;
            this.carno.HeaderText = "车牌号";
            this.carno.Name = "car_no";
            this.carno.ReadOnly = true;
            // 
            // ciqno
            // 
            this.ciqno.DataPropertyName = "ciq_no";
            ciqnoStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ciqno.DefaultCellStyle = ciqnoStyle;
            this.ciqno.FillWeight = 70F;
            this.ciqno.HeaderText = "检验检疫号";
            this.ciqno.Name = "ciq_no";
            this.ciqno.ReadOnly = true;
            // 
            // motorcade
            // 
            this.motorcade.DataPropertyName = "motorcade";
            this.motorcade.FillWeight = 70F;
            this.motorcade.HeaderText = "车队";
            this.motorcade.Name = "motorcade";
            this.motorcade.ReadOnly = true;
            // 
            // FrmFindCarNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(554, 580);
            this.MinimizeBox = false;
            this.Name = "FrmFindCarNo";
            this.Text = "车辆查询";
            this.Load += new System.EventHandler(this.FrmFindEmp_Load);
            this.PanrentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.MainList).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
