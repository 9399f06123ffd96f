using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Master.UI
{
    public class FrmEamilYt : FrmBase
    {
        public string strList = "";

        private IContainer components;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyCheckBox myCheckBox3;
        private MyControls.MyCheckBox myCheckBox2;
        private MyControls.MyCheckBox myCheckBox1;
        private MyControls.MyCheckBox myCheckBox8;
        private MyControls.MyCheckBox myCheckBox7;
        private MyControls.MyCheckBox myCheckBox6;
        private MyControls.MyCheckBox myCheckBox5;
        private MyControls.MyCheckBox myCheckBox4;
        private GroupBox CheckGroup;

        public FrmEamilYt(string arg_list)
        {
            InitializeComponent();
            strList = arg_list;
        }

        private void FrmEamilYt_Load(object sender, EventArgs e)
        {
            // Every control in CheckGroup must be a CheckBox, or this cast throws.
            foreach (CheckBox ck in CheckGroup.Controls)
            {
                // This is a substring match, so arg_list must not be null. An option whose text
                // appears inside another named option is ticked too.
                if (strList.Contains(ck.Text))
                {
                    ck.Checked = true;
                }
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            strList = "";

            // Output follows CheckGroup.Controls order, which is the add order 1,8,2,7,3,6,4,5
            // rather than screen order. For example, ticking boxes 2 and 8 gives "text8-text2".
            foreach (CheckBox ck in CheckGroup.Controls)
            {
                if (ck.Checked)
                {
                    if (strList == "")
                    {
                        strList = ck.Text;
                    }
                    else
                    {
                        strList = strList + "-" + ck.Text;
                    }
                }
            }

            // Setting DialogResult closes the modal dialog with OK. Closing otherwise leaves
            // strList as passed in.
            this.DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.myCheckBox1 = new MyControls.MyCheckBox();
            this.myCheckBox2 = new MyControls.MyCheckBox();
            this.myCheckBox3 = new MyControls.MyCheckBox();
            this.myCheckBox4 = new MyControls.MyCheckBox();
            this.myCheckBox5 = new MyControls.MyCheckBox();
            this.myCheckBox6 = new MyControls.MyCheckBox();
            this.myCheckBox7 = new MyControls.MyCheckBox();
            this.myCheckBox8 = new MyControls.MyCheckBox();
            this.CheckGroup = new GroupBox();
            this.PanrentPanel.SuspendLayout();
            this.CheckGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.CheckGroup);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Size = new Size(263, 405);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = Color.Transparent;
            this.Btn_Ok.Location = new Point(91, 367);
            this.Btn_Ok.Name = StringTable.StringLookup.D75ygOBQH(8098);
            this.Btn_Ok.Size = new Size(75, 23);
            this.Btn_Ok.TabIndex = 0;
            this.Btn_Ok.Text = StringTable.StringLookup.D75ygOBQH(164);
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = Color.Transparent;
            this.Btn_Close.Location = new Point(172, 367);
            this.Btn_Close.Name = StringTable.StringLookup.D75ygOBQH(180);
            this.Btn_Close.Size = new Size(75, 23);
            this.Btn_Close.TabIndex = 0;
            this.Btn_Close.Text = StringTable.StringLookup.D75ygOBQH(202);
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            // 
            // myCheckBox1
            // 
            this.myCheckBox1.AutoSize = true;
            this.myCheckBox1.BaseColor = Color.CornflowerBlue;
            this.myCheckBox1.Location = new Point(49, 20);
            this.myCheckBox1.Name = StringTable.StringLookup.D75ygOBQH(59392);
            this.myCheckBox1.Size = new Size(72, 16);
            this.myCheckBox1.TabIndex = 1;
            this.myCheckBox1.Text = StringTable.StringLookup.D75ygOBQH(59418);
            this.myCheckBox1.UseVisualStyleBackColor = true;
            // 
            // myCheckBox2
            // 
            this.myCheckBox2.AutoSize = true;
            this.myCheckBox2.BaseColor = Color.CornflowerBlue;
            this.myCheckBox2.Location = new Point(49, 51);
            this.myCheckBox2.Name = StringTable.StringLookup.D75ygOBQH(59430);
            this.myCheckBox2.Size = new Size(84, 16);
            this.myCheckBox2.TabIndex = 1;
            this.myCheckBox2.Text = StringTable.StringLookup.D75ygOBQH(59456);
            this.myCheckBox2.UseVisualStyleBackColor = true;
            // 
            // myCheckBox3
            // 
            this.myCheckBox3.AutoSize = true;
            this.myCheckBox3.BaseColor = Color.CornflowerBlue;
            this.myCheckBox3.Location = new Point(49, 82);
            this.myCheckBox3.Name = StringTable.StringLookup.D75ygOBQH(59470);
            this.myCheckBox3.Size = new Size(60, 16);
            this.myCheckBox3.TabIndex = 1;
            this.myCheckBox3.Text = StringTable.StringLookup.D75ygOBQH(59496);
            this.myCheckBox3.UseVisualStyleBackColor = true;
            // 
            // myCheckBox4
            // 
            this.myCheckBox4.AutoSize = true;
            this.myCheckBox4.BaseColor = Color.CornflowerBlue;
            this.myCheckBox4.Location = new Point(49, 113);
            this.myCheckBox4.Name = StringTable.StringLookup.D75ygOBQH(59506);
            this.myCheckBox4.Size = new Size(60, 16);
            this.myCheckBox4.TabIndex = 1;
            this.myCheckBox4.Text = StringTable.StringLookup.D75ygOBQH(59532);
            this.myCheckBox4.UseVisualStyleBackColor = true;
            // 
            // myCheckBox5
            // 
            this.myCheckBox5.AutoSize = true;
            this.myCheckBox5.BaseColor = Color.CornflowerBlue;
            this.myCheckBox5.Location = new Point(49, 144);
            this.myCheckBox5.Name = StringTable.StringLookup.D75ygOBQH(59542);
            this.myCheckBox5.Size = new Size(72, 16);
            this.myCheckBox5.TabIndex = 1;
            this.myCheckBox5.Text = StringTable.StringLookup.D75ygOBQH(59568);
            this.myCheckBox5.UseVisualStyleBackColor = true;
            // 
            // myCheckBox6
            // 
            this.myCheckBox6.AutoSize = true;
            this.myCheckBox6.BaseColor = Color.CornflowerBlue;
            this.myCheckBox6.Location = new Point(49, 175);
            this.myCheckBox6.Name = StringTable.StringLookup.D75ygOBQH(59580);
            this.myCheckBox6.Size = new Size(72, 16);
            this.myCheckBox6.TabIndex = 1;
            this.myCheckBox6.Text = StringTable.StringLookup.D75ygOBQH(59606);
            this.myCheckBox6.UseVisualStyleBackColor = true;
            // 
            // myCheckBox7
            // 
            this.myCheckBox7.AutoSize = true;
            this.myCheckBox7.BaseColor = Color.CornflowerBlue;
            this.myCheckBox7.Location = new Point(49, 206);
            this.myCheckBox7.Name = StringTable.StringLookup.D75ygOBQH(59618);
            this.myCheckBox7.Size = new Size(72, 16);
            this.myCheckBox7.TabIndex = 1;
            this.myCheckBox7.Text = StringTable.StringLookup.D75ygOBQH(59644);
            this.myCheckBox7.UseVisualStyleBackColor = true;
            // 
            // myCheckBox8
            // 
            this.myCheckBox8.AutoSize = true;
            this.myCheckBox8.BaseColor = Color.CornflowerBlue;
            this.myCheckBox8.Location = new Point(49, 237);
            this.myCheckBox8.Name = StringTable.StringLookup.D75ygOBQH(59656);
            this.myCheckBox8.Size = new Size(60, 16);
            this.myCheckBox8.TabIndex = 1;
            this.myCheckBox8.Text = StringTable.StringLookup.D75ygOBQH(59682);
            this.myCheckBox8.UseVisualStyleBackColor = true;
            // 
            // CheckGroup
            // 
            this.CheckGroup.Controls.Add(this.myCheckBox1);
            this.CheckGroup.Controls.Add(this.myCheckBox8);
            this.CheckGroup.Controls.Add(this.myCheckBox2);
            this.CheckGroup.Controls.Add(this.myCheckBox7);
            this.CheckGroup.Controls.Add(this.myCheckBox3);
            this.CheckGroup.Controls.Add(this.myCheckBox6);
            this.CheckGroup.Controls.Add(this.myCheckBox4);
            this.CheckGroup.Controls.Add(this.myCheckBox5);
            this.CheckGroup.Location = new Point(16, 13);
            this.CheckGroup.Name = StringTable.StringLookup.D75ygOBQH(59692);
            this.CheckGroup.Size = new Size(231, 342);
            this.CheckGroup.TabIndex = 2;
            this.CheckGroup.TabStop = false;
            // 
            // FrmEamilYt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(269, 434);
            this.Name = StringTable.StringLookup.D75ygOBQH(59716);
            this.Text = StringTable.StringLookup.D75ygOBQH(59740);
            this.Load += new EventHandler(this.FrmEamilYt_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.CheckGroup.ResumeLayout(false);
            this.CheckGroup.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
