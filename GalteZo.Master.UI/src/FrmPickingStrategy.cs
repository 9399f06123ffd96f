/*
 * Lets the user build an ordered list of picking rules for one csid and save it to
 * w_PickingStrategy. The left grid is bound to eight fixed rules built in memory. The right grid
 * is bound to Mytable, which holds the stored rows for csid. Load must build the rule list and
 * then read Mytable before any button is used, because every handler reads Mytable. Add copies the
 * selected left rule into Mytable unless a rule with the same display text is already there.
 * Delete removes a row, the arrows reorder rows, and OK writes all of Mytable's changes back
 * through BaseOp.SaveData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using MyControls;

namespace GalteZo.Master.UI
{
    /// <summary>
    /// Two-list editor: the left grid holds the fixed rule choices, the right grid holds this
    /// customer's chosen rules in order, saved to w_PickingStrategy.
    /// </summary>
    public class FrmPickingStrategy : FrmBase
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox MyGroup;
        public MyDataGridView MainList;
        private MyButton myButton1;
        private MyButton myButton2;
        private MyButton Btn_Close;
        private MyButton Btn_OK;
        private MyButton Btn_Del;
        private MyButton Btn_Add;
        private GroupBox groupBox1;
        public MyDataGridView GridList;
        private MyLabel myLabel2;
        private MyLabel myLabel1;
        private DataGridViewTextBoxColumn TextShow;
        private DataGridViewTextBoxColumn Sortno;
        private DataGridViewTextBoxColumn DgbTextValue;
        private DataGridViewTextBoxColumn DgvTextshow;
        private DataGridViewTextBoxColumn DgvTextvalue;

        public FrmPickingStrategy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays 0 when the parameterless constructor is used, so loading then reads the rows
        /// stored under csid 0.
        /// </summary>
        private long csid = 0;
        /// <summary>
        /// The csid's stored rules, read by Retrieve and bound to GridList; Add, Delete, OK and
        /// renumbering all work on this one table, which stays null until Load runs.
        /// </summary>
        private DataTable Mytable;

        public FrmPickingStrategy(long arg_csid)
        {
            InitializeComponent();
            // This id is placed in the query filter and also written into each row added to the
            // right grid.
            csid = arg_csid;
        }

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
            DataGridViewCellStyle mainHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle mainRowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle mainRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle gridHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle gridRowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle gridRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle textShowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvTextshowStyle = new DataGridViewCellStyle();
            this.MainList = new MyDataGridView();
            this.MyGroup = new GroupBox();
            this.myButton1 = new MyButton();
            this.myButton2 = new MyButton();
            this.Btn_Add = new MyButton();
            this.Btn_Del = new MyButton();
            this.groupBox1 = new GroupBox();
            this.GridList = new MyDataGridView();
            this.TextShow = new DataGridViewTextBoxColumn();
            this.Sortno = new DataGridViewTextBoxColumn();
            this.DgbTextValue = new DataGridViewTextBoxColumn();
            this.Btn_OK = new MyButton();
            this.Btn_Close = new MyButton();
            this.myLabel1 = new MyLabel();
            this.myLabel2 = new MyLabel();
            this.DgvTextshow = new DataGridViewTextBoxColumn();
            this.DgvTextvalue = new DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MyGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.myLabel2);
            this.PanrentPanel.Controls.Add(this.myLabel1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_OK);
            this.PanrentPanel.Controls.Add(this.myButton2);
            this.PanrentPanel.Controls.Add(this.Btn_Del);
            this.PanrentPanel.Controls.Add(this.Btn_Add);
            this.PanrentPanel.Controls.Add(this.myButton1);
            this.PanrentPanel.Controls.Add(this.MyGroup);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Size = new Size(542, 311);
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.MainList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = Color.White;
            this.MainList.BorderStyle = BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            mainHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mainHeaderStyle.BackColor = Color.FromArgb(220, 235, 243);
            mainHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            mainHeaderStyle.ForeColor = SystemColors.WindowText;
            mainHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            mainHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            mainHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = mainHeaderStyle;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.ColumnHeadersVisible = false;
            this.MainList.Columns.AddRange(new DataGridViewColumn[] {
            this.DgvTextshow,
            this.DgvTextvalue});
            this.MainList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = Color.White;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new Point(1, 9);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            mainRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mainRowHeaderStyle.BackColor = Color.White;
            mainRowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            mainRowHeaderStyle.ForeColor = SystemColors.WindowText;
            mainRowHeaderStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            mainRowHeaderStyle.SelectionForeColor = Color.DodgerBlue;
            mainRowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = mainRowHeaderStyle;
            this.MainList.RowHeadersVisible = false;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            mainRowsStyle.ForeColor = Color.Black;
            mainRowsStyle.SelectionBackColor = Color.FromArgb(255, 213, 141);
            mainRowsStyle.SelectionForeColor = Color.Black;
            this.MainList.RowsDefaultCellStyle = mainRowsStyle;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new Size(229, 234);
            this.MainList.TabIndex = 22;
            this.MainList.TabStop = false;
            this.MainList.DoubleClick += new EventHandler(this.MainList_DoubleClick);
            // 
            // MyGroup
            // 
            this.MyGroup.Controls.Add(this.MainList);
            this.MyGroup.Location = new Point(17, 24);
            this.MyGroup.Name = "MyGroup";
            this.MyGroup.Size = new Size(232, 246);
            this.MyGroup.TabIndex = 23;
            this.MyGroup.TabStop = false;
            this.MyGroup.Tag = "";
            // 
            // myButton1
            // 
            this.myButton1.BackColor = Color.Transparent;
            this.myButton1.Location = new Point(303, 277);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new Size(27, 23);
            this.myButton1.TabIndex = 24;
            this.myButton1.Text = "↑";
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new EventHandler(this.myButton1_Click);
            // 
            // myButton2
            // 
            this.myButton2.BackColor = Color.Transparent;
            this.myButton2.Location = new Point(334, 277);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new Size(27, 23);
            this.myButton2.TabIndex = 24;
            this.myButton2.Text = "↓";
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new EventHandler(this.myButton2_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.BackColor = Color.Transparent;
            this.Btn_Add.Location = new Point(257, 82);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new Size(27, 23);
            this.Btn_Add.TabIndex = 24;
            this.Btn_Add.Text = ">";
            this.Btn_Add.UseVisualStyleBackColor = true;
            this.Btn_Add.Click += new EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.BackColor = Color.Transparent;
            this.Btn_Del.Location = new Point(257, 111);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new Size(27, 23);
            this.Btn_Del.TabIndex = 24;
            this.Btn_Del.Text = "<";
            this.Btn_Del.UseVisualStyleBackColor = true;
            this.Btn_Del.Click += new EventHandler(this.Btn_Del_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.GridList);
            this.groupBox1.Location = new Point(295, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(232, 246);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // 
            // GridList
            // 
            this.GridList.AllowUserToAddRows = false;
            this.GridList.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GridList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GridList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.GridList.BackgroundColor = Color.White;
            this.GridList.BorderStyle = BorderStyle.None;
            this.GridList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            gridHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridHeaderStyle.BackColor = Color.FromArgb(220, 235, 243);
            gridHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            gridHeaderStyle.ForeColor = SystemColors.WindowText;
            gridHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            gridHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            gridHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.GridList.ColumnHeadersDefaultCellStyle = gridHeaderStyle;
            this.GridList.ColumnHeadersHeight = 22;
            this.GridList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridList.ColumnHeadersVisible = false;
            this.GridList.Columns.AddRange(new DataGridViewColumn[] {
            this.TextShow,
            this.Sortno,
            this.DgbTextValue});
            this.GridList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.GridList.GridColor = Color.White;
            this.GridList.HighlightSelectedColumnHeaders = false;
            this.GridList.IsShowMenu = true;
            this.GridList.Location = new Point(1, 9);
            this.GridList.MultiSelect = false;
            this.GridList.Name = "GridList";
            this.GridList.PaintEnhancedSelection = false;
            this.GridList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            gridRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridRowHeaderStyle.BackColor = Color.White;
            gridRowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            gridRowHeaderStyle.ForeColor = SystemColors.WindowText;
            gridRowHeaderStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            gridRowHeaderStyle.SelectionForeColor = Color.DodgerBlue;
            gridRowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.GridList.RowHeadersDefaultCellStyle = gridRowHeaderStyle;
            this.GridList.RowHeadersVisible = false;
            this.GridList.RowHeadersWidth = 40;
            this.GridList.Roworder = true;
            gridRowsStyle.ForeColor = Color.Black;
            gridRowsStyle.SelectionBackColor = Color.FromArgb(255, 213, 141);
            gridRowsStyle.SelectionForeColor = Color.Black;
            this.GridList.RowsDefaultCellStyle = gridRowsStyle;
            this.GridList.RowTemplate.Height = 21;
            this.GridList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridList.Size = new Size(229, 233);
            this.GridList.TabIndex = 22;
            this.GridList.TabStop = false;
            this.GridList.DoubleClick += new EventHandler(this.GridList_DoubleClick);
            // 
            // TextShow
            // 
            this.TextShow.DataPropertyName = "TextShow";
            textShowStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            textShowStyle.NullValue = null;
            this.TextShow.DefaultCellStyle = textShowStyle;
            this.TextShow.FillWeight = 110F;
            this.TextShow.HeaderText = "TextShow";
            this.TextShow.Name = "TextShow";
            this.TextShow.ReadOnly = true;
            this.TextShow.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Sortno
            // 
            this.Sortno.DataPropertyName = "Sortno";
            this.Sortno.HeaderText = "Sortno";
            this.Sortno.Name = "Sortno";
            this.Sortno.Visible = false;
            // 
            // DgbTextValue
            // 
            this.DgbTextValue.DataPropertyName = "TextValue";
            this.DgbTextValue.HeaderText = "TextValue";
            this.DgbTextValue.Name = "DgbTextValue";
            this.DgbTextValue.Visible = false;
            // 
            // Btn_OK
            // 
            this.Btn_OK.BackColor = Color.Transparent;
            this.Btn_OK.Location = new Point(368, 277);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new Size(75, 23);
            this.Btn_OK.TabIndex = 25;
            this.Btn_OK.Text = "确定(&O)";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new EventHandler(this.Btn_OK_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = Color.Transparent;
            this.Btn_Close.Location = new Point(446, 277);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(75, 23);
            this.Btn_Close.TabIndex = 25;
            this.Btn_Close.Text = "关闭(&C)";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = Color.Transparent;
            this.myLabel1.Location = new Point(98, 10);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new Size(53, 12);
            this.myLabel1.TabIndex = 26;
            this.myLabel1.Text = "备选规则";
            this.myLabel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = Color.Transparent;
            this.myLabel2.Location = new Point(368, 10);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new Size(53, 12);
            this.myLabel2.TabIndex = 26;
            this.myLabel2.Text = "已选规则";
            this.myLabel2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // DgvTextshow
            // 
            this.DgvTextshow.DataPropertyName = "TextShow";
            dgvTextshowStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvTextshowStyle.NullValue = null;
            this.DgvTextshow.DefaultCellStyle = dgvTextshowStyle;
            this.DgvTextshow.FillWeight = 110F;
            this.DgvTextshow.HeaderText = "规则";
            this.DgvTextshow.Name = "DgvTextshow";
            this.DgvTextshow.ReadOnly = true;
            this.DgvTextshow.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // DgvTextvalue
            // 
            this.DgvTextvalue.DataPropertyName = "TextValue";
            this.DgvTextvalue.HeaderText = "DgvTextvalue";
            this.DgvTextvalue.Name = "DgvTextvalue";
            this.DgvTextvalue.Visible = false;
            // 
            // FrmPickingStrategy
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(548, 340);
            this.Name = "FrmPickingStrategy";
            this.Text = "拣货策略";
            this.Load += new EventHandler(this.FrmPickingStrategy_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MyGroup.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmPickingStrategy_Load(object sender, EventArgs e)
        {
            //初始化
            CreateTable();
            // Mytable is first assigned here, so every button handler depends on Load having
            // finished.
            Retrieve();
        }

        private void Retrieve()
        {
            // Rows come back ordered by sortno, so the saved order is the order first shown.
            string strSql = "select psid,csid,stid,TextShow,TextValue,sortno from w_PickingStrategy where csid=" + csid + " order by sortno";
            Mytable = BaseOp.GetDt(strSql);
            GridList.DataSource = Mytable;
            // The grid shows the table's default view, so this sort keeps the displayed order in
            // step with sortno after renumbering.
            Mytable.DefaultView.Sort = "sortno";
        }

        /// <summary>
        /// Eight fixed rules, each a display text plus the code kept in TextValue. Each row is
        /// attached before its values are set, and the values still reach the table.
        /// </summary>
        private void CreateTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("TextShow");
            dt.Columns.Add("TextValue");
            DataRow newRow = null;

            newRow = dt.NewRow();
            dt.Rows.Add(newRow);
            newRow["TextShow"] = "批次号 正序";
            newRow["TextValue"] = "piciasc";

            newRow = dt.NewRow();
            dt.Rows.Add(newRow);
            newRow["TextShow"] = "批次号 倒序";
            newRow["TextValue"] = "pidesc";

            newRow = dt.NewRow();
            dt.Rows.Add(newRow);
            newRow["TextShow"] = "生产日期 正序";
            newRow["TextValue"] = "prdateasc";

            newRow = dt.NewRow();
            dt.Rows.Add(newRow);
            newRow["TextShow"] = "生产日期 倒序";
            newRow["TextValue"] = "prdatedesc";

            newRow = dt.NewRow();
            dt.Rows.Add(newRow);
            newRow["TextShow"] = "有效期 正序";
            newRow["TextValue"] = "validdateasc";

            newRow = dt.NewRow();
            dt.Rows.Add(newRow);
            newRow["TextShow"] = "有效期 倒序";
            newRow["TextValue"] = "validdatedesc";

            newRow = dt.NewRow();
            dt.Rows.Add(newRow);
            newRow["TextShow"] = "入库批次 新批次在前";
            newRow["TextValue"] = "stbtfristnew";

            newRow = dt.NewRow();
            dt.Rows.Add(newRow);
            newRow["TextShow"] = "入库批次 老批次在前";
            newRow["TextValue"] = "stbtfristold";

            // The left grid reads this table only. Its hidden DgvTextvalue column carries the code
            // that Add copies into TextValue.
            MainList.DataSource = dt;
        }

        /// <summary>
        /// Renumbers from 0 in the current grid order, e.g. three rows get 0, 1, 2.
        /// </summary>
        private void SetSortNo()
        {
            for (int i = 0; i < GridList.RowCount; i++)
            {
                // Each cell is bound to the sortno field of the current Mytable row, so this
                // renumbering is what Btn_OK later saves.
                GridList["sortno", i].Value = i;
            }
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                // Row count taken before the add, then used to select the new row.
                int rowIndex = GridList.Rows.Count;
                string TmpTextShow = MainList["DgvTextshow", MainList.CurrentRow.Index].Value.ToString();

                // Checks for duplicates by display text. Adding a rule that is already chosen
                // skips the insert, so the right grid keeps a single copy of it.
                DataRow[] DrTmp = Mytable.Select("TextShow='" + TmpTextShow + "'");
                if (DrTmp.Length == 0)
                {
                    // The row from BaseOp.AddRow is numbered by SetSortNo along with the others
                    // before its fields are filled.
                    DataRow newRow = BaseOp.AddRow(GridList, Mytable, "w_PickingStrategy", "psid", false);
                    SetSortNo();
                    //赋值
                    newRow["csid"] = csid;
                    newRow["TextShow"] = MainList["DgvTextshow", MainList.CurrentRow.Index].Value;
                    newRow["TextValue"] = MainList["DgvTextvalue", MainList.CurrentRow.Index].Value;

                    // Selects the row at the old count, e.g. index 2 when two rules existed before
                    // this add.
                    GridList.CurrentCell = GridList[0, rowIndex];
                }

                // Commits any pending edit, even when nothing was added.
                BindingContext[Mytable].EndCurrentEdit();
            }
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (GridList.CurrentRow != null)
            {
                // Commit the pending edit before the row is removed.
                BindingContext[Mytable].EndCurrentEdit();

                // SetSortNo runs after this call, so it only numbers the rows that remain.
                BaseOp.DeleteRow(GridList);

                // Closes the gap, e.g. deleting the middle of 0, 1, 2 leaves 0, 1.
                SetSortNo();
            }
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Sends Mytable's inserts, edits, deletions and sortno changes to w_PickingStrategy,
            // keyed by psid.
            int result = BaseOp.SaveData(Mytable, "w_PickingStrategy", "psid");

            // The saved notice appears only when the result is positive; zero or less shows
            // nothing.
            if (result > 0)
            {
                BaseOp.OpenSaved();
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // The up arrow moves the selected row through MoveRow using the sortno column.
            MoveRow.MoveUp(GridList, "sortno");
            // Renumber so sortno matches the new order.
            SetSortNo();
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            // The down arrow uses the same helper as the up arrow, with MoveDown.
            MoveRow.MoveDown(GridList, "sortno");
        }

        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            // The sender and args are not read by the handler, so null is passed.
            Btn_Add_Click(null, null);
        }

        private void GridList_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a chosen rule removes it through the same path as the "<" button,
            // including the renumbering.
            Btn_Del_Click(null, null);
        }
    }
}
