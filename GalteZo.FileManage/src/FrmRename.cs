/*
 * Modal rename dialog that shows the given file name in a combo box and pre-fills an editable text
 * box with it. Confirming with non-blank text stores that text in NewFileName and closes with
 * DialogResult OK. Cancelling just closes, so callers should check DialogResult before reading
 * NewFileName.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.FileManage
{
    /// <summary>
    /// 文件重命名对话框
    /// </summary>
    public class FrmRename : FrmBase
    {
        /// <summary>
        /// 修改后的文件名
        /// </summary>
        public string NewFileName;

        private System.ComponentModel.IContainer components;
        protected MyComBox Txt_olefilename;
        protected MyTextBox Txt_newfilename;
        protected internal MyButton Btn_PdDel;
        protected internal MyButton Btn_Add;
        protected MyLabel myLabel6;
        protected MyLabel myLabel9;

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty: the message is shown, focus returns to the
            // text box, and the dialog stays open.
            if (Txt_newfilename.Text.Trim() == "")
            {
                BaseOp.Msg("请输入关键字！");
                this.ActiveControl = Txt_newfilename;
                return;
            }
            // Stores the untrimmed text, so any leading or trailing spaces reach the caller.
            NewFileName = Txt_newfilename.Text;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void Btn_PdDel_Click(object sender, EventArgs e)
        {
            // NewFileName keeps the constructor's empty string here.
            this.Close();
        }

        public FrmRename(string arg_filename)
        {
            // Set before the controls exist, so a cancelled dialog reports an empty string rather
            // than null.
            NewFileName = "";
            InitializeComponent();

            Txt_olefilename.Text = arg_filename;
            Txt_newfilename.Text = arg_filename;
        }

        private void FrmRename_Load(object sender, EventArgs e)
        {
            this.ActiveControl = Txt_newfilename;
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
            this.Txt_olefilename = new MyComBox();
            this.Txt_newfilename = new MyTextBox();
            this.Btn_PdDel = new MyButton();
            this.Btn_Add = new MyButton();
            this.myLabel6 = new MyLabel();
            this.myLabel9 = new MyLabel();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.myLabel6);
            this.PanrentPanel.Controls.Add(this.myLabel9);
            this.PanrentPanel.Controls.Add(this.Btn_PdDel);
            this.PanrentPanel.Controls.Add(this.Btn_Add);
            this.PanrentPanel.Controls.Add(this.Txt_newfilename);
            this.PanrentPanel.Controls.Add(this.Txt_olefilename);
            this.PanrentPanel.Size = new System.Drawing.Size(333, 132);
            // 
            // Txt_olefilename
            // 
            this.Txt_olefilename.DisabledBackColor = System.Drawing.Color.White;
            this.Txt_olefilename.DisabledForeColor = System.Drawing.Color.Black;
            this.Txt_olefilename.DisplayField = "";
            this.Txt_olefilename.DisplayMember = "";
            this.Txt_olefilename.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Txt_olefilename.Dt = null;
            this.Txt_olefilename.FormattingEnabled = true;
            this.Txt_olefilename.IsExists = true;
            this.Txt_olefilename.ItemHeight = 15;
            this.Txt_olefilename.Location = new System.Drawing.Point(89, 23);
            this.Txt_olefilename.Name = "Txt_olefilename";
            this.Txt_olefilename.PopAutosize = true;
            this.Txt_olefilename.SetColName = "";
            this.Txt_olefilename.SetFilterCol = "";
            this.Txt_olefilename.Size = new System.Drawing.Size(219, 21);
            this.Txt_olefilename.TabIndex = 5;
            // 
            // Txt_newfilename
            // 
            this.Txt_newfilename.BackColor = System.Drawing.Color.White;
            this.Txt_newfilename.Border.Class = "";
            this.Txt_newfilename.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Txt_newfilename.Location = new System.Drawing.Point(89, 58);
            this.Txt_newfilename.Name = "Txt_newfilename";
            this.Txt_newfilename.Number = false;
            this.Txt_newfilename.Size = new System.Drawing.Size(219, 21);
            this.Txt_newfilename.TabIndex = 7;
            // 
            // Btn_PdDel
            // 
            this.Btn_PdDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_PdDel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_PdDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_PdDel.Location = new System.Drawing.Point(228, 93);
            this.Btn_PdDel.Name = "Btn_PdDel";
            this.Btn_PdDel.Size = new System.Drawing.Size(75, 25);
            this.Btn_PdDel.TabIndex = 367;
            this.Btn_PdDel.Text = "";
            this.Btn_PdDel.UseVisualStyleBackColor = false;
            this.Btn_PdDel.Click += new System.EventHandler(this.Btn_PdDel_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Add.Location = new System.Drawing.Point(148, 93);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(75, 25);
            this.Btn_Add.TabIndex = 366;
            this.Btn_Add.Text = "";
            this.Btn_Add.UseVisualStyleBackColor = false;
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.Location = new System.Drawing.Point(17, 61);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowBordColor = false;
            this.myLabel6.Size = new System.Drawing.Size(71, 12);
            this.myLabel6.TabIndex = 369;
            this.myLabel6.Text = "";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.Location = new System.Drawing.Point(17, 27);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowBordColor = false;
            this.myLabel9.Size = new System.Drawing.Size(71, 12);
            this.myLabel9.TabIndex = 368;
            this.myLabel9.Text = "";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmRename
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 161);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FrmRename";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmRename_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
