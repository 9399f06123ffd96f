/*
 * Lets the user choose and order the sort keys of another DataGridView. The constructor takes that
 * grid and derives a layout file path from its form and name. Load fills Mytable from that file,
 * or else from the grid's visible columns. The Up and Down buttons swap Order values between
 * neighbouring rows, which reorders the list because its view sorts by Order. On OK, the ticked
 * rows are read in Order sequence and joined into a sort expression, which is kept in strSort and
 * applied to the target grid's DataTable view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MyControls
{
    public class FrmSetSort : SkinFormBase
    {

        /// <summary>
        /// The grid whose sort is being set. Its columns seed the list, and its DataSource receives
        /// the sort.
        /// </summary>
        private System.Windows.Forms.DataGridView MyView = null;
        public MyDataGridView MainList;
        /// <summary>
        /// One row per offered column. selec and Asc hold 0 or 1, ColName holds the bound field
        /// used in the sort expression, and Order holds the row's place in the list.
        /// </summary>
        private DataTable Mytable = new DataTable("MyTable");
        private IContainer components = null;
        /// <summary>
        /// Base folder under the program's startup path. The constructor appends Sort/ and the file
        /// name.
        /// </summary>
        private string FilePath = (Application.StartupPath + @"\Data/");
        private string FileName="";
        /// <summary>
        /// Public, so the built expression stays readable on the instance after the dialog closes.
        /// </summary>
        public string strSort="";
        private System.Windows.Forms.GroupBox MyGrid;
        private MyButton Btn_Up;
        private MyButton Btn_Down;
        private MyButton Btn_Ok;
        private MyButton Btn_Close;
        private MyPanel MyPanel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColText;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Asc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Order;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column;


        /// <summary>
        /// InitializeComponent runs before the path is built. argView must sit on a form, because
        /// FindForm() is dereferenced to get the form's name.
        /// </summary>
        public FrmSetSort(System.Windows.Forms.DataGridView argView)
        {
            InitializeComponent();
            MyView = argView;
            // The layout file is keyed by the owning form's name plus the grid's name, so each
            // grid keeps its own saved layout.
            FileName = FilePath + @"Sort/" + argView.FindForm().Name + argView.Name + ".xml";
        }

        /// <summary>
        /// When a saved file is read, Mytable has no columns yet, so the file must carry its own
        /// schema; DataTable.ReadXml does not infer one.
        /// </summary>
        private void FrmSetSort_Load(object sender, EventArgs e)
        {
            if (File.Exists(FileName))
            {
                Mytable.ReadXml(FileName);
            }
            else
            {
                CreateTable(Mytable);
            }
            MainList.AutoGenerateColumns = false; // 禁止DataGridView自动生成列
            // The designer's columns bind to Mytable through their DataPropertyName values selec,
            // ColText, Asc, ColName and Order.
            MainList.DataSource = Mytable;
            // The list displays rows in Order sequence, so swapping two Order values in MoveUp and
            // MoveDown visibly moves the rows.
            Mytable.DefaultView.Sort = "Order";
        }

        /// <summary>
        /// Builds one row per column of the target grid, used when no saved layout file exists.
        /// </summary>
        private void CreateTable(DataTable arg_table)
        {
            // 创建DataGridView结果集新表
            string ColHeader = "";
            string ColName = "";
            int ColOrder = 0;

            // selec and Asc are Int32, while their checkbox columns use TrueValue "1" and
            // FalseValue "0". A ticked cell therefore stores 1, which is what the selec=1 filter
            // and the Asc test in Btn_Ok_Click look for.
            arg_table.Columns.Add("selec", Type.GetType("System.Int32"));
            arg_table.Columns.Add("ColText", Type.GetType("System.String"));
            arg_table.Columns.Add("ColName", Type.GetType("System.String"));
            arg_table.Columns.Add("Column", Type.GetType("System.Boolean"));
            arg_table.Columns.Add("Order", Type.GetType("System.Int32"));
            arg_table.Columns.Add("Asc", Type.GetType("System.Int32"));


            foreach (DataGridViewColumn col in MyView.Columns)
            {// 将原列头文本和数据字段写入新创建结果集表
                ColHeader = col.HeaderText;
                ColName = col.DataPropertyName;
                // Starting Order from DisplayIndex lists the columns in the left-to-right order
                // the user sees, not the order of the Columns collection.
                ColOrder = col.DisplayIndex;
                // Only visible columns with a header text are offered, so hidden or headerless
                // columns can never become sort keys.
                if (col.Visible == true && ColHeader != "")
                {
                    DataRow dr = arg_table.NewRow();
                    // New rows start unselected and without the ascending flag, which means
                    // descending.
                    dr["selec"] = 0;
                    dr["ColText"] = ColHeader;
                    dr["ColName"] = ColName;
                    dr["Asc"] =0;
                    dr["Order"] = ColOrder;
                    // CreateTable is only called with Mytable, so this adds to the table that
                    // receives the new columns.
                    Mytable.Rows.Add(dr);
                }
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows come back ordered by Order, so the topmost checked row in the list becomes
                // the primary sort key.
                DataRow[] dr = Mytable.Select("selec=1","Order");
                // With nothing ticked the dialog stays open and no sort is applied.
                if (dr.Length == 0)  
                {
                    // Nothing is applied, and strSort stays empty.
                    MessageBox.Show("未选择不道排序列. 请在选择要排序列。 ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);  
                    
                }
                else
                {
                    foreach (DataRow dr1 in dr)
                    {
                        string strAsc = "";
                        // The Asc checkbox stores "1" when ticked. Any other value, including
                        // unticked or null, gives a descending key.
                        if (dr1["Asc"].ToString() == "1")
                        {
                            strAsc = " Asc";
                        }
                        else
                        {
                            strAsc = " DESC";
                        }

                        // The first key has no leading comma. For example, Name ticked ascending,
                        // then Date unticked, gives "Name Asc,Date DESC".
                        if (strSort == "")
                        { 
                            strSort =dr1["ColName"].ToString()+strAsc; 
                        }
                        else
                        {
                            strSort = strSort + "," + dr1["ColName"].ToString()+strAsc ;
                        }
                    }

                    // The target grid's DataSource must be a DataTable. Otherwise dt is null and
                    // the assignment throws into the catch below.
                    DataTable dt = MyView.DataSource as DataTable;

                    // A grid bound to a DataTable shows its DefaultView, so setting the sort there
                    // reorders the target grid at once. A column with an empty DataPropertyName
                    // gives a key with no name, which throws into the catch.
                    dt.DefaultView.Sort = strSort;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open.
                MessageBox.Show("保存失败: " + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);  
            }
     
        }

        /// <summary>
        /// Runs after each row is painted, so the number is drawn on top of the row header.
        /// </summary>
        private void MainList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // DataGridView行显示行号
            using (SolidBrush b = new SolidBrush(Color.Black))
            {
                // Draws the 1-based row number in the row header area, offset 10 by 6 pixels from
                // the row's top-left corner.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6);
            }
        }

        /// <summary>
        /// Only the file is removed. The open list and the target grid's current sort are left as
        /// they are.
        /// </summary>
        private void Btn_Retstore_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("将恢复默认设置,是否继续? ", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (File.Exists(FileName))
                {
                    // Removing the file makes the next Load rebuild the list from the grid's
                    // current visible columns.
                    File.Delete(FileName);

                    MessageBox.Show("恢复排序成功,需要重新启动软件才能生效。 ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);  
                    this.Close();
                }
                else
                {
                    MessageBox.Show("没有进行过排序,或已经恢复排序。 ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);  
                
                }

            }
        }

        /// <summary>
        /// Closes without applying a sort. strSort keeps whatever it already held.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Btn_Up_Click(object sender, EventArgs e)
        {
            MoveUp();
        }

        private void Btn_Down_Click(object sender, EventArgs e)
        {
            MoveDown();
        }

        /// <summary>
        /// Renumbers Order to 0 through RowCount-1 in the displayed row order.
        /// </summary>
        private void SetOrder()
        {
            // Writing through the grid cells pushes the values into the bound rows of Mytable.
            for (int i = 0; i < MainList.RowCount; i++)
            {
                MainList["Order", i].Value = i;
            }
        }

        /// <summary>
        /// Swaps the Order values of the current row and the row shown above it. For example, with
        /// the current row at Order 3 and the row above at 2, the current row becomes 2 and the
        /// other 3, so the Order-sorted view shows them in swapped places. If both rows hold the
        /// same Order, nothing visibly moves.
        /// </summary>
        private void MoveUp()
        {
            DataRow firstdr;
            DataRow seconddr;

            // This needs a current row in the list.
            int currentIndex = MainList.CurrentRow.Index;
            DataRowView firstRow = ((DataRowView)MainList.Rows[currentIndex].DataBoundItem);
            firstdr = firstRow.Row;

            // Order is read as text and written back the same way; the Int32 column converts it on
            // assignment.
            string firstOrder = firstdr["Order"].ToString();

            int UpLine = currentIndex - 1;
            // On the top row there is no row above, so nothing changes.
            if (UpLine > -1)
            {
                DataRowView secondRow = ((DataRowView)MainList.Rows[UpLine].DataBoundItem);
                seconddr = secondRow.Row;
                string secondOrder = seconddr["Order"].ToString();
                seconddr["Order"] = firstOrder;
                firstdr["Order"] = secondOrder;

                // Closes any pending edit on both rows, so the swapped values take effect in the
                // sorted view.
                firstdr.EndEdit();
                seconddr.EndEdit();
            }
        }

        /// <summary>
        /// The mirror of MoveUp, using the row shown below. With the current row at Order 2 and the
        /// row below at 3, the two values are exchanged and the current row moves down one place.
        /// </summary>
        private void MoveDown()
        {
            DataRow firstdr;
            DataRow seconddr;

            int currentIndex = MainList.CurrentRow.Index;
            DataRowView firstRow = ((DataRowView)MainList.Rows[currentIndex].DataBoundItem);
            firstdr = firstRow.Row;

            string firstOrder = firstdr["Order"].ToString();

            int DownLine = currentIndex + 1;
            // On the last row there is no row below, so nothing changes.
            if (DownLine < MainList.Rows.Count)
            {
                DataRowView secondRow = ((DataRowView)MainList.Rows[DownLine].DataBoundItem);
                seconddr = secondRow.Row;
                string secondOrder = seconddr["Order"].ToString();
                seconddr["Order"] = firstOrder;
                firstdr["Order"] = secondOrder;

                firstdr.EndEdit();
                seconddr.EndEdit();
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-created parts, so it exists to be disposed here along
            // with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// The selec and Asc checkbox columns map ticked and unticked to "1" and "0". The ColName
        /// and Order columns are bound but hidden, so the user sees only the tick boxes and the
        /// header texts. Each button is wired to its click handler at the end of its block.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MainList = new MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Asc = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyGrid = new System.Windows.Forms.GroupBox();
            this.Btn_Up = new MyControls.MyButton();
            this.Btn_Down = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.MyPanel = new MyControls.MyPanel();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.MyGrid.SuspendLayout();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.MainList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.ColText,
            this.Asc,
            this.ColName,
            this.Order,
            this.Column});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.EnableHeadersVisualStyles = false;
            this.MainList.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.Location = new System.Drawing.Point(1, 6);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.MainList.RowHeadersWidth = 40;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.MainList.RowTemplate.Height = 23;
            this.MainList.SelectColName = "";
            this.MainList.SelectedIndex = -1;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.ShowGridLine = true;
            this.MainList.ShowRect = false;
            this.MainList.Size = new System.Drawing.Size(585, 273);
            this.MainList.StripeEvenColor = System.Drawing.Color.Empty;
            this.MainList.StripeOddColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.MainList.TabIndex = 333;
            this.MainList.TabStop = false;
            this.MainList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.MainList_RowPostPaint);
            // 
            // selec
            // 
            this.selec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "0";
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.HeaderText = "选";
            this.selec.Name = "selec";
            this.selec.ToolTipText = "选择属性对应列是否排序";
            this.selec.TrueValue = "1";
            this.selec.Width = 35;
            // 
            // ColText
            // 
            this.ColText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColText.DataPropertyName = "ColText";
            this.ColText.FillWeight = 50F;
            this.ColText.HeaderText = "选择排序列";
            this.ColText.Name = "ColText";
            this.ColText.ReadOnly = true;
            this.ColText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColText.Width = 168;
            // 
            // Asc
            // 
            this.Asc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Asc.DataPropertyName = "Asc";
            this.Asc.FalseValue = "0";
            this.Asc.FillWeight = 40F;
            this.Asc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Asc.HeaderText = "升序排列";
            this.Asc.Name = "Asc";
            this.Asc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Asc.TrueValue = "1";
            this.Asc.Width = 50;
            // 
            // ColName
            // 
            this.ColName.DataPropertyName = "ColName";
            this.ColName.HeaderText = "ColName";
            this.ColName.Name = "ColName";
            this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColName.Visible = false;
            // 
            // Order
            // 
            this.Order.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Order.DataPropertyName = "Order";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle6.NullValue = null;
            this.Order.DefaultCellStyle = dataGridViewCellStyle6;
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
            // MyGrid
            // 
            this.MyGrid.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyGrid.Controls.Add(this.MainList);
            this.MyGrid.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.MyGrid.Location = new System.Drawing.Point(8, 2);
            this.MyGrid.Name = "MyGrid";
            this.MyGrid.Size = new System.Drawing.Size(591, 284);
            this.MyGrid.TabIndex = 334;
            this.MyGrid.TabStop = false;
            // 
            // Btn_Up
            // 
            this.Btn_Up.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Up.ForeColor = System.Drawing.Color.Black;
            this.Btn_Up.Location = new System.Drawing.Point(349, 294);
            this.Btn_Up.Name = "Btn_Up";
            this.Btn_Up.Size = new System.Drawing.Size(58, 25);
            this.Btn_Up.TabIndex = 335;
            this.Btn_Up.TabStop = false;
            this.Btn_Up.Text = "上移";
            this.Btn_Up.UseVisualStyleBackColor = true;
            this.Btn_Up.Click += new System.EventHandler(this.Btn_Up_Click);
            // 
            // Btn_Down
            // 
            this.Btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Down.ForeColor = System.Drawing.Color.Black;
            this.Btn_Down.Location = new System.Drawing.Point(410, 294);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.Size = new System.Drawing.Size(58, 25);
            this.Btn_Down.TabIndex = 335;
            this.Btn_Down.TabStop = false;
            this.Btn_Down.Text = "下移";
            this.Btn_Down.UseVisualStyleBackColor = true;
            this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.ForeColor = System.Drawing.Color.Black;
            this.Btn_Ok.Location = new System.Drawing.Point(471, 294);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(58, 25);
            this.Btn_Ok.TabIndex = 335;
            this.Btn_Ok.Text = "确认";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.ForeColor = System.Drawing.Color.Black;
            this.Btn_Close.Location = new System.Drawing.Point(532, 294);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 335;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "恢复";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.MyGrid);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Controls.Add(this.Btn_Up);
            this.MyPanel.Controls.Add(this.Btn_Down);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.ForeColor = System.Drawing.Color.Black;
            this.MyPanel.Location = new System.Drawing.Point(1, 26);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.ShowBorder = true;
            this.MyPanel.Size = new System.Drawing.Size(609, 333);
            this.MyPanel.TabIndex = 336;
            // 
            // FrmSetSort
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.ClientSize = new System.Drawing.Size(611, 360);
            this.Controls.Add(this.MyPanel);
            this.ForeColor = System.Drawing.Color.White;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetSort";
            this.Padding = new System.Windows.Forms.Padding(1, 26, 1, 1);
            this.ShowBorder = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "属性表列排序";
            this.Load += new System.EventHandler(this.FrmSetSort_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MyGrid.ResumeLayout(false);
            this.MyPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
