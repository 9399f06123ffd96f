/*
 * A WinForms dialog that uploads one chosen local file to a file-management service under the
 * "TORSAZO" target. A send first rejects an empty path or a file that is too large. It then starts
 * a BackgroundWorker that checks whether the bare file name already exists on the server, and if
 * not, compresses the file and uploads it. The worker passes status text through shared fields
 * rather than touching controls. The completion handler runs on the UI thread, restores the
 * controls, offers an overwrite when the name already existed, and reports the outcome.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.FileManage
{
    /// <summary>
    /// Checks the server for the chosen file, then compresses and uploads it on a background
    /// worker. A status line is shown while it runs.
    /// </summary>
    public class FrmUploadFile : GalteZo.Common.Client.FrmBase
    {
        private BackgroundWorker backwork = new BackgroundWorker();
        /// <summary>
        /// Used from the worker thread in DoWork and from the UI thread when an overwrite is
        /// confirmed.
        /// </summary>
        private GalteZo.Common.Client.CallFileManageService Op = new Common.Client.CallFileManageService();
        /// <summary>
        /// Holds the full local path copied at send time, which Compress reads.
        /// </summary>
        private string ZipFile = "";
        /// <summary>
        /// Written by DoWork and read by backwork_ProgressChanged on the UI thread.
        /// </summary>
        private string strUserState = "";
        private string strFilename = "";
        /// <summary>
        /// The server's upload result, where a value greater than zero counts as success. It is
        /// reset to 0 before each run so an earlier success cannot carry over.
        /// </summary>
        private int intResult = 0;
        /// <summary>
        /// Set on the worker thread and read in backwork_RunWorkerCompleted to decide whether to
        /// offer an overwrite.
        /// </summary>
        private bool Exist = false;
        private long filesize = 0;

        private IContainer components;
        private GroupBox groupBox1;
        private MyButton Btn_SelectPath;
        private MyTextBox txt_path;
        private MyLabel myLabel1;
        private MyButton btn_send;
        private MyButton btn_close;
        private MyLoading myloading;
        private MyLabel lbl_show;
        private Label Lbl_fielsize;

        public FrmUploadFile()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Wired to btn_close in InitializeComponent.
        /// </summary>
        private void mybutton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to Btn_SelectPath in InitializeComponent.
        /// </summary>
        private void mybutton1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.txt_path.Text = dialog.FileName;

                // Only the bare file name goes to the server, both for the existence check and for
                // the upload.
                this.strFilename = Path.GetFileName(this.txt_path.Text);

                //显示选择文件的大小
                FileInfo fi = new FileInfo(this.txt_path.Text);
                // Kept here for the size limit in btn_send_Click. It is refreshed again from the
                // textbox path when sending.
                this.filesize = fi.Length;
                // Integer division, so 1,500 bytes shows as 1Kb.
                this.Lbl_fielsize.Text = "文件大小；" + (fi.Length / 1024).ToString() + "Kb";

            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            if (this.txt_path.Text == "")
            {
                BaseOp.Msg("请选择文件！");
                return;
            }
            this.strFilename = Path.GetFileName(this.txt_path.Text);
            this.filesize = File.Exists(this.txt_path.Text) ? new FileInfo(this.txt_path.Text).Length : 0;
            // Integer division. 21,504,000 bytes gives 21 and is rejected; 21,503,999 bytes gives
            // 20 and passes.
            if ((this.filesize / 1024 / 1000) > 20)
            {
                BaseOp.Msg("传送的文件过大！不能大于20M。");
                return;
            }

            // Together with disabling btn_send, this keeps a second upload from starting while one
            // is running.
            if (!this.backwork.IsBusy)
            {
                // The path is copied to a field so DoWork never reads the textbox from the worker
                // thread.
                this.ZipFile = this.txt_path.Text;
                this.intResult = 0;
                this.Exist = false;
                // The spinner, status label and disabled send button are all undone in
                // backwork_RunWorkerCompleted.
                this.myloading.Active = true;
                this.lbl_show.Visible = true;
                this.myloading.Visible = true;
                this.btn_send.Enabled = false;
                this.backwork.RunWorkerAsync();
            }

        }

        /// <summary>
        /// WorkerReportsProgress must be true before DoWork calls ReportProgress, otherwise
        /// BackgroundWorker throws InvalidOperationException.
        /// </summary>
        private void FrmUploadFile_Load(object sender, EventArgs e)
        {
            this.backwork.DoWork += new DoWorkEventHandler(this.backwork_DoWork);
            this.backwork.WorkerReportsProgress = true;
            this.backwork.ProgressChanged += new ProgressChangedEventHandler(this.backwork_ProgressChanged);
            this.backwork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backwork_RunWorkerCompleted);
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it reads only fields, never controls.
        /// </summary>
        private void backwork_DoWork(object sender, DoWorkEventArgs e)
        {
            /*
             * 步骤：
             * 1、先压缩文件然后转换为字节数组
             * 2、server端解压
             */

            this.strUserState = "正在检查文件...";
            // The percentage only triggers the UI update. The label text comes from strUserState,
            // not from the report's user state.
            this.backwork.ReportProgress(1, this.strUserState);

            // When the server already has the name, nothing is compressed or sent, and intResult
            // is not assigned.
            Exist = this.Op.FileExists("TORSAZO", this.strFilename);

            if (!Exist)
            {
                this.strUserState = "正在压缩文件...";
                this.backwork.ReportProgress(1, this.strUserState);
                // The compressed bytes go to Decompress together with the bare file name, and its
                // return value becomes intResult.
                byte[] zip = this.Op.Compress(ZipFile);

                this.strUserState = "正在上传文件...";
                this.backwork.ReportProgress(100, this.strUserState);
                this.intResult = this.Op.Decompress(zip, "TORSAZO", this.strFilename);
            }
        }

        /// <summary>
        /// Runs on the UI thread, where setting the label is allowed.
        /// </summary>
        private void backwork_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.lbl_show.Text = this.strUserState;
        }

        /// <summary>
        /// BackgroundWorker raises this event on the UI thread even when DoWork threw. e.Error is
        /// not read, so an exception leaves intResult at 0 and the failure message is shown.
        /// </summary>
        private void backwork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.myloading.Active = false;
            this.lbl_show.Visible = false;
            this.myloading.Visible = false;
            this.btn_send.Enabled = true;

            // Answering No returns with no message. The spinner is already hidden and the
            // selection is kept.
            if (Exist && BaseOp.Msg("此文件在系统中已存在！是否覆盖?",
                MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            if (Exist)
                this.intResult = this.Op.Decompress(this.Op.Compress(this.ZipFile), "TORSAZO", this.strFilename);

            // The selection is cleared only on success, so after a failure the same file can be
            // sent again.
            if (this.intResult > 0)
            {
                this.strUserState = "";
                this.strFilename = "";
                this.txt_path.Text = "";
                this.Lbl_fielsize.Text = "";

                BaseOp.Msg("文件上传成功！");

            }
            else
            {
                BaseOp.Msg("文件上传失败！");
            }
        }

        /// <summary>
        /// Releases designer components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the three button click handlers and the Load handler that
        /// sets up the worker.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.Lbl_fielsize = new Label();
            this.Btn_SelectPath = new MyButton();
            this.txt_path = new MyTextBox();
            this.myLabel1 = new MyLabel();
            this.btn_send = new MyButton();
            this.btn_close = new MyButton();
            this.myloading = new MyLoading();
            this.lbl_show = new MyLabel();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.lbl_show);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.myloading);
            this.PanrentPanel.Controls.Add(this.btn_send);
            this.PanrentPanel.Controls.Add(this.btn_close);
            this.PanrentPanel.Size = new System.Drawing.Size(431, 156);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.Lbl_fielsize);
            this.groupBox1.Controls.Add(this.Btn_SelectPath);
            this.groupBox1.Controls.Add(this.txt_path);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(422, 105);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // Lbl_fielsize
            // 
            this.Lbl_fielsize.AutoSize = true;
            this.Lbl_fielsize.Location = new System.Drawing.Point(22, 71);
            this.Lbl_fielsize.Name = "Lbl_fielsize";
            this.Lbl_fielsize.Size = new System.Drawing.Size(0, 12);
            this.Lbl_fielsize.TabIndex = 4;
            // 
            // Btn_SelectPath
            // 
            this.Btn_SelectPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SelectPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SelectPath.Location = new System.Drawing.Point(388, 40);
            this.Btn_SelectPath.Name = "Btn_SelectPath";
            this.Btn_SelectPath.Size = new System.Drawing.Size(26, 21);
            this.Btn_SelectPath.TabIndex = 2;
            this.Btn_SelectPath.Text = "";
            this.Btn_SelectPath.UseVisualStyleBackColor = false;
            this.Btn_SelectPath.Click += new System.EventHandler(this.mybutton1_Click);
            // 
            // txt_path
            // 
            this.txt_path.Border.Class = "";
            this.txt_path.Location = new System.Drawing.Point(69, 40);
            this.txt_path.Name = "txt_path";
            this.txt_path.Number = false;
            this.txt_path.Size = new System.Drawing.Size(317, 21);
            this.txt_path.TabIndex = 1;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.Location = new System.Drawing.Point(10, 44);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowBordColor = false;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_send
            // 
            this.btn_send.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_send.BackColor = System.Drawing.Color.Transparent;
            this.btn_send.Location = new System.Drawing.Point(267, 122);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(75, 25);
            this.btn_send.TabIndex = 2;
            this.btn_send.Text = "";
            this.btn_send.UseVisualStyleBackColor = false;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_close
            // 
            this.btn_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Location = new System.Drawing.Point(346, 122);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 25);
            this.btn_close.TabIndex = 2;
            this.btn_close.Text = "";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.mybutton3_Click);
            // 
            // myloading
            // 
            this.myloading.Active = false;
            this.myloading.Color = System.Drawing.Color.Gray;
            this.myloading.InnerCircleRadius = 5;
            this.myloading.Location = new System.Drawing.Point(8, 118);
            this.myloading.Name = "myloading";
            this.myloading.NumberSpoke = 12;
            this.myloading.OuterCircleRadius = 11;
            this.myloading.RotationSpeed = 68;
            this.myloading.Size = new System.Drawing.Size(30, 23);
            this.myloading.SpokeThickness = 2;
            this.myloading.StylePreset = MyLoading.StylePresets.MacOSX;
            this.myloading.TabIndex = 3;
            this.myloading.Text = "";
            this.myloading.Visible = false;
            // 
            // lbl_show
            // 
            this.lbl_show.AutoSize = true;
            this.lbl_show.BackColor = System.Drawing.Color.Transparent;
            this.lbl_show.ForeColor = System.Drawing.Color.Gray;
            this.lbl_show.Location = new System.Drawing.Point(40, 124);
            this.lbl_show.Name = "lbl_show";
            this.lbl_show.ShowBordColor = false;
            this.lbl_show.Size = new System.Drawing.Size(161, 12);
            this.lbl_show.TabIndex = 4;
            this.lbl_show.Text = "";
            this.lbl_show.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_show.Visible = false;
            // 
            // FrmUploadFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 185);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FrmUploadFile";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmUploadFile_Load);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
