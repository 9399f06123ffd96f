namespace GalteZo.Common.Client
{
    partial class FrmMulSelectFee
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.MyPanel = new System.Windows.Forms.Panel();
            this.Btn_Close = new MyControls.MyButton();
            this.myColorPanel1 = new MyControls.MyColorPanel();
            this.Dgv = new MyControls.MyDataGridView();
            this.Btn_Ok = new MyControls.MyButton();
            this.Selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.code_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.MyPanel.Location = new System.Drawing.Point(0, 0);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.Size = new System.Drawing.Size(382, 262);
            this.MyPanel.TabIndex = 0;
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(307, 232);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(63, 21);
            this.Btn_Close.TabIndex = 12;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // myColorPanel1
            // 
            this.myColorPanel1.Controls.Add(this.Dgv);
            this.myColorPanel1.Location = new System.Drawing.Point(2, 2);
            this.myColorPanel1.Name = "myColorPanel1";
            this.myColorPanel1.Pathcolor = System.Drawing.Color.Gainsboro;
            this.myColorPanel1.Pencolor = System.Drawing.Color.Silver;
            this.myColorPanel1.Radius = 1;
            this.myColorPanel1.Size = new System.Drawing.Size(376, 224);
            this.myColorPanel1.TabIndex = 1;
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToOrderColumns = true;
            this.Dgv.AllowUserToResizeColumns = false;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.Gainsboro;
            headerStyle.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selec,
            this.code_name});
            this.Dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Dgv.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.Dgv.HighlightSelectedColumnHeaders = false;
            this.Dgv.IsShowMenu = true;
            this.Dgv.Location = new System.Drawing.Point(2, 2);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.PaintEnhancedSelection = false;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.Color.Gainsboro;
            rowHeaderStyle.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.Dgv.RowHeadersWidth = 30;
            this.Dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Dgv.Roworder = true;
            rowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            rowsStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.Dgv.RowsDefaultCellStyle = rowsStyle;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(372, 218);
            this.Dgv.TabIndex = 0;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(241, 232);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(63, 21);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = "";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Selec
            // 
            this.Selec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Selec.DataPropertyName = "Selec";
            this.Selec.FalseValue = "";
            this.Selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Selec.HeaderText = "";
            this.Selec.Name = "Selec";
            this.Selec.TrueValue = "1";
            this.Selec.Width = 30;
            // 
            // code_name
            // 
            this.code_name.DataPropertyName = "code_name";
            this.code_name.FillWeight = 60F;
            this.code_name.HeaderText = "";
            this.code_name.Name = "code_name";
            this.code_name.ReadOnly = true;
            // 
            // FrmMulSelectFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(230, 236, 243);
            this.ClientSize = new System.Drawing.Size(382, 266);
            this.Controls.Add(this.MyPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMulSelectFee";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmMulSelectFee";
            this.Load += new System.EventHandler(this.FrmMulSelectFee_Load);
            this.MyPanel.ResumeLayout(false);
            this.myColorPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyControls.MyColorPanel myColorPanel1;
        public MyControls.MyDataGridView Dgv;
        public MyControls.MyButton Btn_Ok;
        private System.Windows.Forms.Panel MyPanel;
        private MyControls.MyButton Btn_Close;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selec;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_name;
    }
}
