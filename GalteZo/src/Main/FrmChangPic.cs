/*
 * Lets the user pick a background bitmap and returns the choice through the public StrPicFileName
 * field. Seven thumbnail buttons share one handler that builds a path from each button's Tag. The
 * custom button opens a file browser for any .bmp file. Either route sets DialogResult to OK
 * before closing, so callers should read StrPicFileName only after an OK result.
 */
using System;

using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Main
{
    public class FrmChangPic : FrmBase
    {
        /// <summary>
        /// Holds a relative path for a built-in thumbnail, or the full path from the file dialog.
        /// </summary>
        public string StrPicFileName;

        private IContainer components;
        private MyLabel myLabel1;
        private MyLine myLine1;
        private MyFlatButton Btn_01;
        private MyFlatButton Btn_06;
        private MyFlatButton Btn_05;
        private MyFlatButton Btn_04;
        private MyFlatButton Btn_03;
        private MyFlatButton Btn_02;
        private MyFlatButton Btn_07;
        private MyButton Btn_Custom;


        public FrmChangPic()
        {
            InitializeComponent();
            // Only the two click handlers change this, and each of them also sets DialogResult to
            // OK.
            this.StrPicFileName = "";
        }
        /// <summary>
        /// Shared by all seven thumbnail buttons. Every button wired here needs a non-null Tag.
        /// </summary>
        private void Btn_Click(object sender, System.EventArgs e)
        {
            MyFlatButton btn = (MyFlatButton)sender;

            // Each thumbnail's Tag holds its bitmap file name. The result is a relative path, so
            // it resolves against the process's current directory.
            this.StrPicFileName = @"Image\OCXImage\" + btn.Tag.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();


        }

        private void Btn_Custom_Click(object sender, EventArgs e)
        {
            OpenFileDialog DlgFileName = new OpenFileDialog();
            // Only .bmp files are offered.
            DlgFileName.Filter = "位图(*.bmp)|*.bmp";
            if( DlgFileName.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.StrPicFileName = DlgFileName.FileName;
                    this.DialogResult = DialogResult.OK;
                }
                catch(Exception)
                {
                    GalteZo.Common.Client.BaseOp.Msg("文件打开错误！");
                }
            }
            // Runs even when the user cancels the file dialog; DialogResult is then not set to OK,
            // and StrPicFileName keeps its earlier value.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Lays out a top row of four 100×100 thumbnails (Btn_07, Btn_02, Btn_04, Btn_05 from the
        /// left) and a second row of three. Each thumbnail gets the Tag that Btn_Click reads and
        /// has Btn_Click wired. Btn_Custom sits below the divider line.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChangPic));
            this.myLabel1 = new MyControls.MyLabel();
            this.myLine1 = new MyControls.MyLine();
            this.Btn_01 = new MyControls.MyFlatButton();
            this.Btn_02 = new MyControls.MyFlatButton();
            this.Btn_03 = new MyControls.MyFlatButton();
            this.Btn_04 = new MyControls.MyFlatButton();
            this.Btn_05 = new MyControls.MyFlatButton();
            this.Btn_06 = new MyControls.MyFlatButton();
            this.Btn_07 = new MyControls.MyFlatButton();
            this.Btn_Custom = new MyControls.MyButton();
            this.PanrentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Custom);
            this.PanrentPanel.Controls.Add(this.Btn_07);
            this.PanrentPanel.Controls.Add(this.Btn_06);
            this.PanrentPanel.Controls.Add(this.Btn_05);
            this.PanrentPanel.Controls.Add(this.Btn_04);
            this.PanrentPanel.Controls.Add(this.Btn_03);
            this.PanrentPanel.Controls.Add(this.Btn_02);
            this.PanrentPanel.Controls.Add(this.Btn_01);
            this.PanrentPanel.Controls.Add(this.myLine1);
            this.PanrentPanel.Controls.Add(this.myLabel1);
            this.PanrentPanel.Size = new System.Drawing.Size(527, 304);
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.myLabel1.Location = new System.Drawing.Point(3, 256);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(521, 49);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLine1
            // 
            this.myLine1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(221)))), ((int)(((byte)(227)))));
            this.myLine1.LineWidth = 1;
            this.myLine1.Location = new System.Drawing.Point(0, 256);
            this.myLine1.Name = "myLine1";
            this.myLine1.Size = new System.Drawing.Size(526, 1);
            this.myLine1.TabIndex = 1;
            // 
            // Btn_01
            // 
            this.Btn_01.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_01.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_01.BackgroundImage")));
            this.Btn_01.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_01.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_01.Location = new System.Drawing.Point(150, 133);
            this.Btn_01.Name = "Btn_01";
            this.Btn_01.Size = new System.Drawing.Size(100, 100);
            this.Btn_01.TabIndex = 2;
            this.Btn_01.Tag = "B232.bmp";
            this.Btn_01.UseVisualStyleBackColor = false;
            this.Btn_01.Click += new System.EventHandler(this.Btn_Click);
            // 
            // Btn_02
            // 
            this.Btn_02.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_02.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_02.BackgroundImage")));
            this.Btn_02.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_02.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_02.Location = new System.Drawing.Point(150, 13);
            this.Btn_02.Name = "Btn_02";
            this.Btn_02.Size = new System.Drawing.Size(100, 100);
            this.Btn_02.TabIndex = 2;
            this.Btn_02.Tag = "B000.bmp";
            this.Btn_02.UseVisualStyleBackColor = false;
            this.Btn_02.Click += new System.EventHandler(this.Btn_Click);
            // 
            // Btn_03
            // 
            this.Btn_03.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_03.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_03.BackgroundImage")));
            this.Btn_03.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_03.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_03.Location = new System.Drawing.Point(272, 133);
            this.Btn_03.Name = "Btn_03";
            this.Btn_03.Size = new System.Drawing.Size(100, 100);
            this.Btn_03.TabIndex = 2;
            this.Btn_03.Tag = "B001.bmp";
            this.Btn_03.UseVisualStyleBackColor = false;
            this.Btn_03.Click += new System.EventHandler(this.Btn_Click);
            // 
            // Btn_04
            // 
            this.Btn_04.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_04.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_04.BackgroundImage")));
            this.Btn_04.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_04.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_04.Location = new System.Drawing.Point(272, 13);
            this.Btn_04.Name = "Btn_04";
            this.Btn_04.Size = new System.Drawing.Size(100, 100);
            this.Btn_04.TabIndex = 2;
            this.Btn_04.Tag = "B002.bmp";
            this.Btn_04.UseVisualStyleBackColor = false;
            this.Btn_04.Click += new System.EventHandler(this.Btn_Click);
            // 
            // Btn_05
            // 
            this.Btn_05.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_05.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_05.BackgroundImage")));
            this.Btn_05.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_05.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_05.Location = new System.Drawing.Point(394, 13);
            this.Btn_05.Name = "Btn_05";
            this.Btn_05.Size = new System.Drawing.Size(100, 100);
            this.Btn_05.TabIndex = 2;
            this.Btn_05.Tag = "B003.bmp";
            this.Btn_05.UseVisualStyleBackColor = false;
            this.Btn_05.Click += new System.EventHandler(this.Btn_Click);
            // 
            // Btn_06
            // 
            this.Btn_06.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_06.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_06.BackgroundImage")));
            this.Btn_06.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_06.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_06.Location = new System.Drawing.Point(28, 133);
            this.Btn_06.Name = "Btn_06";
            this.Btn_06.Size = new System.Drawing.Size(100, 100);
            this.Btn_06.TabIndex = 2;
            this.Btn_06.Tag = "B006.bmp";
            this.Btn_06.UseVisualStyleBackColor = false;
            this.Btn_06.Click += new System.EventHandler(this.Btn_Click);
            // 
            // Btn_07
            // 
            this.Btn_07.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_07.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_07.BackgroundImage")));
            this.Btn_07.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_07.BaseColorEnd = System.Drawing.Color.White;
            this.Btn_07.Location = new System.Drawing.Point(28, 13);
            this.Btn_07.Name = "Btn_07";
            this.Btn_07.Size = new System.Drawing.Size(100, 100);
            this.Btn_07.TabIndex = 2;
            this.Btn_07.Tag = "B007.bmp";
            this.Btn_07.UseVisualStyleBackColor = false;
            this.Btn_07.Click += new System.EventHandler(this.Btn_Click);
            // 
            // Btn_Custom
            // 
            this.Btn_Custom.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Custom.Location = new System.Drawing.Point(394, 271);
            this.Btn_Custom.Name = "Btn_Custom";
            this.Btn_Custom.Size = new System.Drawing.Size(100, 25);
            this.Btn_Custom.TabIndex = 3;
            this.Btn_Custom.Text = "自定义";
            this.Btn_Custom.UseVisualStyleBackColor = true;
            this.Btn_Custom.Click += new System.EventHandler(this.Btn_Custom_Click);
            // 
            // FrmChangPic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 333);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FrmChangPic";
            this.Text = "选择背景图片";
            this.PanrentPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
