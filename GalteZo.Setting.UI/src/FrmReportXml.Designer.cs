namespace GalteZo.Setting.UI
{
    partial class FrmReportXml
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
            this.CopCode = new MyControls.MyTextBox();
            this.myLabel2 = new MyControls.MyLabel();
            this.EnterpriseCode = new MyControls.MyTextBox();
            this.CopName = new MyControls.MyTextBox();
            this.myLabel13 = new MyControls.MyLabel();
            this.myLabel1 = new MyControls.MyLabel();
            this.myLabel12 = new MyControls.MyLabel();
            this.Btn_Close = new MyControls.MyButton();
            this.MyGroup = new System.Windows.Forms.GroupBox();
            this.myLabel6 = new MyControls.MyLabel();
            this.myLabel3 = new MyControls.MyLabel();
            this.InterfaceID = new MyControls.MyTextBox();
            this.myLabel10 = new MyControls.MyLabel();
            this.RegistrationCode = new MyControls.MyTextBox();
            this.OperName = new MyControls.MyTextBox();
            this.myLabel4 = new MyControls.MyLabel();
            this.Certificate = new MyControls.MyTextBox();
            this.ICCode = new MyControls.MyTextBox();
            this.Btn_Save = new MyControls.MyButton();
            this.myLabel5 = new MyControls.MyLabel();
            this.MyEnterpriseCode = new MyControls.MyTextBox();
            this.myLabel7 = new MyControls.MyLabel();
            this.WebAddress = new MyControls.MyTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MyCopCode = new MyControls.MyTextBox();
            this.myLabel8 = new MyControls.MyLabel();
            this.MyCopName = new MyControls.MyTextBox();
            this.myLabel9 = new MyControls.MyLabel();
            this.PanrentPanel.SuspendLayout();
            this.MyGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.MyGroup);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Save);
            this.PanrentPanel.Size = new System.Drawing.Size(613, 291);
            // 
            // CopCode
            // 
            this.CopCode.Border.Class = "TextBoxBorder";
            this.CopCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.CopCode.Location = new System.Drawing.Point(95, 20);
            this.CopCode.Name = "CopCode";
            this.CopCode.Number = false;
            this.CopCode.Size = new System.Drawing.Size(176, 21);
            this.CopCode.TabIndex = 20;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.Location = new System.Drawing.Point(11, 23);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new System.Drawing.Size(83, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EnterpriseCode
            // 
            this.EnterpriseCode.Border.Class = "TextBoxBorder";
            this.EnterpriseCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EnterpriseCode.Location = new System.Drawing.Point(95, 53);
            this.EnterpriseCode.MaxLength = 9;
            this.EnterpriseCode.Name = "EnterpriseCode";
            this.EnterpriseCode.Number = false;
            this.EnterpriseCode.Size = new System.Drawing.Size(176, 21);
            this.EnterpriseCode.TabIndex = 40;
            // 
            // CopName
            // 
            this.CopName.Border.Class = "TextBoxBorder";
            this.CopName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.CopName.Location = new System.Drawing.Point(374, 20);
            this.CopName.Name = "CopName";
            this.CopName.Number = false;
            this.CopName.Size = new System.Drawing.Size(193, 21);
            this.CopName.TabIndex = 30;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.Location = new System.Drawing.Point(11, 90);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowBordColor = false;
            this.myLabel13.Size = new System.Drawing.Size(71, 12);
            this.myLabel13.TabIndex = 0;
            this.myLabel13.Text = "";
            this.myLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(11, 56);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(83, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.Location = new System.Drawing.Point(287, 23);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowBordColor = false;
            this.myLabel12.Size = new System.Drawing.Size(83, 12);
            this.myLabel12.TabIndex = 0;
            this.myLabel12.Text = "";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Close.Location = new System.Drawing.Point(506, 253);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 25);
            this.Btn_Close.TabIndex = 108;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // MyGroup
            // 
            this.MyGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyGroup.Controls.Add(this.CopCode);
            this.MyGroup.Controls.Add(this.myLabel6);
            this.MyGroup.Controls.Add(this.myLabel3);
            this.MyGroup.Controls.Add(this.InterfaceID);
            this.MyGroup.Controls.Add(this.myLabel10);
            this.MyGroup.Controls.Add(this.RegistrationCode);
            this.MyGroup.Controls.Add(this.myLabel2);
            this.MyGroup.Controls.Add(this.myLabel13);
            this.MyGroup.Controls.Add(this.OperName);
            this.MyGroup.Controls.Add(this.myLabel4);
            this.MyGroup.Controls.Add(this.CopName);
            this.MyGroup.Controls.Add(this.Certificate);
            this.MyGroup.Controls.Add(this.EnterpriseCode);
            this.MyGroup.Controls.Add(this.myLabel1);
            this.MyGroup.Controls.Add(this.myLabel12);
            this.MyGroup.Controls.Add(this.ICCode);
            this.MyGroup.Location = new System.Drawing.Point(14, 9);
            this.MyGroup.Name = "MyGroup";
            this.MyGroup.Size = new System.Drawing.Size(584, 156);
            this.MyGroup.TabIndex = 104;
            this.MyGroup.TabStop = false;
            this.MyGroup.Text = "";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(287, 90);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(71, 12);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.Location = new System.Drawing.Point(11, 128);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new System.Drawing.Size(47, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InterfaceID
            // 
            this.InterfaceID.Border.Class = "TextBoxBorder";
            this.InterfaceID.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.InterfaceID.Location = new System.Drawing.Point(95, 87);
            this.InterfaceID.MaxLength = 10;
            this.InterfaceID.Name = "InterfaceID";
            this.InterfaceID.Number = false;
            this.InterfaceID.Size = new System.Drawing.Size(176, 21);
            this.InterfaceID.TabIndex = 60;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.Location = new System.Drawing.Point(287, 56);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowBordColor = false;
            this.myLabel10.Size = new System.Drawing.Size(83, 12);
            this.myLabel10.TabIndex = 0;
            this.myLabel10.Text = "";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RegistrationCode
            // 
            this.RegistrationCode.Border.Class = "TextBoxBorder";
            this.RegistrationCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.RegistrationCode.Location = new System.Drawing.Point(374, 53);
            this.RegistrationCode.MaxLength = 8;
            this.RegistrationCode.Name = "RegistrationCode";
            this.RegistrationCode.Number = false;
            this.RegistrationCode.Size = new System.Drawing.Size(193, 21);
            this.RegistrationCode.TabIndex = 50;
            // 
            // OperName
            // 
            this.OperName.Border.Class = "TextBoxBorder";
            this.OperName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.OperName.Location = new System.Drawing.Point(374, 125);
            this.OperName.Name = "OperName";
            this.OperName.Number = false;
            this.OperName.Size = new System.Drawing.Size(193, 21);
            this.OperName.TabIndex = 90;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(287, 128);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(71, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Certificate
            // 
            this.Certificate.Border.Class = "TextBoxBorder";
            this.Certificate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Certificate.Location = new System.Drawing.Point(95, 125);
            this.Certificate.Name = "Certificate";
            this.Certificate.Number = false;
            this.Certificate.Size = new System.Drawing.Size(176, 21);
            this.Certificate.TabIndex = 100;
            // 
            // ICCode
            // 
            this.ICCode.Border.Class = "TextBoxBorder";
            this.ICCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ICCode.Location = new System.Drawing.Point(374, 87);
            this.ICCode.Name = "ICCode";
            this.ICCode.Number = false;
            this.ICCode.Size = new System.Drawing.Size(193, 21);
            this.ICCode.TabIndex = 70;
            // 
            // Btn_Save
            // 
            this.Btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Save.Location = new System.Drawing.Point(424, 253);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(75, 25);
            this.Btn_Save.TabIndex = 105;
            this.Btn_Save.Text = "";
            this.Btn_Save.UseVisualStyleBackColor = false;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(8, 20);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowBordColor = false;
            this.myLabel5.Size = new System.Drawing.Size(83, 12);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyEnterpriseCode
            // 
            this.MyEnterpriseCode.Border.Class = "TextBoxBorder";
            this.MyEnterpriseCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MyEnterpriseCode.Location = new System.Drawing.Point(95, 17);
            this.MyEnterpriseCode.MaxLength = 9;
            this.MyEnterpriseCode.Name = "MyEnterpriseCode";
            this.MyEnterpriseCode.Number = false;
            this.MyEnterpriseCode.Size = new System.Drawing.Size(176, 21);
            this.MyEnterpriseCode.TabIndex = 40;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.Location = new System.Drawing.Point(287, 20);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowBordColor = false;
            this.myLabel7.Size = new System.Drawing.Size(59, 12);
            this.myLabel7.TabIndex = 0;
            this.myLabel7.Text = "";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WebAddress
            // 
            this.WebAddress.Border.Class = "TextBoxBorder";
            this.WebAddress.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WebAddress.Location = new System.Drawing.Point(374, 17);
            this.WebAddress.Name = "WebAddress";
            this.WebAddress.Number = false;
            this.WebAddress.Size = new System.Drawing.Size(193, 21);
            this.WebAddress.TabIndex = 40;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.WebAddress);
            this.groupBox1.Controls.Add(this.MyCopCode);
            this.groupBox1.Controls.Add(this.myLabel8);
            this.groupBox1.Controls.Add(this.MyEnterpriseCode);
            this.groupBox1.Controls.Add(this.myLabel5);
            this.groupBox1.Controls.Add(this.myLabel7);
            this.groupBox1.Controls.Add(this.MyCopName);
            this.groupBox1.Controls.Add(this.myLabel9);
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(14, 171);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(584, 74);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // MyCopCode
            // 
            this.MyCopCode.Border.Class = "TextBoxBorder";
            this.MyCopCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MyCopCode.Location = new System.Drawing.Point(95, 44);
            this.MyCopCode.MaxLength = 9;
            this.MyCopCode.Name = "MyCopCode";
            this.MyCopCode.Number = false;
            this.MyCopCode.Size = new System.Drawing.Size(176, 21);
            this.MyCopCode.TabIndex = 40;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.Location = new System.Drawing.Point(8, 47);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowBordColor = false;
            this.myLabel8.Size = new System.Drawing.Size(83, 12);
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Text = "";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyCopName
            // 
            this.MyCopName.Border.Class = "TextBoxBorder";
            this.MyCopName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MyCopName.Location = new System.Drawing.Point(374, 44);
            this.MyCopName.Name = "MyCopName";
            this.MyCopName.Number = false;
            this.MyCopName.Size = new System.Drawing.Size(193, 21);
            this.MyCopName.TabIndex = 30;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.Location = new System.Drawing.Point(287, 47);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(83, 12);
            this.myLabel9.TabIndex = 0;
            this.myLabel9.Text = "";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmReportXml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 320);
            this.Name = "FrmReportXml";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmReportXml_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClientEdit_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.MyGroup.ResumeLayout(false);
            this.MyGroup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        protected MyControls.MyTextBox CopCode;
        protected MyControls.MyLabel myLabel2;
        protected MyControls.MyTextBox EnterpriseCode;
        protected MyControls.MyTextBox CopName;
        protected MyControls.MyLabel myLabel13;
        protected MyControls.MyLabel myLabel1;
        protected MyControls.MyLabel myLabel12;
        private MyControls.MyButton Btn_Close;
        private System.Windows.Forms.GroupBox MyGroup;
        protected MyControls.MyTextBox InterfaceID;
        private MyControls.MyButton Btn_Save;
        protected MyControls.MyTextBox OperName;
        protected MyControls.MyLabel myLabel4;
        protected MyControls.MyTextBox RegistrationCode;
        protected MyControls.MyLabel myLabel10;
        protected MyControls.MyTextBox ICCode;
        protected MyControls.MyLabel myLabel6;
        protected MyControls.MyTextBox Certificate;
        protected MyControls.MyLabel myLabel3;
        protected MyControls.MyTextBox MyEnterpriseCode;
        protected MyControls.MyLabel myLabel5;
        protected MyControls.MyTextBox WebAddress;
        protected MyControls.MyLabel myLabel7;
        private System.Windows.Forms.GroupBox groupBox1;
        protected MyControls.MyTextBox MyCopCode;
        protected MyControls.MyLabel myLabel8;
        protected MyControls.MyTextBox MyCopName;
        protected MyControls.MyLabel myLabel9;
    }
}
