/*
 * Lets the user choose which columns of a given DataGridView are shown, along with their width and
 * order, and keeps that choice as an XML file under the Config folder beside the application. The
 * constructor fixes the file path from the grid's form and name. On load, the form fills one
 * DataTable from that file, or else from the grid's current columns, and binds it to MainList
 * sorted by Order. The up and down buttons swap Order values between the current row and its
 * neighbour. Save writes the table with its schema, and restore deletes the file. Nothing in this
 * form changes the columns of the passed grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;


namespace MyControls
{
	public class FrmSetCol : SkinFormBase
	{
		/// <summary>
		/// The grid whose columns are being configured. It is read only by the constructor and
		/// CreateTable.
		/// </summary>
		private DataGridView MyView;
		public MyDataGridView MainList;
		/// <summary>
		/// Holds one row per configured column (Text, Name, Visible, Order, Width). Load fills it,
		/// MainList edits it through binding, and save writes it out.
		/// </summary>
		private DataTable Mytable;
		private System.Windows.Forms.GroupBox MyGrid;
		private MyButton Btn_Up;
		private MyButton Btn_Down;
		private MyButton Btn_Ok;
		private MyButton Btn_Retstore;
		private MyButton Btn_Close;
		private MyPanel MyPanel;
		private DataGridViewTextBoxColumn ColText;
		private DataGridViewTextBoxColumn ColWidth;
		private DataGridViewCheckBoxColumn ColVisible;
		private DataGridViewTextBoxColumn ColName;
		private DataGridViewTextBoxColumn Order;
		private DataGridViewTextBoxColumn Column;
		private string FilePath;
		private string FileName;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public FrmSetCol(DataGridView argView)
		{
			//
			// Required for Windows Form Designer support
			//
			Mytable = new DataTable("ColumnConfig");
			// This folder is created on the first save if it does not exist yet.
			FilePath = Application.StartupPath + "\\Config";
			FileName = "";
			InitializeComponent();
            MyView = argView;
			// The file name joins the form name and grid name with no separator. A form "FrmA" and
			// grid "dgv" give Config\DataGrid_FrmAdgv.xml. FindForm() must not be null, so the
			// grid has to be on a form already.
			FileName = FilePath + "\\DataGrid_" + argView.FindForm().Name + argView.Name + ".xml";
		}
		private void FrmSetCol_Load(System.Object sender, System.EventArgs e)
		{
			if (File.Exists(FileName))
			{
				// The saved file carries its own schema (see WriteSchema on save), so the empty
				// table gets its columns and Int32 types back from it.
				Mytable.ReadXml(FileName);
			}
			else
			{
				CreateTable(Mytable);
			}
			// With auto-generation off, only the designer columns appear, matched to table columns
			// by DataPropertyName. Name and Order stay bound but hidden.
			MainList.AutoGenerateColumns = false;
			MainList.DataSource = Mytable;
			// The grid shows rows in Order sequence. Swapping Order values in MoveUp and MoveDown
			// is what moves a row on screen.
			Mytable.DefaultView.Sort = "Order";
		}
		/// <summary>
		/// Adds the five typed columns, then one row per qualifying grid column. Order takes
		/// DisplayIndex as is, so it can have gaps. For example, if the column at DisplayIndex 1 is
		/// hidden, the rows get Order 0 and 2, which still sort correctly.
		/// </summary>
		private void CreateTable(DataTable arg_table)
		{

			string colText = "";
			string colName = "";
			int colOrder = 0;
			int colWidth = 0;

			arg_table.Columns.Add("Text", System.Type.GetType("System.String"));
			arg_table.Columns.Add("Name", System.Type.GetType("System.String"));
			arg_table.Columns.Add("Visible", System.Type.GetType("System.Int32"));
			arg_table.Columns.Add("Order", System.Type.GetType("System.Int32"));
			arg_table.Columns.Add("Width", System.Type.GetType("System.Int32"));
			foreach (DataGridViewColumn col in MyView.Columns)
			{
				colText = col.HeaderText;
				colName = col.Name;
				colOrder = col.DisplayIndex;
				colWidth = col.Width;
				// Only columns that are visible and have a header become rows. Hidden or untitled
				// columns never appear in the default list.
				if (col.Visible && colText!="")
				{
					DataRow row = arg_table.NewRow();
					row["Text"] = colText;
					row["Name"] = colName;
					// Visible is stored as 1/0 to match the check box column's TrueValue "1" and
					// FalseValue "0".
					row["Visible"] = 1;
					row["Order"] = colOrder;
					row["Width"] = colWidth;
					arg_table.Rows.Add(row);
				}
			}
		}

		private void Btn_Ok_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// WriteXml cannot create a missing folder, so the folder is made first.
				DirectoryInfo folder = new DirectoryInfo(FilePath);
				if (!folder.Exists)
				{
					folder.Create();
				}
                // Writing the schema lets the load step rebuild the typed columns without calling
                // CreateTable.
                Mytable.WriteXml(FileName, XmlWriteMode.WriteSchema);

                MessageBox.Show("保存成功", "系统信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.Close();
			}
			catch (Exception ex)
			{
                // On any failure, the message is shown and the form stays open with the edits
                // intact.
                MessageBox.Show("保存失败" + ex.Message, "系统信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Numbers follow display position under the Order sort, so they renumber after a row
		/// moves. The text is offset 10 px right and 6 px down inside the 40 px row header.
		/// </summary>
		private void MainList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			using (SolidBrush brush = new SolidBrush(Color.Black))
			{
				// This draws the 1-based row number in the row header.
				e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, brush, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6);
			}
		}

        private void Btn_Retstore_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要还原吗？", "系统信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // With no file, nothing changes and the form stays open.
                if (File.Exists(this.FileName))
                {
                    // Deleting the file is the whole reset. The next open rebuilds the list from
                    // the grid's columns.
                    File.Delete(this.FileName);
                    MessageBox.Show("还原成功！", "系统信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("配置文件不存在！", "系统信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_Up_Click(object sender, EventArgs e)
        {
            MoveUp();
        }

        private void Btn_Down_Click(object sender, EventArgs e)
        {
            MoveDown();
        }

        private void SetOrder()
        {
            int i;
            for (i = 0; i < MainList.RowCount; i++)
            {
                MainList["Order", i].Value = i;
            }
        }

        /// <summary>
        /// Works on grid row indexes, which under the Order sort match display positions. On the
        /// first row, preRowIdx is -1 and nothing happens. Example: the current row at index 1 has
        /// Order 3 and the row above has Order 1. After the swap the current row holds 1, the other
        /// holds 3, and the current row re-sorts to index 0.
        /// </summary>
        private void MoveUp()
        {
            if (MainList.CurrentRow == null)
            {
                return;
            }
            //获取当前行数据
            int selRow = MainList.CurrentRow.Index;
            // DataBoundItem is a DataRowView because the grid is bound to a DataTable.
            DataRow selRows = ((DataRowView)MainList.Rows[selRow].DataBoundItem).Row;
            // The Order values travel as strings and are stored back into the Int32 column on
            // assignment.
            string selOrder = selRows["Order"].ToString();

            //获取上一条
            int preRowIdx = selRow - 1;
            if (preRowIdx > -1)
            {
                DataRow preRows = ((DataRowView)MainList.Rows[preRowIdx].DataBoundItem).Row;
                string preOrder = preRows["Order"].ToString();
                //替换
                preRows["Order"] = selOrder;
                selRows["Order"] = preOrder;
                // Committing both rows makes the sorted view re-sort.
                selRows.EndEdit();
                preRows.EndEdit();
            }
        }

        /// <summary>
        /// Mirror of MoveUp toward the bottom. On the last row, NextRowIdx equals Rows.Count, so
        /// nothing is swapped.
        /// </summary>
        private void MoveDown()
        {
            if (MainList.CurrentRow == null)
            {
                return;
            }
            int selRow = MainList.CurrentRow.Index;
            DataRow selRows = ((DataRowView)MainList.Rows[selRow].DataBoundItem).Row;
            string selOrder = selRows["Order"].ToString();

            //获取下一条
            int NextRowIdx = selRow + 1;
            if (NextRowIdx < MainList.Rows.Count)
            {
                DataRow NextRows = ((DataRowView)MainList.Rows[NextRowIdx].DataBoundItem).Row;
                string NextOrder = NextRows["Order"].ToString();
                //替换
                NextRows["Order"] = selOrder;
                selRows["Order"] = NextOrder;
                selRows.EndEdit();
                NextRows.EndEdit();
            }
        }

        /// <summary>
        /// An empty handler stops the grid's default error dialog, for example on a non-numeric
        /// width.
        /// </summary>
        private void MainList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// The designer container is released only on explicit disposal, before the base form
			// is disposed.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MainList = new MyControls.MyDataGridView();
            this.ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyGrid = new System.Windows.Forms.GroupBox();
            this.Btn_Up = new MyControls.MyButton();
            this.Btn_Down = new MyControls.MyButton();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Retstore = new MyControls.MyButton();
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.ColumnHeadersHeight = 27;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColText,
            this.ColWidth,
            this.ColVisible,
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
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.MainList.Size = new System.Drawing.Size(587, 273);
            this.MainList.StripeEvenColor = System.Drawing.Color.Empty;
            this.MainList.StripeOddColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.MainList.TabIndex = 333;
            this.MainList.TabStop = false;
            this.MainList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.MainList_DataError);
            this.MainList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.MainList_RowPostPaint);
            // 
            // ColText
            // 
            this.ColText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColText.DataPropertyName = "Text";
            this.ColText.FillWeight = 50f;
            this.ColText.HeaderText = "列名";
            this.ColText.Name = "Text";
            this.ColText.ReadOnly = true;
            this.ColText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColText.Width = 168;
            // 
            // ColWidth
            // 
            this.ColWidth.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColWidth.DataPropertyName = "Width";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColWidth.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColWidth.HeaderText = "宽度";
            this.ColWidth.Name = "Width";
            this.ColWidth.Width = 58;
            // 
            // ColVisible
            // 
            this.ColVisible.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColVisible.DataPropertyName = "Visible";
            this.ColVisible.FalseValue = "0";
            this.ColVisible.FillWeight = 40f;
            this.ColVisible.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColVisible.HeaderText = "显示";
            this.ColVisible.Name = "Visible";
            this.ColVisible.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColVisible.TrueValue = "1";
            this.ColVisible.Width = 50;
            // 
            // ColName
            // 
            this.ColName.DataPropertyName = "Name";
            this.ColName.HeaderText = "Name";
            this.ColName.Name = "Name";
            this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColName.Visible = false;
            // 
            // Order
            // 
            this.Order.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Order.DataPropertyName = "Order";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle7.NullValue = null;
            this.Order.DefaultCellStyle = dataGridViewCellStyle7;
            this.Order.FillWeight = 30f;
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
            this.MyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.Btn_Up.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Up.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Up.ForeColor = System.Drawing.Color.Black;
            this.Btn_Up.Location = new System.Drawing.Point(287, 294);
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
            this.Btn_Down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Down.ForeColor = System.Drawing.Color.Black;
            this.Btn_Down.Location = new System.Drawing.Point(348, 294);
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
            this.Btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.ForeColor = System.Drawing.Color.Black;
            this.Btn_Ok.Location = new System.Drawing.Point(409, 294);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(58, 25);
            this.Btn_Ok.TabIndex = 335;
            this.Btn_Ok.Text = "保存";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Retstore
            // 
            this.Btn_Retstore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Retstore.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Retstore.ForeColor = System.Drawing.Color.Black;
            this.Btn_Retstore.Location = new System.Drawing.Point(470, 294);
            this.Btn_Retstore.Name = "Btn_Retstore";
            this.Btn_Retstore.Size = new System.Drawing.Size(58, 25);
            this.Btn_Retstore.TabIndex = 335;
            this.Btn_Retstore.TabStop = false;
            this.Btn_Retstore.Text = "还原";
            this.Btn_Retstore.UseVisualStyleBackColor = true;
            this.Btn_Retstore.Click += new System.EventHandler(this.Btn_Retstore_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.ForeColor = System.Drawing.Color.Black;
            this.Btn_Close.Location = new System.Drawing.Point(531, 294);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 335;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // MyPanel
            // 
            this.MyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.Btn_Retstore);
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
            // FrmSetCol
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(173)))), ((int)(((byte)(217)))));
            this.ClientSize = new System.Drawing.Size(611, 360);
            this.Controls.Add(this.MyPanel);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "FrmSetCol";
            this.Padding = new System.Windows.Forms.Padding(1, 26, 1, 1);
            this.ShowBorder = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "显示列选择";
            this.Load += new System.EventHandler(this.FrmSetCol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.MyGrid.ResumeLayout(false);
            this.MyPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
