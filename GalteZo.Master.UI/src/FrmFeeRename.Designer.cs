namespace GalteZo.Master.UI
{
    partial class FrmFeeRename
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
            this.Btn_OK = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.myLabel1 = new MyControls.MyLabel();
            this.OldFeename = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.NewFeename = new MyControls.MyTextBox();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.NewFeename);
            this.PanrentPanel.Controls.Add(this.myLabel2);
            this.PanrentPanel.Controls.Add(this.OldFeename);
            this.PanrentPanel.Controls.Add(this.myLabel1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_OK);
            this.PanrentPanel.Size = new System.Drawing.Size(447, 174);
            // 
            // Btn_OK
            // 
            this.Btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.Btn_OK.Location = new System.Drawing.Point(228, 128);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 23);
            this.Btn_OK.TabIndex = 0;
            this.Btn_OK.Text = "OK";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(309, 128);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 23);
            this.Btn_Close.TabIndex = 0;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "Close";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(66, 46);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(77, 12);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "Old name:";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OldFeename
            // 
            this.OldFeename.Border.Class = "TextBoxBorder";
            this.OldFeename.Location = new System.Drawing.Point(141, 43);
            this.OldFeename.Name = "OldFeename";
            this.OldFeename.Number = false;
            this.OldFeename.ReadOnly = true;
            this.OldFeename.Size = new System.Drawing.Size(242, 21);
            this.OldFeename.TabIndex = 2;
            this.OldFeename.TabStop = false;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(66, 86);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(77, 12);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.Text = "New name:";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NewFeename
            // 
            this.NewFeename.Border.Class = "TextBoxBorder";
            this.NewFeename.Location = new System.Drawing.Point(141, 83);
            this.NewFeename.Name = "NewFeename";
            this.NewFeename.Number = false;
            this.NewFeename.Size = new System.Drawing.Size(242, 21);
            this.NewFeename.TabIndex = 0;
            // 
            // FrmFeeRename
            // 
            this.AcceptButton = this.Btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(453, 203);
            this.Name = "FrmFeeRename";
            this.Text = "Rename fee item";
            this.Load += new System.EventHandler(this.FrmFeeRename_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_OK;
        private MyControls.MyTextBox OldFeename;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyTextBox NewFeename;
        private MyControls.MyLabel myLabel2;
    }
}
