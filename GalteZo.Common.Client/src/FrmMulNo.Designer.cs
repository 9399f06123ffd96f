namespace GalteZo.Common.Client
{
    partial class FrmMulNo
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MyPanel = new System.Windows.Forms.Panel();
            this.Btn_Close = new MyControls.MyButton();
            this.myColorPanel1 = new MyControls.MyColorPanel();
            this.Dgv = new MyControls.MyDataGridView();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Del = new MyControls.MyButton();
            this.Btn_New = new MyControls.MyButton();
            this.DgvBillno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MyPanel.SuspendLayout();
            this.myColorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MyPanel.Controls.Add(this.Btn_Close);
            this.MyPanel.Controls.Add(this.myColorPanel1);
            this.MyPanel.Controls.Add(this.Btn_Ok);
            this.MyPanel.Controls.Add(this.Btn_Del);
            this.MyPanel.Controls.Add(this.Btn_New);
            this.MyPanel.Location = new System.Drawing.Point(0, 0);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.Size = new System.Drawing.Size(382, 202);
            this.MyPanel.TabIndex = 0;
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(307, 171);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(63, 21);
            this.Btn_Close.TabIndex = 12;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // myColorPanel1
            // 
            this.myColorPanel1.Controls.Add(this.Dgv);
            this.myColorPanel1.Location = new System.Drawing.Point(2, 2);
            this.myColorPanel1.Name = "myColorPanel1";
            this.myColorPanel1.Pathcolor = System.Drawing.Color.FromArgb(237, 244, 249);
            this.myColorPanel1.Pencolor = System.Drawing.Color.Silver;
            this.myColorPanel1.Radius = 1;
            this.myColorPanel1.Size = new System.Drawing.Size(376, 162);
            this.myColorPanel1.TabIndex = 1;
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToResizeColumns = false;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DgvBillno});
            this.Dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Dgv.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.Dgv.HighlightSelectedColumnHeaders = false;
            this.Dgv.IsShowMenu = true;
            this.Dgv.Location = new System.Drawing.Point(2, 2);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.PaintEnhancedSelection = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv.RowHeadersWidth = 30;
            this.Dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Dgv.Roworder = true;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.Dgv.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(372, 158);
            this.Dgv.TabIndex = 0;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(241, 171);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(63, 21);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = "确定";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Del.Location = new System.Drawing.Point(175, 171);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(63, 21);
            this.Btn_Del.TabIndex = 11;
            this.Btn_Del.Text = "删除";
            this.Btn_Del.UseVisualStyleBackColor = true;
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_New
            // 
            this.Btn_New.BackColor = System.Drawing.Color.Transparent;
            this.Btn_New.Location = new System.Drawing.Point(109, 171);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new System.Drawing.Size(63, 21);
            this.Btn_New.TabIndex = 10;
            this.Btn_New.Text = "新增";
            this.Btn_New.UseVisualStyleBackColor = true;
            this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
            // 
            // DgvBillno
            // 
            this.DgvBillno.DataPropertyName = "Billno";
            this.DgvBillno.FillWeight = 60F;
            this.DgvBillno.HeaderText = "账册号";
            this.DgvBillno.Name = "Billno";
            // 
            // FrmMulNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(230, 236, 243);
            this.ClientSize = new System.Drawing.Size(382, 202);
            this.Controls.Add(this.MyPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMulNo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmMulNo";
            this.Load += new System.EventHandler(this.FrmMulNo_Load);
            this.MyPanel.ResumeLayout(false);
            this.myColorPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);

        }

        private MyControls.MyColorPanel myColorPanel1;
        public MyControls.MyDataGridView Dgv;
        public MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Del;
        private MyControls.MyButton Btn_New;
        private System.Windows.Forms.Panel MyPanel;
        private MyControls.MyButton Btn_Close;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgvBillno;
    }
}
