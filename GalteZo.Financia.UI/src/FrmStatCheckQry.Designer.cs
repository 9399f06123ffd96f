namespace GalteZo.Financia.UI
{
    partial class FrmStatCheckQry
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatCheckQry));
            this.Btn_Qry = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Txt_Month = new MyControls.MyComBox();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem23 = new DevComponents.Editors.ComboItem();
            this.comboItem24 = new DevComponents.Editors.ComboItem();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.myLabel2 = new MyControls.MyLabel();
            this.Txt_Year = new MyControls.MyComBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.Btn_FindCsno = new System.Windows.Forms.PictureBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Lbl_csname = new MyControls.MyLabel();
            this.csname = new MyControls.MyTextBox();
            this.supplier = new MyControls.MyTextBox();
            this.myLabel3 = new MyControls.MyLabel();
            this.Btn_supplier = new System.Windows.Forms.PictureBox();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FindCsno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_supplier)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new System.Drawing.Size(347, 162);
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.Location = new System.Drawing.Point(158, 124);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(75, 25);
            this.Btn_Qry.TabIndex = 1;
            this.Btn_Qry.Text = "查  询";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(239, 124);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "关  闭";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Txt_Month);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.Txt_Year);
            this.groupBox1.Controls.Add(this.Btn_supplier);
            this.groupBox1.Controls.Add(this.Btn_FindCsno);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.myLabel3);
            this.groupBox1.Controls.Add(this.Lbl_csname);
            this.groupBox1.Controls.Add(this.supplier);
            this.groupBox1.Controls.Add(this.csname);
            this.groupBox1.Location = new System.Drawing.Point(13, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(312, 109);
            this.groupBox1.TabIndex = 132;
            this.groupBox1.TabStop = false;
            // 
            // Txt_Month
            // 
            this.Txt_Month.DisplayField = "";
            this.Txt_Month.DisplayMember = "Name";
            this.Txt_Month.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Txt_Month.Dt = null;
            this.Txt_Month.FormattingEnabled = true;
            this.Txt_Month.IsExists = true;
            this.Txt_Month.ItemHeight = 15;
            this.Txt_Month.Items.AddRange(new object[] {
            this.comboItem14,
            this.comboItem15,
            this.comboItem16,
            this.comboItem17,
            this.comboItem18,
            this.comboItem19,
            this.comboItem20,
            this.comboItem21,
            this.comboItem22,
            this.comboItem23,
            this.comboItem24,
            this.comboItem25});
            this.Txt_Month.Location = new System.Drawing.Point(207, 78);
            this.Txt_Month.Name = "Txt_Month";
            this.Txt_Month.PopAutosize = true;
            this.Txt_Month.SetColName = "Name";
            this.Txt_Month.SetFilterCol = "";
            this.Txt_Month.Size = new System.Drawing.Size(94, 21);
            this.Txt_Month.TabIndex = 134;
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "1";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "2";
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "3";
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "4";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "5";
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "6";
            // 
            // comboItem20
            // 
            this.comboItem20.Text = "7";
            // 
            // comboItem21
            // 
            this.comboItem21.Text = "8";
            // 
            // comboItem22
            // 
            this.comboItem22.Text = "9";
            // 
            // comboItem23
            // 
            this.comboItem23.Text = "10";
            // 
            // comboItem24
            // 
            this.comboItem24.Text = "11";
            // 
            // comboItem25
            // 
            this.comboItem25.Text = "12";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(175, 82);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(35, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "月份：";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_Year
            // 
            this.Txt_Year.DisplayField = "";
            this.Txt_Year.DisplayMember = "Name";
            this.Txt_Year.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Txt_Year.Dt = null;
            this.Txt_Year.FormattingEnabled = true;
            this.Txt_Year.IsExists = true;
            this.Txt_Year.ItemHeight = 15;
            this.Txt_Year.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11,
            this.comboItem12,
            this.comboItem13});
            this.Txt_Year.Location = new System.Drawing.Point(97, 78);
            this.Txt_Year.Name = "Txt_Year";
            this.Txt_Year.PopAutosize = true;
            this.Txt_Year.SetColName = "Name";
            this.Txt_Year.SetFilterCol = "";
            this.Txt_Year.Size = new System.Drawing.Size(72, 21);
            this.Txt_Year.TabIndex = 133;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "2017";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "2018";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "2019";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "2020";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "2021";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "2022";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "2023";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "2024";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "2025";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "2026";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "2027";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "2028";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "2029";
            // 
            // Btn_FindCsno
            // 
            this.Btn_FindCsno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Btn_FindCsno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_FindCsno.Image = ((System.Drawing.Image)(resources.GetObject("Btn_FindCsno.Image")));
            this.Btn_FindCsno.Location = new System.Drawing.Point(280, 15);
            this.Btn_FindCsno.Name = "Btn_FindCsno";
            this.Btn_FindCsno.Size = new System.Drawing.Size(21, 21);
            this.Btn_FindCsno.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Btn_FindCsno.TabIndex = 172;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.Click += new System.EventHandler(this.Btn_FindCsno_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(26, 82);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "核算年份：";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_csname
            // 
            this.Lbl_csname.AutoSize = true;
            this.Lbl_csname.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_csname.Location = new System.Drawing.Point(26, 19);
            this.Lbl_csname.Name = "Lbl_csname";
            this.Lbl_csname.ShowBordColor = false;
            this.Lbl_csname.Size = new System.Drawing.Size(59, 12);
            this.Lbl_csname.TabIndex = 0;
            this.Lbl_csname.Text = "客户名称：";
            this.Lbl_csname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csname
            // 
            this.csname.Border.Class = "TextBoxBorder";
            this.csname.Location = new System.Drawing.Point(97, 15);
            this.csname.Name = "csname";
            this.csname.Number = false;
            this.csname.Size = new System.Drawing.Size(181, 21);
            this.csname.TabIndex = 0;
            // 
            // supplier
            // 
            this.supplier.Border.Class = "TextBoxBorder";
            this.supplier.Location = new System.Drawing.Point(97, 48);
            this.supplier.Name = "supplier";
            this.supplier.Number = false;
            this.supplier.Size = new System.Drawing.Size(181, 21);
            this.supplier.TabIndex = 0;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(26, 52);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "供 应 商：";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_supplier
            // 
            this.Btn_supplier.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Btn_supplier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_supplier.Image = ((System.Drawing.Image)(resources.GetObject("Btn_supplier.Image")));
            this.Btn_supplier.Location = new System.Drawing.Point(280, 48);
            this.Btn_supplier.Name = "Btn_supplier";
            this.Btn_supplier.Size = new System.Drawing.Size(21, 21);
            this.Btn_supplier.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Btn_supplier.TabIndex = 172;
            this.Btn_supplier.TabStop = false;
            this.Btn_supplier.Click += new System.EventHandler(this.Btn_supplier_Click);
            // 
            // FrmStatCheckQry
            // 
            this.AcceptButton = this.Btn_Qry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(353, 191);
            this.Name = "FrmStatCheckQry";
            this.Text = "查询";
            this.Load += new System.EventHandler(this.FrmStatCheckQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_FindCsno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_supplier)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyControls.MyButton Btn_Qry;
        private MyControls.MyButton Btn_Close;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected MyControls.MyLabel Lbl_csname;
        private MyControls.MyTextBox csname;
        private System.Windows.Forms.PictureBox Btn_FindCsno;
        protected MyControls.MyLabel myLabel2;
        protected MyControls.MyLabel myLabel1;
        private MyControls.MyComBox Txt_Month;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem23;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem25;
        private MyControls.MyComBox Txt_Year;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private System.Windows.Forms.PictureBox Btn_supplier;
        protected MyControls.MyLabel myLabel3;
        private MyControls.MyTextBox supplier;

    }
}
