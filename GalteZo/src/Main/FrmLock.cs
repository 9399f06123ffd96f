/*
 * Shows a lock window that stays up until the user types the stored password again or quits the
 * application. A matching password closes only this form, and Btn_Close ends the whole program.
 * WndProc drops the system close command, so those two buttons are the only ways out. The form
 * also puts focus in the password box on load.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using StringResources;
using GalteZo.Common.Client;

namespace GalteZo.Main
{
    public class FrmLock : FrmBase
    {
        /// <summary>
        /// No line in InitializeComponent assigns this container, so it stays null and Dispose
        /// simply passes through to the base.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private MyControls.MyTextBox password;
        private MyControls.MyLabel myLabel1;
        private MyControls.MyButton Btn_Ok;
        private MyControls.MyButton Btn_Close;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmLock()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmLock_Load(object sender, EventArgs e)
        {
            // Typing starts in the password box. Enter triggers Btn_Ok through AcceptButton.
            this.ActiveControl = password;
        }

        //关闭
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Quits the whole application instead of returning to it.
            System.Windows.Forms.Application.Exit();
        }

        //进入
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Exact, case-sensitive comparison with the stored password. Only a match closes the
            // lock form.
            if (password.Text == BaseOp.UserPwd)
            {
                // Close() does not go through WM_SYSCOMMAND, so the filter in WndProc does not
                // block it.
                this.Close();
            }
            else
            {

                // On a mismatch the wrong text stays in the box. The message shown comes from the
                // string table.
                BaseOp.Msg(StringLookup.GetString(7330));
                // Refocus the box so the user can retype at once.
                this.ActiveControl = password;
            }
        }

        /// <summary>
        /// 屏蔽系统关闭命令，锁屏窗口不能通过系统菜单或快捷键关闭
        /// </summary>
        /// <param name="m"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message m)
        {
            // Dropping this message blocks Alt+F4 and the system menu. Close() and
            // Application.Exit do not go through WM_SYSCOMMAND, so they still work. ControlBox is
            // false, so there are no title-bar buttons either.
            if ((m.Msg == 0x112) && ((int)m.WParam == 61536))         //0x112 WM_SYSCOMMAND，61536 SC_CLOSE关闭命令   
            {
                return;
            }
            // Every other message gets normal handling, including system commands other than
            // SC_CLOSE.
            base.WndProc(ref m);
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
        /// PanrentPanel is inherited from FrmBase and holds both buttons and the group box. Suspend
        /// and Resume bracket the setup so layout runs once at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.password = new MyControls.MyTextBox();
            this.myLabel1 = new MyControls.MyLabel();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Size = new System.Drawing.Size(324, 110);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.password);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Name = StringLookup.GetString(0);
            this.groupBox1.Size = new System.Drawing.Size(313, 62);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // password
            // 
            this.password.Border.Class = StringLookup.GetString(130);
            this.password.Location = new System.Drawing.Point(77, 22);
            this.password.Name = StringLookup.GetString(7352);
            this.password.Number = false;
            this.password.PasswordChar = '*';
            this.password.Size = new System.Drawing.Size(214, 21);
            this.password.TabIndex = 1;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(16, 25);
            this.myLabel1.Name = StringLookup.GetString(2026);
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = StringLookup.GetString(7372);
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(142, 74);
            this.Btn_Ok.Name = StringLookup.GetString(7386);
            this.Btn_Ok.Size = new System.Drawing.Size(75, 24);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = StringLookup.GetString(7402);
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(220, 74);
            this.Btn_Close.Name = StringLookup.GetString(1912);
            this.Btn_Close.Size = new System.Drawing.Size(75, 24);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = StringLookup.GetString(7418);
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // FrmLock
            // 
            this.AcceptButton = this.Btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 139);
            this.ControlBox = false;
            this.MinimizeBox = false;
            this.Name = StringLookup.GetString(7434);
            this.Text = StringLookup.GetString(7452);
            this.Load += new System.EventHandler(this.FrmLock_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
