/*
 * Shows a panel of three icon buttons for help tools, each wired to its own action. Btn_1 passes
 * its click to the shared BaseOp.ButtonClicked handler. Btn_2 opens the bill email form as a modal
 * dialog, and Btn_4 hands a looked-up string to the shell. Nothing runs at load, so all work
 * happens in the click handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using StringResources;

namespace GalteZo
{
    public class UserHelpTool : UserControl
    {
        /// <summary>
        /// No line assigns this, so Dispose only reaches the base call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The flow panel places buttons in Controls order. Each step is 30 left margin + 92 width
        /// + 50 right margin, then the next 30 left margin: 30 + 92 + 50 + 30 = 202, and 202 + 172
        /// = 374, matching the designer locations.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel MyFlowButtons;
        private MyControls.MyFlatButton Btn_1;
        private MyControls.MyFlatButton Btn_2;
        private MyControls.MyFlatButton Btn_4;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserHelpTool()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UserHelpTool_Load(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ButtonItem_Click(object sender, EventArgs e)
        {
            // Btn_1 goes through the shared click handler. Btn_2 and Btn_4 have their own handlers
            // below.
            GalteZo.Common.Client.BaseOp.ButtonClicked(sender, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_2_Click(object sender, EventArgs e)
        {
            // The using block disposes the mail form once its modal dialog returns, so each click
            // builds a fresh form.
            using (GalteZo.SendMail.FrmBillSendEmail frmBillSendEmail = new GalteZo.SendMail.FrmBillSendEmail())
            {
                // ShowDialog blocks this control's input until the mail form closes.
                frmBillSendEmail.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_4_Click(object sender, EventArgs e)
        {
            // Process.Start hands the looked-up string to the shell, which opens it with its
            // registered program. The call returns without waiting for that program.
            System.Diagnostics.Process.Start(StringLookup.GetString(6796));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Button images are read from this control's resource file, keyed by the looked-up names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserHelpTool));
            this.MyFlowButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.Btn_1 = new MyControls.MyFlatButton();
            this.Btn_2 = new MyControls.MyFlatButton();
            this.Btn_4 = new MyControls.MyFlatButton();
            this.MyFlowButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.MyFlowButtons.Controls.Add(this.Btn_1);
            this.MyFlowButtons.Controls.Add(this.Btn_2);
            this.MyFlowButtons.Controls.Add(this.Btn_4);
            this.MyFlowButtons.Location = new System.Drawing.Point(24, 29);
            this.MyFlowButtons.Name = StringLookup.GetString(2790);
            this.MyFlowButtons.Size = new System.Drawing.Size(909, 541);
            this.MyFlowButtons.TabIndex = 3;
            // 
            // Btn_1
            // 
            this.Btn_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_1.BackColor = System.Drawing.Color.Transparent;
            this.Btn_1.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_1.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_1.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.Btn_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_1.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.GetString(6856))));
            this.Btn_1.ImageHeight = 48;
            this.Btn_1.ImageWidth = 48;
            this.Btn_1.Location = new System.Drawing.Point(30, 20);
            this.Btn_1.Margin = new System.Windows.Forms.Padding(30, 20, 50, 20);
            this.Btn_1.Name = StringLookup.GetString(6882);
            this.Btn_1.Size = new System.Drawing.Size(92, 80);
            this.Btn_1.TabIndex = 6;
            this.Btn_1.Tag = StringLookup.GetString(6896);
            this.Btn_1.Text = StringLookup.GetString(6960);
            this.Btn_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_1.UseVisualStyleBackColor = false;
            this.Btn_1.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_2
            // 
            this.Btn_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_2.BackColor = System.Drawing.Color.Transparent;
            this.Btn_2.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_2.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_2.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.Btn_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_2.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.GetString(6972))));
            this.Btn_2.ImageHeight = 48;
            this.Btn_2.ImageWidth = 48;
            this.Btn_2.Location = new System.Drawing.Point(202, 20);
            this.Btn_2.Margin = new System.Windows.Forms.Padding(30, 20, 50, 20);
            this.Btn_2.Name = StringLookup.GetString(6998);
            this.Btn_2.Size = new System.Drawing.Size(92, 80);
            this.Btn_2.TabIndex = 9;
            this.Btn_2.Tag = StringLookup.GetString(7012);
            this.Btn_2.Text = StringLookup.GetString(696);
            this.Btn_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_2.UseVisualStyleBackColor = false;
            this.Btn_2.Click += new System.EventHandler(this.Btn_2_Click);
            // 
            // Btn_4
            // 
            this.Btn_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_4.BackColor = System.Drawing.Color.Transparent;
            this.Btn_4.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            this.Btn_4.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_4.BorderColor = System.Drawing.Color.FromArgb(119, 162, 199);
            this.Btn_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_4.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.GetString(7074))));
            this.Btn_4.ImageHeight = 48;
            this.Btn_4.ImageWidth = 48;
            this.Btn_4.Location = new System.Drawing.Point(374, 20);
            this.Btn_4.Margin = new System.Windows.Forms.Padding(30, 20, 50, 20);
            this.Btn_4.Name = StringLookup.GetString(7100);
            this.Btn_4.Size = new System.Drawing.Size(92, 80);
            this.Btn_4.TabIndex = 5;
            this.Btn_4.Tag = "";
            this.Btn_4.Text = StringLookup.GetString(7114);
            this.Btn_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_4.UseVisualStyleBackColor = false;
            this.Btn_4.Click += new System.EventHandler(this.Btn_4_Click);
            // 
            // UserHelpTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MyFlowButtons);
            this.Name = StringLookup.GetString(7124);
            this.Size = new System.Drawing.Size(936, 607);
            this.Load += new System.EventHandler(this.UserHelpTool_Load);
            this.MyFlowButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
