/*
 * A modal dialog that gathers filter text into the public StrWhere string for its caller to read
 * once it closes with OK. The lookup button fills the csname box from the first row returned by
 * BaseOp.SelectUseCs. The query button rebuilds StrWhere from the four text boxes, requires csname
 * and ciqno, and then sets DialogResult to OK. The close button leaves StrWhere as the last query
 * click left it.
 */
namespace GalteZo.Master.UI
{
    using DevComponents.DotNetBar.Controls;
    using MyControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Windows.Forms;
    using GalteZo.Common.Client;
    using GalteZo.Master.Logic;
    using StringTable;

    public class FrmInputPdQry : FrmBase
    {
        private IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        private MyButton Btn_Qry;
        private MyTextBox ciqno;
        private MyTextBox cspdno;
        private MyLabel myLabel17;
        private MyLabel myLabel16;
        private MyButton myButton1;
        private MyTextBox csname;
        private MyLabel myLabel3;
        private MyFlatButton Btn_FindCsno;
        private MyTextBox Txt_pdno;
        private MyLabel myLabel2;
        /// <summary>
        /// The query click resets this to empty and then appends fragments. A stop for a missing
        /// required field can leave fragments from the earlier boxes here, so read it only after
        /// OK.
        /// </summary>
        public string StrWhere;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmInputPdQry()
        {
            this.StrWhere = "";
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // The name column is read with the same lookup value that InitializeComponent gives as
            // the Name of the csname box.
            DataRow[] rowArray = BaseOp.SelectUseCs(StringLookup.D75ygOBQH(0x124), StringLookup.D75ygOBQH(0x11e4));
            // A null result means nothing was picked; only the first returned row is used.
            if (rowArray != null)
            {
                this.csname.Text = rowArray[0][StringLookup.D75ygOBQH(90)].ToString();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Each filled field appends one fragment to StrWhere; doubling single quotes keeps
            // typed quote characters from ending the quoted literal.
            this.StrWhere = "";
            if (this.Txt_pdno.Text != "")
            {
                // Fragments join in a fixed order: Txt_pdno, cspdno, csname, ciqno. Each one is a
                // lookup prefix, the escaped text and a lookup suffix. The first two share one
                // suffix and the last two share another. For example, O'Neil is written as
                // O''Neil.
                this.StrWhere = this.StrWhere + StringLookup.D75ygOBQH(0x4402) + this.Txt_pdno.Text.Replace("'", "''") + StringLookup.D75ygOBQH(0x1f7c);
            }
            if (this.cspdno.Text != "")
            {
                this.StrWhere = this.StrWhere + StringLookup.D75ygOBQH(0x4428) + this.cspdno.Text.Replace("'", "''") + StringLookup.D75ygOBQH(0x1f7c);
            }
            // Customer name is checked before inspection number, so when both are empty the
            // message and focus go to the name first.
            if (this.csname.Text != "")
            {
                this.StrWhere = this.StrWhere + StringLookup.D75ygOBQH(0x4452) + this.csname.Text.Replace("'", "''") + StringLookup.D75ygOBQH(0x1f02);
            }
            else
            {
                BaseOp.Msg(StringLookup.D75ygOBQH(0x4474));
                base.ActiveControl = this.csname;
                return;
            }
            if (this.ciqno.Text != "")
            {
                // Reached only with csname already filled, so a complete StrWhere always ends with
                // the ciqno fragment.
                this.StrWhere = this.StrWhere + StringLookup.D75ygOBQH(0x4482) + this.ciqno.Text.Replace("'", "''") + StringLookup.D75ygOBQH(0x1f02);
            }
            else
            {
                BaseOp.Msg(StringLookup.D75ygOBQH(0x44a2));
                base.ActiveControl = this.ciqno;
                return;
            }
            // This is the only place that sets OK, so a modal caller gets OK only when both
            // required fields were filled.
            base.DialogResult = DialogResult.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The components container is never assigned in InitializeComponent, so this check
            // keeps Dispose from calling into null.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmInputPdQry_Load(object sender, EventArgs e)
        {
            // Focus starts on the customer name, the first required field.
            base.ActiveControl = this.csname;
        }

        /// <summary>
        /// Creates the controls inside PanrentPanel, which the base class provides. Layout stays
        /// suspended while controls are added and is resumed at the end, so no relayout runs for
        /// each added control. This also wires the three click handlers and the Load handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmInputPdQry));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Btn_FindCsno = new MyFlatButton();
            this.Txt_pdno = new MyTextBox();
            this.myLabel2 = new MyLabel();
            this.ciqno = new MyTextBox();
            this.cspdno = new MyTextBox();
            this.myLabel17 = new MyLabel();
            this.myLabel16 = new MyLabel();
            this.csname = new MyTextBox();
            this.myLabel3 = new MyLabel();
            this.Btn_Qry = new MyButton();
            this.myButton1 = new MyButton();
            this.PanrentPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.PanrentPanel.Controls.Add(this.groupBox2);
            this.PanrentPanel.Controls.Add(this.myButton1);
            this.PanrentPanel.Controls.Add(this.Btn_Qry);
            this.PanrentPanel.Size = new Size(0x1ac, 0xa3);
            this.groupBox2.Controls.Add(this.Btn_FindCsno);
            this.groupBox2.Controls.Add(this.Txt_pdno);
            this.groupBox2.Controls.Add(this.myLabel2);
            this.groupBox2.Controls.Add(this.ciqno);
            this.groupBox2.Controls.Add(this.cspdno);
            this.groupBox2.Controls.Add(this.myLabel17);
            this.groupBox2.Controls.Add(this.myLabel16);
            this.groupBox2.Controls.Add(this.csname);
            this.groupBox2.Controls.Add(this.myLabel3);
            this.groupBox2.Location = new Point(11, 5);
            this.groupBox2.Name = StringLookup.D75ygOBQH(0x2522);
            this.groupBox2.Size = new Size(0x196, 100);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.Btn_FindCsno.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_FindCsno.AlwaysShowBorder = true;
            this.Btn_FindCsno.BackColor = Color.Transparent;
            this.Btn_FindCsno.BaseColor = Color.FromArgb(10, 0x42, 0xcc, 0xff);
            this.Btn_FindCsno.BaseColorEnd = Color.PowderBlue;
            this.Btn_FindCsno.BorderColor = Color.FromArgb(0xb3, 0xc7, 0xe1);
            this.Btn_FindCsno.ForeColor = Color.Blue;
            this.Btn_FindCsno.Image = (Image)manager.GetObject(StringLookup.D75ygOBQH(0));
            this.Btn_FindCsno.Location = new Point(0xbd, 0x15);
            this.Btn_FindCsno.Name = StringLookup.D75ygOBQH(40);
            this.Btn_FindCsno.Size = new Size(0x15, 0x15);
            this.Btn_FindCsno.TabIndex = 0x199;
            this.Btn_FindCsno.TabStop = false;
            this.Btn_FindCsno.UseVisualStyleBackColor = false;
            this.Btn_FindCsno.Click += new EventHandler(this.Btn_FindCsno_Click);
            this.Txt_pdno.Border.Class = StringLookup.D75ygOBQH(0x76);
            this.Txt_pdno.Location = new Point(0x116, 0x3b);
            this.Txt_pdno.Name = StringLookup.D75ygOBQH(0x4386);
            this.Txt_pdno.Number = false;
            this.Txt_pdno.Size = new Size(0x76, 0x15);
            this.Txt_pdno.TabIndex = 2;
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = Color.Transparent;
            this.myLabel2.Location = new Point(0xd8, 0x3f);
            this.myLabel2.Name = StringLookup.D75ygOBQH(0x1998);
            this.myLabel2.ShowBordColor = false;
            this.myLabel2.Size = new Size(0x3b, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = StringLookup.D75ygOBQH(0x439a);
            this.myLabel2.TextAlign = ContentAlignment.MiddleRight;
            this.ciqno.Border.Class = StringLookup.D75ygOBQH(0x76);
            this.ciqno.ForeColor = Color.Blue;
            this.ciqno.Location = new Point(0x116, 0x17);
            this.ciqno.Name = StringLookup.D75ygOBQH(0x3132);
            this.ciqno.Number = false;
            this.ciqno.Size = new Size(0x76, 0x15);
            this.ciqno.TabIndex = 3;
            this.cspdno.Border.Class = StringLookup.D75ygOBQH(0x76);
            this.cspdno.Location = new Point(0x5d, 0x3a);
            this.cspdno.Name = StringLookup.D75ygOBQH(0x418e);
            this.cspdno.Number = false;
            this.cspdno.Size = new Size(0x75, 0x15);
            this.cspdno.TabIndex = 4;
            this.myLabel17.AutoSize = true;
            this.myLabel17.BackColor = Color.Transparent;
            this.myLabel17.Location = new Point(6, 0x3d);
            this.myLabel17.Name = StringLookup.D75ygOBQH(0x38d0);
            this.myLabel17.ShowBordColor = false;
            this.myLabel17.Size = new Size(0x53, 12);
            this.myLabel17.TabIndex = 14;
            this.myLabel17.Text = StringLookup.D75ygOBQH(0x43a8);
            this.myLabel17.TextAlign = ContentAlignment.MiddleRight;
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = Color.Transparent;
            this.myLabel16.ForeColor = Color.Blue;
            this.myLabel16.Location = new Point(0xd8, 0x1a);
            this.myLabel16.Name = StringLookup.D75ygOBQH(0x3880);
            this.myLabel16.ShowBordColor = false;
            this.myLabel16.Size = new Size(0x3b, 12);
            this.myLabel16.TabIndex = 15;
            this.myLabel16.Text = StringLookup.D75ygOBQH(0x43b8);
            this.myLabel16.TextAlign = ContentAlignment.MiddleRight;
            this.csname.Border.Class = StringLookup.D75ygOBQH(0x76);
            this.csname.ForeColor = Color.Blue;
            this.csname.Location = new Point(0x5d, 0x15);
            this.csname.Name = StringLookup.D75ygOBQH(90);
            this.csname.Number = false;
            this.csname.Size = new Size(0x61, 0x15);
            this.csname.TabIndex = 7;
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = Color.Transparent;
            this.myLabel3.ForeColor = Color.Blue;
            this.myLabel3.Location = new Point(0x1f, 0x19);
            this.myLabel3.Name = StringLookup.D75ygOBQH(0x18b6);
            this.myLabel3.ShowBordColor = false;
            this.myLabel3.Size = new Size(0x3b, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = StringLookup.D75ygOBQH(0x43c6);
            this.myLabel3.TextAlign = ContentAlignment.MiddleRight;
            this.Btn_Qry.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Qry.BackColor = Color.Transparent;
            this.Btn_Qry.BackgroundImageLayout = ImageLayout.Stretch;
            this.Btn_Qry.Location = new Point(0x101, 120);
            this.Btn_Qry.Name = StringLookup.D75ygOBQH(0xf12);
            this.Btn_Qry.Size = new Size(0x48, 0x19);
            this.Btn_Qry.TabIndex = 7;
            this.Btn_Qry.Text = StringLookup.D75ygOBQH(0xa4);
            this.Btn_Qry.UseVisualStyleBackColor = false;
            this.Btn_Qry.Click += new EventHandler(this.Btn_Qry_Click);
            this.myButton1.AccessibleRole = AccessibleRole.PushButton;
            this.myButton1.BackColor = Color.Transparent;
            this.myButton1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myButton1.Location = new Point(0x14f, 120);
            this.myButton1.Name = StringLookup.D75ygOBQH(0x18ea);
            this.myButton1.Size = new Size(0x48, 0x19);
            this.myButton1.TabIndex = 8;
            this.myButton1.Text = StringLookup.D75ygOBQH(0x63c);
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new EventHandler(this.myButton1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x1b2, 0xc0);
            base.Name = StringLookup.D75ygOBQH(0x43d8);
            this.Text = StringLookup.D75ygOBQH(0x43f6);
            base.Load += new EventHandler(this.FrmInputPdQry_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void myButton1_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes a modal caller see Cancel.
            base.Close();
        }
    }
}
