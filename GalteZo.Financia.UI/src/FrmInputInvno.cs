/*
 * A dialog that asks for a single entry. Confirming copies the text box into the public Strinvno
 * field and returns DialogResult.OK; cancelling returns DialogResult.No, so Strinvno only holds an
 * accepted entry after an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Financia.Logic;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    public class FrmInputInvno : FrmBase
    {
        /// <summary>
        /// Holds the raw, untrimmed text. It is empty until confirm is pressed.
        /// </summary>
        public string Strinvno;

        private OparateVoucher Logic;

        private System.ComponentModel.IContainer components;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyLabel myLabel4;
        private MyControls.MyButton Btn_Qry;
        private MyControls.MyTextBox invno;

        public FrmInputInvno()
        {
            InitializeComponent();
            Strinvno = "";
            Logic = new OparateVoucher();
        }

        private void FrmInputInvno_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the entry box on open so typing can start at once.
            this.ActiveControl = invno;
        }


        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            Strinvno = invno.Text;
            // Trim is used only for this check: "  " is rejected, but " A1 " is returned with its
            // spaces.
            if (Strinvno.Trim() == "")
            {
                BaseOp.Msg("请输入流水号");
                this.ActiveControl = invno;
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it, so no Close call
            // follows.
            this.DialogResult = DialogResult.No;
        }

        #region 公共变量

        //释放内存
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //初始化控件
        private void InitializeComponent()
        {
            this.Btn_Close = new MyControls.MyButton();
            this.myLabel4 = new MyControls.MyLabel();
            this.Btn_Qry = new MyControls.MyButton();
            this.invno = new MyControls.MyTextBox();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.myLabel4);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Controls.Add(this.invno);
            this.PanrentPanel.Size = new System.Drawing.Size(333, 117);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(215, 72);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 22);
            this.Btn_Close.TabIndex = 11;
            this.Btn_Close.Text = "取消(&Q)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.Location = new System.Drawing.Point(50, 35);
            this.myLabel4.Name = "myLabel3";
            this.myLabel4.ShowBordColor = false;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 9;
            this.myLabel4.Text = "请输入凭证";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Qry
            // 
            this.Btn_Qry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Qry.Location = new System.Drawing.Point(153, 72);
            this.Btn_Qry.Name = "Btn_Qry";
            this.Btn_Qry.Size = new System.Drawing.Size(58, 22);
            this.Btn_Qry.TabIndex = 10;
            this.Btn_Qry.Text = "确定(&S)";
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new System.EventHandler(this.Btn_Qry_Click);
            // 
            // invno
            // 
            this.invno.Border.Class = "TextBoxBorder";
            this.invno.Location = new System.Drawing.Point(111, 32);
            this.invno.Name = "invno";
            this.invno.Number = false;
            this.invno.Size = new System.Drawing.Size(171, 21);
            this.invno.TabIndex = 12;
            // 
            // FrmInputInvno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 144);
            this.MinimizeBox = false;
            this.Name = "FrmInputInvno";
            this.Text = "流水号查询";
            this.Load += new System.EventHandler(this.FrmInputInvno_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
