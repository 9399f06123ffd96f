/*
 * Lists every column of a given grid that has a header, with a checkbox each, and stores the
 * unchecked column names as one comma-separated string in a billsetcol row. That row is keyed by
 * the form name, the type and the organisation id. Load reads the saved row and builds an
 * in-memory table that MainList shows. OK rebuilds the string from the grid cells and then inserts
 * or updates the row. Restore deletes the row. The source grid is only read here, and
 * NotVisibleList holds the saved string once OK has run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MyControls;
using GalteZo.Common.Client;

using GalteZo.Financia.Logic;

namespace GalteZo.Financia.UI
{
    public class FrmBillSetCol : FrmBase
    {
        private MyButton Btn_Close;
        private MyButton Btn_Retstore;
        private MyButton Btn_Ok;
        /// <summary>
        /// Starts empty and is appended to by Btn_Ok_Click, one name plus a trailing comma per
        /// hidden column.
        /// </summary>
        public string NotVisibleList;
        /// <summary>
        /// Backing table for MainList, with the columns ColName, Column, Visible (0 or 1) and Order
        /// (source DisplayIndex).
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// The grid whose columns are listed; its Name values are what gets stored.
        /// </summary>
        private DataGridView MyView;
        public MyDataGridView MainList;
        /// <summary>
        /// Loaded by CreateTable and written back by Btn_Ok_Click, so the Load handler must have
        /// run before OK is pressed.
        /// </summary>
        private DataTable BillSetCol;
        private DataGridViewTextBoxColumn ColText;
        private DataGridViewCheckBoxColumn ColVisible;
        private DataGridViewTextBoxColumn ColName;
        private DataGridViewTextBoxColumn Order;
        private DataGridViewTextBoxColumn Column;
        private GroupBox MyGrid;

        /// <summary>
        /// Together with BaseOp.Orgid, csname and stype select the single settings row both on
        /// reading and on deleting.
        /// </summary>
        private string csname;
        private string stype;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only stores the arguments; nothing is queried until the Load event.
        /// </summary>
        public FrmBillSetCol(DataGridView argView, string arg_csname, string arg_stype)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            NotVisibleList = "";
            Mytable = new DataTable("myorder");
            MyView = argView;
            csname = arg_csname;
            stype = arg_stype;
        }

        private void FrmBillSetCol_Load(object sender, EventArgs e)
        {
            // The table's columns must exist before binding, because the designer columns bind to
            // them by DataPropertyName and auto-generation is turned off.
            CreateTable(Mytable);
            MainList.AutoGenerateColumns = false;
            MainList.DataSource = Mytable;
            // Rows follow the source grid's DisplayIndex, so the list matches what the user sees,
            // not the Columns collection order.
            Mytable.DefaultView.Sort = "Order";
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value fits inside a quoted SQL literal. Null becomes an
            // empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Adds the four schema columns, fetches the saved row, then adds one row per headed column
        /// of MyView, each visible unless its name is in the saved list.
        /// </summary>
        private void CreateTable(DataTable arg_table)
        {
            string colname = "";
            string col = "";
            int order = 0;
            arg_table.Columns.Add("ColName", Type.GetType("System.String"));
            arg_table.Columns.Add("Column", Type.GetType("System.String"));
            arg_table.Columns.Add("Visible", Type.GetType("System.Int32"));
            arg_table.Columns.Add("Order", Type.GetType("System.Int32"));
            var sql = "";
            // The two text keys are escaped by SqlText, while Orgid is appended as it stands,
            // unquoted.
            BillSetCol = BaseOp.GetDt("select * from billsetcol where col_cs='" + SqlText(csname) + "' and col_type='" + SqlText(stype) +
                                      "' and col_orgid=" + BaseOp.Orgid);
            DataRow Row;
            if (BillSetCol.Rows.Count > 0)
            {
                // With no saved row the list stays empty and every column is visible.
                sql = BillSetCol.Rows[0]["NotVisibleCol"].ToString();
            }
            foreach (DataGridViewColumn item in MyView.Columns)
            {
                colname = item.HeaderText;
                col = item.Name;
                order = item.DisplayIndex;
                // Columns with an empty header are never listed, so they can never be hidden here.
                if (colname != "")
                {
                    Row = arg_table.NewRow();
                    Row["ColName"] = colname;
                    Row["Column"] = col;
                    Row["Visible"] = 1;
                    Row["Order"] = order;
                    Mytable.Rows.Add(Row);
                    // NotVisibleCol holds the comma-separated column names written by
                    // Btn_Ok_Click, for example "Amount,Tax,". Any column found in it starts
                    // unchecked.
                    if (Array.IndexOf(sql.Split(','), col) >= 0)
                    {
                        Row["Visible"] = 0;
                    }
                }
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Commits the checkbox being edited. Without this, the last toggle is not yet in the
            // cell and is lost from the saved list.
            MainList.EndEdit();
            // Rows are read in displayed order, which is sorted by Order, so the saved list
            // follows the source grid's display order.
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                var vv = MainList["Visible", i].Value.ToString();
                var cc = MainList["Column", i].Value.ToString();
                // ColVisible maps unchecked to "0", so the string compare matches hidden rows.
                if (vv == "0")
                {
                    NotVisibleList = NotVisibleList + cc + ",";
                }
            }

            DataRow row;
            // There is at most one settings row per form, type and organisation. Insert it when
            // none was loaded, otherwise overwrite the first.
            if (BillSetCol.Rows.Count == 0)
            {
                // The new row gets the same three key values the load query filters on, so the
                // next load finds it.
                row = BaseOp.AddRow(BillSetCol, "billsetcol", "col_id");
                row["col_cs"] = csname;
                row["col_type"] = stype;
                row["NotVisibleCol"] = NotVisibleList;
                row["col_orgid"] = BaseOp.Orgid;
            }
            else
            {
                BillSetCol.Rows[0]["NotVisibleCol"] = NotVisibleList;
            }
            // OpenSaved runs only when the save reports at least one affected row.
            var rows = BaseOp.SaveData(BillSetCol, "billsetcol", "col_id");
            if (rows > 0)
            {
                BaseOp.OpenSaved();
            }
            // OK is returned even when the save reports zero rows.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Btn_Retstore_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first; choosing No does nothing.
            if (BaseOp.Msg("是否确定恢复设置吗?", BaseOp.MsgType.YesNo) == DialogResult.Yes)
            {
                int i;
                // Deleting the row makes the next load find no saved list, so every column starts
                // visible.
                i = BaseOp.ExcStr("delete from billsetcol where col_cs='" + SqlText(csname) + "' and col_type='" + SqlText(stype) +
                                  "' and col_orgid=" + BaseOp.Orgid);
                // The open list is not reloaded after the delete, so its checkboxes keep their
                // current state until the form is opened again.
                if (i > 0)
                {
                    BaseOp.OpenSaved();
                }
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes each row's current position into its Order cell; for example, the third row gets
        /// 2.
        /// </summary>
        private void SetOrder()
        {
            for (int i = 0; i < MainList.RowCount; i++)
            {
                MainList["Order", i].Value = i;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, then lets the base form
            // dispose the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Btn_Close = new MyControls.MyButton();
            this.Btn_Retstore = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainList = new MyControls.MyDataGridView();
            this.MyGrid = new System.Windows.Forms.GroupBox();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MyGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Retstore);
            this.PanrentPanel.Controls.Add(this.MyGrid);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Size = new System.Drawing.Size(734, 476);
            // 
            // Btn_Close
            //  
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(668, 439);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 335;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Retstore
            //  
            this.Btn_Retstore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Retstore.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Retstore.Location = new System.Drawing.Point(608, 439);
            this.Btn_Retstore.Name = "Btn_Retstore";
            this.Btn_Retstore.Size = new System.Drawing.Size(58, 25);
            this.Btn_Retstore.TabIndex = 335;
            this.Btn_Retstore.TabStop = false;
            this.Btn_Retstore.Text = "恢复";
            this.Btn_Retstore.UseVisualStyleBackColor = true;
            this.Btn_Retstore.Click += new System.EventHandler(this.Btn_Retstore_Click);
            // 
            // Btn_Ok
            //  
            this.Btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(548, 439);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(58, 25);
            this.Btn_Ok.TabIndex = 335;
            this.Btn_Ok.Text = "确认";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // ColText
            // 
            this.ColText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColText.DataPropertyName = "ColName";
            this.ColText.FillWeight = 50F;
            this.ColText.HeaderText = "字段名称";
            this.ColText.Name = "ColName";
            this.ColText.ReadOnly = true;
            this.ColText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColText.Width = 168;
            // 
            // ColVisible
            // 
            this.ColVisible.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColVisible.DataPropertyName = "Visible";
            this.ColVisible.FalseValue = "0";
            this.ColVisible.FillWeight = 40F;
            this.ColVisible.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColVisible.HeaderText = "可见";
            this.ColVisible.Name = "Visible";
            this.ColVisible.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColVisible.TrueValue = "1";
            this.ColVisible.Width = 50;
            // 
            // ColName
            // 
            this.ColName.DataPropertyName = "Column";
            this.ColName.HeaderText = "Column";
            this.ColName.Name = "Column";
            this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColName.Visible = false;
            // 
            // Order
            //  
            this.Order.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Order.DataPropertyName = "Order";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.NullValue = null;
            this.Order.DefaultCellStyle = dataGridViewCellStyle2;
            this.Order.FillWeight = 30F;
            this.Order.HeaderText = "Order";
            this.Order.Name = "Order";
            this.Order.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Order.Visible = false;
            this.Order.Width = 37;
            // 
            // Column
            // 
            this.Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column.HeaderText = "";
            this.Column.Name = "Column";
            this.Column.ReadOnly = true;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("ו", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColText,
            this.ColVisible,
            this.ColName,
            this.Order,
            this.Column});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("ו", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 6);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("ו", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.MainList.RowHeadersWidth = 40;
            this.MainList.Roworder = true;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(716, 416);
            this.MainList.TabIndex = 333;
            this.MainList.TabStop = false;
            // 
            // MyGrid
            //  
            this.MyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MyGrid.Controls.Add(this.MainList);
            this.MyGrid.Location = new System.Drawing.Point(7, 4);
            this.MyGrid.Name = "MyGrid";
            this.MyGrid.Size = new System.Drawing.Size(721, 427);
            this.MyGrid.TabIndex = 334;
            this.MyGrid.TabStop = false;
            // 
            // FrmBillSetCol
            //  
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(736, 503);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = true;
            this.Name = "FrmBillSetCol";
            this.Text = "字段显示";
            this.Load += new System.EventHandler(this.FrmBillSetCol_Load);
            this.PanrentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MyGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
