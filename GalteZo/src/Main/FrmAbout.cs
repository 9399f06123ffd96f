/*
 * Shows an about box whose label is filled only on Load, from the application's product name and
 * version and the organisation and user names held in BaseOp. The close button simply closes the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Main
{
    /// <summary>
    /// 关于:程序版本、使用单位和当前用户
    /// </summary>
    public class FrmAbout : FrmBase
    {
        private Label Lbl_About;
        private MyButton Btn_Close;

        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            this.Lbl_About.Text = Application.ProductName + "\n\n版本：" + Application.ProductVersion
                + "\n使用单位：" + BaseOp.OrgName + "\n当前用户：" + BaseOp.Username;
        }

        private void InitializeComponent()
        {
            this.Lbl_About = new Label();
            this.Btn_Close = new MyButton();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            this.Lbl_About.Location = new Point(20, 15);
            this.Lbl_About.Name = "Lbl_About";
            this.Lbl_About.Size = new Size(280, 95);
            this.Btn_Close.Location = new Point(225, 115);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(75, 24);
            this.Btn_Close.Text = "关 闭";
            this.Btn_Close.Click += delegate { this.Close(); };
            this.PanrentPanel.Controls.Add(this.Lbl_About);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.ClientSize = new Size(320, 180);
            this.Name = "FrmAbout";
            this.Text = "关于";
            this.Load += new EventHandler(this.FrmAbout_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
