/*
 * Lists the attachments kept in a per-store server directory and lets the user upload, delete,
 * open and download them through CallFileManageService. Listing runs on BackWorkRetrieve, which
 * fills Mytable off the UI thread; its completion handler binds the table, sets icons and clears
 * the tick boxes. Upload and download each run on their own BackgroundWorker and hand data to
 * their completion handlers through shared fields such as strFilename, ZipFile, Exist, intResult
 * and result. Each handler therefore relies on fields set by the click handler that started its
 * worker. After an upload or a delete, BeginWork reloads the list.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Data;
using GalteZo.Common.Model;
using System.Diagnostics;
using GalteZo.Common.Model.Callfunc;

namespace GalteZo.Common.Client
{
    public partial class FrmAddFile : FrmBase
    {
        /// <summary>
        /// strDir is the server directory built by the constructor. strFilename is written by the
        /// upload, delete and download handlers, so whichever ran last owns it.
        /// </summary>
        private string strDir = "", strFilename = "",ZipFile="",strUserState="",strPath="";
        private bool Exist;
        /// <summary>
        /// Mytable is written by the retrieve worker and read in its completion handler. intResult
        /// is set by the upload worker only when the file was not already on the server.
        /// </summary>
        private DataTable Mytable;byte[] bytefile;int intResult;

        /// <summary>
        /// Replaced by the constructor argument. The parameterless constructor keeps "0" but leaves
        /// strDir empty.
        /// </summary>
        private string StoreID="0";

        /// <summary>
        /// Set when the form closes, so a caller can read the attachment count afterwards.
        /// </summary>
        public int Rowcount=0;
        /// <summary>
        /// Holds the Decompress return value of the last ticked file that the download worker
        /// copied.
        /// </summary>
        private int result;
        FrmLoadingProgress frmloading;

        /// <summary>
        /// A single service instance, used from both the UI thread and the worker threads.
        /// </summary>
        CallFileManageService Op = new CallFileManageService();


        /// <summary>
        /// Passed by reference to SHGetFileInfo. Only hIcon is read back.
        /// </summary>
        struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;

            public char szDisplayName;
            public char szTypeName;
        };

        [DllImport("Shell32.dll")]
        private static extern int SHGetFileInfo(
            string pszPath,
            uint dwFileAttributes,
            ref SHFILEINFO psfi,
            uint cbFileInfo,
            uint uFlags
        );


        public FrmAddFile()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds strDir by joining the directory and store ID with "/". For example, "att" and
        /// "15" give "att/15". Delete is disabled only when arg_enabled is false and BaseOp.Userid
        /// is above 0.
        /// </summary>
        public FrmAddFile(string arg_StoreID,string arg_dir,bool arg_enabled)
        {
            InitializeComponent();
            StoreID = arg_StoreID;
            strDir = arg_dir + "/" + StoreID;
            if (arg_enabled==false && BaseOp.Userid > 0)
            {
                Btn_Del.Enabled = false;
            }
        }

        /// <summary>
        /// Must run after DataSource is bound. The filetype cell text of each row is passed to
        /// GetFileIcon as the path, and the icon goes into the pic column.
        /// </summary>
        private void SetIco()
        {
            for (int i = 0; i < GridList.Rows.Count; i++)
            {
                GridList["pic", i].Value =
                    GetFileIcon(GridList["filetype", i].Value.ToString(), true);
            }
        }

        /// <summary>
        /// 根据路径获取图标 
        /// </summary>
        /// <param name="fileName">路径</param>
        /// <param name="smallIcon">图标大小，true-16x16，false—32x32</param>
        /// <returns></returns>
        public static Icon GetFileIcon(string fileName, bool smallIcon)
        {
            SHFILEINFO fi = new SHFILEINFO();
            Icon icon = null;
            // When smallIcon is true, the 0x1 bit is added to the flags. The other two bits are
            // used for both sizes.
            int ret = SHGetFileInfo(fileName, 100, ref fi, 0, (uint)(smallIcon ? 0x100 | 0x10 | 0x1 : 0x100 | 0x10 ));
            // A zero return leaves icon null, so the grid cell gets no image.
            if (ret > 0)
            {
                icon = Icon.FromHandle(fi.hIcon);
            }
            return icon;
        }
        //上传附件
        private void Btn_New_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog Ofd = new OpenFileDialog();
                Ofd.Filter = "所有文件|*.*";
                Ofd.Multiselect = false;
                //设置是否多选

                if (Ofd.ShowDialog() == DialogResult.OK)
                {
                    // ZipFile keeps the full local path. strFilename keeps only the name, which
                    // becomes the file name on the server.
                    ZipFile = Ofd.FileName;
                    strFilename = Path.GetFileName(ZipFile);
                    if (FileOp.IsFileInUse(strFilename))
                    {
                        BaseOp.Msg("文件被占用,请关闭后再上传");
                        return;
                    }

                    FileInfo topic = new FileInfo(ZipFile);
                    // The size is whole kilobytes by integer division. For example, 3,072,000
                    // bytes gives 3000 and passes, while 3,073,024 bytes gives 3001 and is
                    // rejected.
                    if (Convert.ToInt64(topic.Length / 1024) > 3000)
                    {
                        BaseOp.Msg("上传文件不能大于3m");
                        return;
                    }


                    // If an upload is already running, the chosen file is dropped without a
                    // message.
                    if (!BackWorkUp.IsBusy)
                    {
                        myloading.Active = true;
                        lbl_show.Visible = true;
                        myloading.Visible = true;
                        BackWorkUp.RunWorkerAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg("附件上传失败," + ex.Message);
                return;
            }
        }

        /// <summary>
        /// Checks the server first. Only when the file is missing does it read the local file into
        /// bytes and write them to strDir under strFilename, setting intResult. The progress
        /// reports pass the stage text in strUserState.
        /// </summary>
        private void BackWorkUp_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            strUserState = "正在检测编辑附件上传";
            BackWorkUp.ReportProgress(1, strUserState);
            Exist = Op.FileExists(strDir, strFilename);
            if (Exist == false)
            {
                strUserState = "正在上传";
                BackWorkUp.ReportProgress(1, strUserState);
                byte[]  CompressFile = Op.Compress(ZipFile);
                strUserState = "上传完成";
                BackWorkUp.ReportProgress(100, strUserState);
                intResult= Op.Decompress(CompressFile, strDir, strFilename);
            }
        }
        /// <summary>
        /// Copies the current stage text into the status label.
        /// </summary>
        private void BackWorkUp_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            lbl_show.Text = strUserState;
        }
        /// <summary>
        /// If the file already existed and there was no error, it shows a message and skips the
        /// reload. Otherwise it reloads the list first, then reports success only when there was no
        /// error and intResult is positive. strFilename is cleared only on success.
        /// </summary>
        private void BackWorkUp_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            myloading.Active = false;
            lbl_show.Visible = false;
            myloading.Visible = false;
            if (e.Error == null && Exist == true)
            {
                BaseOp.Msg("该附件已被上传");
            }
            else
            {
                BeginWork();
                if (e.Error == null && intResult >0)
                {
                    strUserState = "";
                    strFilename = "";
                  
                    BaseOp.Msg("附件上传完成");
                }
                else
                {
                    BaseOp.Msg("附件上传失败");
                }
            }
        }

        /// <summary>
        /// Runs off the UI thread and only stores the table; binding waits for the completion
        /// handler.
        /// </summary>
        private void BackWorkRetrieve_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Mytable = Op.GetFiles(strDir); 
        }
        private void BackWorkRetrieve_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // If the worker threw, Mytable still holds whatever it held before.
            GridList.DataSource = Mytable;
            SetIco();

            myloading.Active = false;
            lbl_show.Visible = false;
            myloading.Visible = false;

            // Resets every tick to 0. The column maps "0" and "1" to unchecked and checked, and
            // the download code compares cell text with "1".
            for (int i = 0; i < GridList.Rows.Count; i++)
            {
                GridList["selec", i].Value = 0;
            }


            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
        }
        private void FrmAddFile_Load(object sender, EventArgs e)
        {
            BeginWork();
        }

        /// <summary>
        /// Guarded by IsBusy, so a reload requested while one is running is skipped rather than
        /// queued.
        /// </summary>
        private void BeginWork()
        {
            if (!BackWorkRetrieve.IsBusy)
            {
                myloading.Active = true;
                lbl_show.Text = "正在处理,请稍候...";
                lbl_show.Visible = true;
                myloading.Visible = true;
                BackWorkRetrieve.RunWorkerAsync();
            }
        }

        //根据文件名打开附件
        private void Btn_Open_Click(object sender, EventArgs e)
        {
            // Works on the current row, not the ticked ones. It reads the server file into bytes
            // and writes them to %temp%\AttachCheck before opening the local copy.
            if (GridList.Rows.Count > 0)
            {
                if (!Directory.Exists(Environment.GetEnvironmentVariable("temp") + @"\AttachCheck"))
                {
                    Directory.CreateDirectory(Environment.GetEnvironmentVariable("temp") + @"\AttachCheck");

                }
                string FileName = GridList["filename", this.GridList.CurrentRow.Index].Value.ToString();
                byte[] TempCompressFile = Op.Compress(strDir, FileName);//压缩文件
                string FileName2 = Environment.GetEnvironmentVariable("temp") + @"\AttachCheck\" + Path.GetFileName(FileName);
                Op.Decompress(TempCompressFile, FileName2);

                var file = new System.IO.FileInfo(FileName2);
                // Opening and closing a read stream throws if the copy is missing or locked, which
                // stops the Process.Start call.
                file.OpenRead().Close();
                Process.Start(FileName2);
            }
        }

        //删除附件
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            // Uses the current row and overwrites the shared strFilename.
            if (GridList.Rows.Count > 0)
            {
                strFilename = GridList["filename", this.GridList.CurrentRow.Index].Value.ToString();
                if (BaseOp.Msg("确定要删除该附件吗?" + strFilename, BaseOp.MsgType.YesNo) == DialogResult.Yes)
                {
                    Op.DelFile(strDir, strFilename);
                    // The list is reloaded from the server, as after an upload.
                    BeginWork();
                  
                }
            }
        }
        //下载附件
        private void Btn_Down_Click(object sender, EventArgs e)
        {
            // Requires at least one ticked row. strFilename is set from the current row, but the
            // worker copies every ticked row.
            int IsSelec = 0;
            if (GridList.Rows.Count > 0)
            {
                for (int i = 0; i < GridList.Rows.Count; i++)
                {
                    if (GridList["selec", i].Value.ToString() == "1")
                    {
                        IsSelec++;
                    }
                }
                if (IsSelec == 0)
                {
                    BaseOp.Msg("请必须勾选依一个附件");
                    return;
                }
                strFilename = GridList["filename", this.GridList.CurrentRow.Index].Value.ToString();
                FolderBrowserDialog FolderBrowserDialog1 = new FolderBrowserDialog();
                // IsBusy is checked first, so while a download runs the folder dialog is not
                // shown.
                if (!BackDown.IsBusy && FolderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    strPath = FolderBrowserDialog1.SelectedPath;
                    frmloading = new FrmLoadingProgress();
                    frmloading.Show();
                    BackDown.RunWorkerAsync(strDir);
                }
            }

        }
        /// <summary>
        /// Takes the server directory from e.Argument and reads the grid cells directly. Each
        /// ticked file is written to strPath under its own name. Rows whose bytes come back null
        /// are skipped and leave result unchanged.
        /// </summary>
        private void BackDown_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            result = 0;
            for (int i = 0; i < GridList.Rows.Count; i++)
            {
                if (GridList["selec", i].Value.ToString() == "1")
                {


                    string FileName = GridList["filename", i].Value.ToString();
                    bytefile = Op.Compress(e.Argument.ToString(), FileName);//压缩文件
                    if (bytefile != null)
                    {
                        result = Op.Decompress(bytefile, strPath + @"\" + Path.GetFileName(FileName));
                    }
                }

            }
        }
        private void BackDown_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The progress window exists only if Btn_Down_Click started this run.
            if (frmloading != null)
            {
                frmloading.Close();
            }
            // Success or failure is judged on the worker error and result, so it reflects only the
            // last ticked file that produced bytes.
            if (e.Error == null && result > 0)
            {
                BaseOp.Msg("附件下载完成!");
            }
            else
            {
                BaseOp.Msg("附件下载失败!");
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Double-clicking a row behaves exactly like the Open button for the current row.
        /// </summary>
        private void GridList_DoubleClick(object sender, EventArgs e)
        {
            Btn_Open_Click(sender, e);
        }

        private void FrmAddFile_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Captured here, before the grid is disposed, so Rowcount can be read after the form
            // closes.
            Rowcount = GridList.Rows.Count;
        }
    }
}
