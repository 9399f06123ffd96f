using StringTable;

namespace GalteZo.Master.UI
{
    partial class FrmPsdzDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.myColorPanel1 = new MyControls.MyColorPanel();
            this.MainList = new MyControls.MyDataGridView();
            this.Auditing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PsJc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PsAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Psr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PsTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PsrName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PsYq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PsCl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PsOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Close = new MyControls.MyFlatButton();
            this.PanrentPanel.SuspendLayout();
            this.myColorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.myColorPanel1);
            this.PanrentPanel.Size = new System.Drawing.Size(1047, 567);
            // 
            // myColorPanel1
            // 
            this.myColorPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.myColorPanel1.Controls.Add(this.MainList);
            this.myColorPanel1.Location = new System.Drawing.Point(11, 11);
            this.myColorPanel1.Name = "myColorPanel1";
            this.myColorPanel1.Pathcolor = System.Drawing.Color.Empty;
            this.myColorPanel1.Pencolor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(199)))), ((int)(((byte)(225)))));
            this.myColorPanel1.Radius = 1;
            this.myColorPanel1.Size = new System.Drawing.Size(1025, 501);
            this.myColorPanel1.TabIndex = 1;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringLookup.Get(1324), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MainList.ColumnHeadersHeight = 22;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Auditing,
            this.PsJc,
            this.PsAddress,
            this.Psr,
            this.PsTel,
            this.PsrName,
            this.PsYq,
            this.PsCl,
            this.PsOther});
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Silver;
            this.MainList.HighlightSelectedColumnHeaders = false;
            this.MainList.IsShowMenu = true;
            this.MainList.Location = new System.Drawing.Point(2, 1);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.PaintEnhancedSelection = false;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringLookup.Get(1324), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MainList.RowHeadersWidth = 30;
            this.MainList.Roworder = true;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MainList.RowTemplate.Height = 21;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(1022, 497);
            this.MainList.TabIndex = 331;
            this.MainList.TabStop = false;
            this.MainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainList_CellFormatting);
            // 
            // Auditing
            // 
            this.Auditing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Auditing.DataPropertyName = StringLookup.Get(3198);
            this.Auditing.HeaderText = StringLookup.Get(3222);
            this.Auditing.Name = "Auditing";
            this.Auditing.ReadOnly = true;
            this.Auditing.Width = 50;
            // 
            // PsJc
            // 
            this.PsJc.DataPropertyName = "PsJc";
            this.PsJc.FillWeight = 40F;
            this.PsJc.HeaderText = StringLookup.Get(23924);
            this.PsJc.Name = "PsJc";
            // 
            // PsAddress
            // 
            this.PsAddress.DataPropertyName = "PsAddress";
            this.PsAddress.FillWeight = 70F;
            this.PsAddress.HeaderText = StringLookup.Get(23960);
            this.PsAddress.Name = "PsAddress";
            this.PsAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Psr
            // 
            this.Psr.DataPropertyName = "Psr";
            this.Psr.FillWeight = 40F;
            this.Psr.HeaderText = StringLookup.Get(17890);
            this.Psr.Name = "Psr";
            this.Psr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PsTel
            // 
            this.PsTel.DataPropertyName = "PsTel";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = StringLookup.Get(3282);
            dataGridViewCellStyle4.NullValue = null;
            this.PsTel.DefaultCellStyle = dataGridViewCellStyle4;
            this.PsTel.FillWeight = 30F;
            this.PsTel.HeaderText = StringLookup.Get(17900);
            this.PsTel.Name = "PsTel";
            this.PsTel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PsrName
            // 
            this.PsrName.DataPropertyName = "PsrName";
            this.PsrName.FillWeight = 70F;
            this.PsrName.HeaderText = StringLookup.Get(24014);
            this.PsrName.Name = "PsrName";
            this.PsrName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PsYq
            // 
            this.PsYq.DataPropertyName = "PsYq";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PsYq.DefaultCellStyle = dataGridViewCellStyle5;
            this.PsYq.FillWeight = 30F;
            this.PsYq.HeaderText = StringLookup.Get(24038);
            this.PsYq.Name = "PsYq";
            this.PsYq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PsCl
            // 
            this.PsCl.DataPropertyName = "PsCl";
            this.PsCl.FillWeight = 30F;
            this.PsCl.HeaderText = StringLookup.Get(24062);
            this.PsCl.Name = "PsCl";
            this.PsCl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PsCl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PsOther
            // 
            this.PsOther.DataPropertyName = "PsOther";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PsOther.DefaultCellStyle = dataGridViewCellStyle6;
            this.PsOther.FillWeight = 30F;
            this.PsOther.HeaderText = StringLookup.Get(24092);
            this.PsOther.Name = "PsOther";
            this.PsOther.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AlwaysShowBorder = true;
            this.Btn_Close.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Btn_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.Btn_Close.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_Close.BorderColor = System.Drawing.Color.Gray;
            this.Btn_Close.ForeColor = System.Drawing.Color.Black;
            this.Btn_Close.ImageHeight = 16;
            this.Btn_Close.ImageWidth = 16;
            this.Btn_Close.Location = new System.Drawing.Point(960, 524);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 26);
            this.Btn_Close.TabIndex = 437;
            this.Btn_Close.Text = StringLookup.Get(3568);
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // FrmPsdzDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1053, 596);
            this.IbAutoSize = true;
            this.IsResize = true;
            this.Name = "FrmPsdzDetail";
            this.Text = StringLookup.Get(23960);
            this.Load += new System.EventHandler(this.FrmPsdzDetail_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.myColorPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyControls.MyColorPanel myColorPanel1;
        public MyControls.MyDataGridView MainList;
        private MyControls.MyFlatButton Btn_Close;
        private System.Windows.Forms.DataGridViewTextBoxColumn Auditing;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsJc;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn Psr;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsrName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsYq;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsCl;
        private System.Windows.Forms.DataGridViewTextBoxColumn PsOther;
    }
}
