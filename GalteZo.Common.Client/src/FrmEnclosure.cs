/*
 * Lists, uploads, opens, downloads and deletes the attachment files of one record, which is
 * identified by a table name and a parent id. A load worker runs Retrieve to fill Mytable from
 * attachfile, then binds it to the grid on the UI thread and sets the shell icons. The upload
 * worker checks each chosen local file, stores its bytes through CallFileManageService under the
 * folder key strDir, adds a row on the UI thread and saves. The download worker copies the ticked
 * rows into a chosen folder, and Open writes the current row to C:\temp and launches it. Closing
 * saves pending edits and writes the grid row count into the parent table's AttachCount. Several
 * fields, such as strUserState, bytefile, result and strPath, are written by one handler or worker
 * and read by another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyControls;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.IO;
using System.Diagnostics;

namespace GalteZo.Common.Client
{
    /// <summary>
    /// 附件管理
    /// </summary>
    public class FrmEnclosure : FrmBase
    {
        /// <summary>
        /// Flag values for SHGetFileInfo. GetFileIcon ORs ICON and USEFILEATTRIBUTES with either
        /// SMALLICON or LARGEICON, which gives 0x111 for a small icon and 0x110 for a large one.
        /// </summary>
        private const int SHGFI_ICON = 0x100;
        private const int SHGFI_USEFILEATTRIBUTES = 0x10;
        private const int SHGFI_SMALLICON = 0x1;
        private const int SHGFI_LARGEICON = 0x0;

        /// <summary>
        /// The folder key for this record's stored files, built in the overloaded constructor. It
        /// stays empty when the parameterless constructor is used.
        /// </summary>
        private string strDir;
        private string KeyName;
        private string TableName;
        /// <summary>
        /// A shared name field, set by the upload worker and by the delete and download handlers.
        /// Btn_Open_Click and BackDown_DoWork declare their own local of the same name instead.
        /// </summary>
        private string strFilename;
        private string strFileDir;
        /// <summary>
        /// Status text written by the upload worker and copied to lbl_show by
        /// BackWorkUp_ProgressChanged.
        /// </summary>
        private string strUserState;
        /// <summary>
        /// The target folder picked in Btn_Down_Click and read by BackDown_DoWork when it builds
        /// each output path.
        /// </summary>
        private string strPath;
        private bool Exist;
        /// <summary>
        /// Replaced by Retrieve on the load worker, bound to the grid in its completion handler,
        /// and written back by Save.
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// A byte buffer reused by both the upload and the download workers to hold one file's
        /// contents at a time.
        /// </summary>
        private byte[] bytefile;
        private int intResult;
        /// <summary>
        /// The record id. It feeds strDir, the Retrieve filter, each new row's Parent value and the
        /// AttachCount update.
        /// </summary>
        private long Parentid;
        /// <summary>
        /// Public and set during FormClosing, so a caller can read the final attachment count after
        /// the form closes.
        /// </summary>
        public int Rowcount;
        /// <summary>
        /// The outcome of the last ticked file written by BackDown_DoWork;
        /// BackDown_RunWorkerCompleted tests whether it is above zero.
        /// </summary>
        private int result;
        /// <summary>
        /// The paths chosen in the open dialog, enumerated by BackWorkUp_DoWork.
        /// </summary>
        private string[] Fielnames;
        private FrmLoadingProgress frmloading;
        private CallFileManageService Op;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        public MyControls.MyDataGridView GridList;
        private MyControls.MyLabel lbl_show;
        private MyControls.MyLoading myloading;
        private MyControls.MyButton Btn_Del;
        private MyControls.MyButton Btn_New;
        private MyControls.MyButton Btn_Down;
        private MyControls.MyButton Btn_Open;
        private MyControls.MyButton Btn_Close;
        private System.ComponentModel.BackgroundWorker BackWorkUp;
        private System.ComponentModel.BackgroundWorker BackWorkRetrieve;
        private System.ComponentModel.BackgroundWorker BackDown;
        private MyControls.MyCheckBox Btn_Select;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selec;
        private System.Windows.Forms.DataGridViewImageColumn pic;
        private System.Windows.Forms.DataGridViewTextBoxColumn filesname;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn createtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn memo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Enclosureid;

        /// <summary>
        /// Shell call that fills SHFILEINFO; GetFileIcon treats a return above zero as success.
        /// </summary>
        [DllImport("Shell32.dll", EntryPoint = "SHGetFileInfo")]
        private static extern int SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        /// <summary>
        /// Managed layout for the shell's file info. GetFileIcon reads only hIcon back from it.
        /// </summary>
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            public char szDisplayName;
            public char szTypeName;
        }

        /// <summary>
        /// Walks the displayed grid rows by index and puts into each row's unbound pic cell the
        /// small shell icon for the text in its Filetype cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetIco()
        {
            for (int r = 0; r < GridList.Rows.Count; r++)
            {
                // Grid cells, not the DataTable, hold the icons, so this must run again after
                // every reload, upload or sort, which rebuild the displayed rows.
                GridList["pic", r].Value = GetFileIcon(GridList["Filetype", r].Value.ToString(), true);
            }
        }

        /// <summary>
        /// Builds the flag set, calls the shell and wraps the returned handle. It is public and
        /// static, so it can be used without a form instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Icon GetFileIcon(string fileName, bool smallIcon)
        {
            SHFILEINFO shfi = new SHFILEINFO();

            int flags = SHGFI_ICON | SHGFI_USEFILEATTRIBUTES;
            flags |= smallIcon ? SHGFI_SMALLICON : SHGFI_LARGEICON;

            Icon result = null;
            // SHGFI_USEFILEATTRIBUTES makes the shell look the icon up by the name or extension
            // only, so the file need not exist; the Filetype column holds just the extension, such
            // as ".pdf".
            int rect = SHGetFileInfo(fileName, 100u, ref shfi, 0, (uint)flags);
            if (rect > 0)
            {
                // The icon wraps the shell handle directly; a zero return leaves the cell with a
                // null image.
                result = Icon.FromHandle(shfi.hIcon);
            }

            return result;
        }

        /// <summary>
        /// With this constructor Parentid stays 0 and TableName stays empty, so Retrieve queries
        /// Parent=0 and pTableName=''.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmEnclosure()
        {
            strDir = "";
            KeyName = "";
            TableName = "";
            strFilename = "";
            strFileDir = "";
            strUserState = "";
            strPath = "";
            // Op is created before InitializeComponent, so it exists before any control event can
            // fire.
            Op = new CallFileManageService();
            InitializeComponent();
        }

        /// <summary>
        /// 重载
        /// </summary>
        /// <param name="arg_TableName"></param>
        /// <param name="arg_KeyName"></param>
        /// <param name="arg_Parentid"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmEnclosure(string arg_TableName, string arg_KeyName, long arg_Parentid)
        {
            strDir = "";
            KeyName = "";
            TableName = "";
            strFilename = "";
            strFileDir = "";
            strUserState = "";
            strPath = "";
            Op = new CallFileManageService();
            InitializeComponent();
            // Parentid must be set before strDir is built, because the key is made from the field,
            // not from the argument.
            Parentid = arg_Parentid;
            TableName = arg_TableName;
            this.KeyName = arg_KeyName;
            // strDir is the server-side folder key for this record, e.g. table "order" with id 42
            // gives "order@42"; ReplaceBadCharOfFileName strips '@' from file names.
            this.strDir = arg_TableName + "@" + Parentid.ToString();
        }

        /// <summary>
        /// 单击新增按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_New_Click(object sender, EventArgs e)
        {

            // The catch covers only the dialog and the start of the worker. Errors raised inside
            // the worker arrive as e.Error in BackWorkUp_RunWorkerCompleted.
            try
            {

                OpenFileDialog od = new OpenFileDialog(); ;
                od.Filter = ("all files(*.*)|*.*");
                od.Multiselect = true;


                if (od.ShowDialog() == DialogResult.OK)
                {
                    Fielnames = od.FileNames;

                    // A click while an upload is running starts no second run.
                    if (!this.BackWorkUp.IsBusy)
                    {

                        // The spinner and label shown here are hidden again in
                        // BackWorkUp_RunWorkerCompleted.
                        this.myloading.Active = true;
                        this.lbl_show.Visible = true;
                        this.myloading.Visible = true;
                        this.BackWorkUp.RunWorkerAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                BaseOp.Msg("检测到文件:"+ex.Message);
            }
        }



        /// <summary>
        /// 主线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BackWorkUp_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each break ends the whole batch at the first in-use or oversized file. Files handled
            // before it stay uploaded and saved.
            foreach (string localfile in Fielnames)
            {
                // IsFileInUse reports true only for an existing file that cannot be opened for
                // read/write.
                if (IsFileInUse(localfile))
                {
                    strUserState = "文件被占用，操作取消";
                    break;
                }

                strFileDir = localfile;
                // The name is cleaned before the exists check and the write, so "a:b.txt" and
                // "ab.txt" map to the same stored name and the second one is skipped.
                strFilename = ReplaceBadCharOfFileName(Path.GetFileName(strFileDir));
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(strFileDir);
                // Size is checked in whole kilobytes after integer division: a 10,240,000-byte
                // file is 10000 KB and passes, while 10,241,024 bytes is 10001 KB and stops the
                // batch.
                if (Convert.ToInt64(fileInfo.Length / 1024) > 10000)
                {
                    strUserState = "需先把文件压缩，再上传";
                    break;
                }

                strUserState = "网络传输中.....";

                // ProgressChanged reads the strUserState field rather than the state argument, so
                // the label shows whatever the field holds when that handler runs on the UI
                // thread.
                this.BackWorkUp.ReportProgress(1, strUserState);

                // A file whose cleaned name already exists under this record's folder is skipped
                // with no row added and no message, so uploading the same name twice keeps the
                // first copy.
                Exist = Op.FileExists(strDir, strFilename);//文件是否存在

                if (!Exist)
                {
                    strUserState = "文件读取中.....";
                    this.BackWorkUp.ReportProgress(1, strUserState);
                    // Compress with a single path reads the local file into bytes. Decompress with
                    // three arguments stores them as strFilename under strDir, and the code treats
                    // a return above zero as success.
                    bytefile = Op.Compress(strFileDir);//压缩到字节数组[不是直接读文件]
                    strUserState = "写入硬盘中.....";
                    this.BackWorkUp.ReportProgress(100, strUserState);
                    intResult = Op.Decompress(bytefile, strDir, strFilename);//写文件到硬盘
                    if (intResult > 0)
                    {
                        // This runs on the worker thread; the add to Mytable, which the grid is
                        // bound to, is passed to the UI thread; the icons are refreshed only in
                        // RunWorkerCompleted, so new rows stay without an icon until then.
                        DataRow newrow = Mytable.NewRow();
                        // The key is taken before the row is added, because Save uses Enclosureid
                        // as the key column when it writes to attachfile.
                        newrow["Enclosureid"] = BaseOp.GetTableId("attachfile");
                        newrow["Parent"] = Parentid;
                        newrow["pTableName"] = TableName;
                        newrow["filesname"] = strFilename;
                        newrow["Filetype"] = fileInfo.Extension;
                        newrow["FileSize"] = Convert.ToString((fileInfo.Length / 1024)) + "KB";
                        newrow["createtime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        newrow["creater"] = BaseOp.Username;
                        // The string "0" matches the FalseValue of the selec check box column, so
                        // the new row shows as unticked.
                        newrow["selec"] = "0";
                        // Invoke blocks until the UI thread has run the delegate, so saved already
                        // holds Save's result when it is tested below.
                        int saved = 0;
                        this.Invoke((MethodInvoker)delegate
                        {
                            Mytable.Rows.Add(newrow);
                            // Save writes every pending change in Mytable, not just this row, so grid
                            // edits made before the upload are stored here as well.
                            saved = Save();
                        });
                        // When Save returns zero, strUserState keeps the earlier "写入硬盘中" text.
                        if (saved > 0)
                        {
                            strUserState = "服务端写入成功";
                        }
                    }
                    else
                    {
                        strUserState = "服务端写入失败";
                    }
                }

            }
        }

        //编写判断哪些与文件名冲突的特殊字符方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReplaceBadCharOfFileName(string fileName)
        {
            // For example, "a:b?.txt" becomes "ab.txt". Spaces and every other character are kept
            // unchanged.
            string str = fileName;
            // '@' is removed along with the characters Windows forbids in file names, and nothing
            // replaces them, so a name made only of these becomes empty.
            str = str.Replace("/", string.Empty);
            str = str.Replace("*", string.Empty);
            str = str.Replace("?", string.Empty);
            str = str.Replace("<", string.Empty);
            str = str.Replace(">", string.Empty);
            str = str.Replace("\"", string.Empty);
            str = str.Replace(":", string.Empty);
            str = str.Replace("@", string.Empty);
            str = str.Replace("\\", string.Empty);
            str = str.Replace("|", string.Empty);
            return str;
        }

        /// <summary>
        /// 后台进程---进度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BackWorkUp_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lbl_show.Text = strUserState;
        }

        /// <summary>
        /// 转换完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BackWorkUp_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Icons are set here, on the UI thread, so rows added during the upload get their
            // icon. Refresh then repaints the form.
            this.SetIco();
            this.Refresh();

            this.myloading.Active = false;
            this.myloading.Visible = false;
            this.lbl_show.Visible = false;
            // The error is shown only after the spinner is hidden, so a failed upload still
            // restores the normal view.
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BackWorkRetrieve_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. It only builds the query and replaces Mytable, and the
            // grid is bound later in the completion handler on the UI thread.
            Retrieve();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BackWorkRetrieve_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Binding here replaces the grid rows, and that wipes any earlier icons, so SetIco has
            // to follow it.
            this.GridList.DataSource = Mytable;
            SetIco();
            this.myloading.Active = false;
            this.lbl_show.Visible = false;
            this.myloading.Visible = false;

            for (int i = 0; i < this.GridList.Rows.Count; i++)
            {
                // Clears every tick after binding; the query fills selec with the record id, so
                // without this boxes could show as ticked.
                this.GridList[this.selec.Name, i].Value = 0;
            }
            GridList.Focus();
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmEnclosure_Load(object sender, EventArgs e)
        {
            // Loading the form starts the first retrieval, which runs in the background.
            BeginWork();
        }

        /// <summary>
        /// 检索数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BeginWork()
        {
            // Guards against starting the load worker twice while a load is still running.
            if (this.BackWorkRetrieve.IsBusy != true)
            {
                myloading.Active = true;
                this.lbl_show.Text = "数据加载中....";
                this.lbl_show.Visible = true;
                this.myloading.Visible = true;
                BackWorkRetrieve.RunWorkerAsync();
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Open_Click(object sender, EventArgs e)
        {
            // Acts only on the current row; an empty grid does nothing.
            if (this.GridList.Rows.Count > 0)
            {
                if (!System.IO.Directory.Exists(@"C:\temp"))
                {
                    System.IO.Directory.CreateDirectory(@"C:\temp");
                }
                string strFilename = GridList["filesname", GridList.CurrentRow.Index].Value.ToString();
                // These two-argument overloads fetch the stored bytes for strDir and the name,
                // then write them to a full local path.
                byte[] fromdbfile = Op.Compress(strDir, strFilename);
                // Every opened file is written into the same C:\temp folder under its own name,
                // replacing any earlier copy there.
                string temporarystrDir = @"C:\temp\" + strFilename;//open temporary location 
                Op.Decompress(fromdbfile, temporarystrDir);
                FileInfo _file = new FileInfo(temporarystrDir);
                // Opening and closing the written file makes FileInfo throw here, before the
                // launch, if no file was written.
                _file.OpenRead().Close();
                // Passing a file path opens it with the program the shell associates with its
                // extension.
                System.Diagnostics.Process.Start(temporarystrDir);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (this.GridList.Rows.Count > 0)
            {
                // Reads the name from the current row, not from the ticked rows.
                strFilename = GridList["filesname", GridList.CurrentRow.Index].Value.ToString();
                if (BaseOp.Msg("是否删除" + strFilename, BaseOp.MsgType.YesNo) == DialogResult.Yes)
                {
                    // The server file is removed before the database row; the row and grid entry
                    // are removed only when the delete statement reports affected rows.
                    Op.DelFile(strDir, strFilename);//文件存在才能删除
                    if (Delete() > 0)
                    {
                        // Removes the grid row directly because Delete already ran its own
                        // statement; the bound DataTable row goes with it.
                        GridList.Rows.RemoveAt(GridList.CurrentRow.Index);
                    }
                }

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Down_Click(object sender, EventArgs e)
        {
            // Counts the ticked rows so that a download with nothing ticked is refused.
            int index = 0; ;
            if (this.GridList.Rows.Count > 0)
            {

                for(int i=0; i < GridList.Rows.Count; i++)
                {
                    // Only counts ticked rows to refuse an empty download; the later strFilename
                    // from the current row is not used by the download itself.
                    if (this.GridList["selec",i].Value.ToString() == "1")
                    {
                        index = index + 1;
                    }
                }
                if (index == 0)
                {
                    BaseOp.Msg("请勾选要下载的选项"); 
                    return;
                }
                strFilename = GridList["filesname", GridList.CurrentRow.Index].Value.ToString();
                FolderBrowserDialog od = new FolderBrowserDialog();
                if (od.ShowDialog() == DialogResult.OK)
                {
                    strPath = od.SelectedPath;
                    // The progress form is shown modeless and is closed in
                    // BackDown_RunWorkerCompleted.
                    frmloading = new FrmLoadingProgress();
                    this.frmloading.Show();
                    // strDir is handed in as the argument so the worker reads the folder key from
                    // e.Argument; the target folder is read from strPath.
                    BackDown.RunWorkerAsync(strDir);
                }
                
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BackDown_DoWork(object sender, DoWorkEventArgs e)
        {
            // Goes through the grid rows whose selec cell holds "1" and writes each one to strPath
            // plus its stored name. For example, folder D:\out and name a.pdf give D:\out\a.pdf.
            for (int i = 0; i < this.GridList.Rows.Count; i++)
            {
                if (this.GridList[this.selec.Name, i].Value.ToString() == "1")
                {
                    string strFilename = GridList["filesname", i].Value.ToString();
                    // e.Argument holds strDir, the value passed to RunWorkerAsync.
                    bytefile = Op.Compress(e.Argument.ToString(), strFilename);
                    if (bytefile != null)
                    {
                        // result keeps only the last ticked file's outcome, so the completion
                        // message reflects that file alone.
                        result = Op.Decompress(bytefile, strPath + "\\" + strFilename);
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BackDown_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // frmloading is null if no download has ever been started.
            if (frmloading != null)
            {
                frmloading.Close();
            }
            // A ticked row whose data comes back null leaves result unchanged from any earlier
            // run.
            if (result > 0)
            {
                BaseOp.Msg("文件下载成功");
            }
            else
            {
                BaseOp.Msg("文件下载失败");
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves and updates the attachment count.
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GridList_DoubleClick(object sender, EventArgs e)
        {
            // A double click opens the current row, just as the Open button does.
            Btn_Open_Click(sender, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmEnclosure_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits any cell still in edit, such as a memo being typed, so Save below sends it.
            BindingContext[Mytable].EndCurrentEdit(); //内存数据一致化
            // The result of Save is not checked here.
            Save();//存储到服务器
            // The count comes from the grid rows, so it includes uploaded files still shown and
            // excludes deleted ones.
            Rowcount = GridList.Rows.Count;

            UpdateFileCount(Rowcount);
        }

        #region 内部方法

        /// <summary>
        /// 检索方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Retrieve()
        {
            // The {0} placeholder is used twice: the record id fills both the selec column and the
            // Parent filter, and the table name is quoted by doubling any single quote.
            string sqlStr = @" select {0} as selec,Enclosureid,Parent,pTableName,filesname,Filetype,FileSize,createtime,memo,creater,'' pic from attachfile where Parent={0} and pTableName='{1}'";
            // Parentid 42 with TableName "o'x" gives "where Parent=42 and pTableName='o''x'", and
            // selec is filled with 42.
            sqlStr = string.Format(sqlStr, Parentid.ToString(), (TableName ?? "").Replace("'", "''"));
            // This replaces Mytable with the new result table. The grid keeps its old source until
            // the completion handler binds it again.
            Mytable = BaseOp.GetDt(sqlStr);
        }



        /// <summary>
        /// 主表保存
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int Save()
        {
            // Passes the table, the target table name and the key column. Callers treat a return
            // above zero as a successful write.
            return BaseOp.SaveData(Mytable, "attachfile", "Enclosureid");
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private int Delete()
        {
            //删除类
            //文件删除成功后再删除数据库的记录

            string id = GridList["Enclosureid", GridList.CurrentRow.Index].Value.ToString();
            // The id comes from the hidden Enclosureid column. For example, id 17 gives "delete
            // from attachfile where Enclosureid =17".
            string str = @"delete from attachfile where Enclosureid =" + id;
            return BaseOp.ExcStr(str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsFileInUse(string fileName)
        {
            // Starts as true so that a failed open leaves it in use; a path that does not exist
            // counts as not in use and is handled by the caller's FileInfo.
            bool inUse = true;
            // A missing path returns false without any attempt to open it.
            if (File.Exists(fileName))
            {
                FileStream fs = null;
                try
                {
                    // FileMode.Open with the default access asks for read/write, so a read-only
                    // file or one held by another process is also reported as in use.
                    fs = new FileStream(fileName, FileMode.Open);
                    inUse = false;
                }
                catch (Exception ex)
                {
                    // The failure is only written to the console; the method still returns true.
                    Console.WriteLine(ex.Message.ToString());
                }
                finally
                {
                    // Closes the probe stream so that the check itself does not keep the file
                    // locked.
                    if (fs != null)
                        fs.Close();
                }
                return inUse;//true表示正在使用,false没有使用
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="arg_select"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelecRow(int arg_select)
        {
            // Called from the header check box. Btn_Down_Click counts these values and
            // BackDown_DoWork reads them.
            foreach (DataRow drTmp in Mytable.Rows)
            {
                // Writes to the DataTable so the bound check boxes follow; values are 1 or 0 to
                // match the column's TrueValue and FalseValue strings.
                drTmp["selec"] = arg_select;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int UpdateFileCount(int rowcount)
        {
            try
            {
                // The record id is concatenated into the text before Format runs, and the KeyName
                // argument is passed but has no placeholder.
                string sqlStr = @"update {0} set AttachCount={1} where Id="+Parentid.ToString(); 
                // TableName "order", a count of 3 and Parentid 42 give "update order set
                // AttachCount=3 where Id=42".
                sqlStr = string.Format(sqlStr, TableName, rowcount.ToString(), KeyName);
                return BaseOp.ExcStr(sqlStr);
            }
            catch (Exception)
            {
                // Any failure is swallowed and reported as -1; the caller in FormClosing ignores
                // the return value.
                return -1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the header box selects every row, and unticking it clears every row.
            if (this.Btn_Select.Checked)
            {
                SelecRow(1);
            }
            else
            {
                SelecRow(0);
            }

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GridList_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders the displayed rows, and the icons are reassigned by row index.
            SetIco();
        }


        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, then the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid columns, most of which bind to query columns through DataPropertyName.
        /// pic has no data property and is filled by SetIco. selec maps ticks to the strings "1"
        /// and "0", and Enclosureid is hidden but read by Delete. It also wires the button, grid,
        /// worker and form events used above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Select = new MyControls.MyCheckBox();
            this.GridList = new MyControls.MyDataGridView();
            this.selec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pic = new System.Windows.Forms.DataGridViewImageColumn();
            this.filesname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Enclosureid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_show = new MyControls.MyLabel();
            this.myloading = new MyControls.MyLoading();
            this.Btn_New = new MyControls.MyButton();
            this.Btn_Del = new MyControls.MyButton();
            this.Btn_Open = new MyControls.MyButton();
            this.Btn_Down = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.BackWorkUp = new System.ComponentModel.BackgroundWorker();
            this.BackWorkRetrieve = new System.ComponentModel.BackgroundWorker();
            this.BackDown = new System.ComponentModel.BackgroundWorker();
            this.PanrentPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Down);
            this.PanrentPanel.Controls.Add(this.Btn_Open);
            this.PanrentPanel.Controls.Add(this.Btn_Del);
            this.PanrentPanel.Controls.Add(this.Btn_New);
            this.PanrentPanel.Controls.Add(this.lbl_show);
            this.PanrentPanel.Controls.Add(this.myloading);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Size = new System.Drawing.Size(992, 543);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.Btn_Select);
            this.groupBox1.Controls.Add(this.GridList);
            this.groupBox1.Location = new System.Drawing.Point(8, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(976, 493);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.AutoSize = true;
            this.Btn_Select.BaseColor = System.Drawing.SystemColors.Desktop;
            this.Btn_Select.Location = new System.Drawing.Point(46, 11);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(15, 14);
            this.Btn_Select.TabIndex = 25;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.CheckedChanged += new System.EventHandler(this.Btn_Select_CheckedChanged);
            // 
            // GridList
            // 
            this.GridList.AllowUserToAddRows = false;
            this.GridList.AllowUserToOrderColumns = true;
            this.GridList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.GridList.BackgroundColor = System.Drawing.Color.White;
            this.GridList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(237, 244, 249);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridList.ColumnHeadersHeight = 27;
            this.GridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selec,
            this.pic,
            this.filesname,
            this.FileSize,
            this.Filetype,
            this.createtime,
            this.creater,
            this.memo,
            this.Enclosureid});
            this.GridList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.GridList.GridColor = System.Drawing.Color.Silver;
            this.GridList.HighlightSelectedColumnHeaders = false;
            this.GridList.Location = new System.Drawing.Point(1, 6);
            this.GridList.MultiSelect = false;
            this.GridList.Name = "GridList";
            this.GridList.PaintEnhancedSelection = false;
            this.GridList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridList.RowHeadersWidth = 40;
            this.GridList.Roworder = true;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 213, 141);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.GridList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.GridList.RowTemplate.Height = 23;
            this.GridList.SelectColName = "selec";
            this.GridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridList.Size = new System.Drawing.Size(972, 481);
            this.GridList.TabIndex = 13;
            this.GridList.Sorted += new System.EventHandler(this.GridList_Sorted);
            this.GridList.DoubleClick += new System.EventHandler(this.GridList_DoubleClick);
            // 
            // selec
            // 
            this.selec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selec.DataPropertyName = "selec";
            this.selec.FalseValue = "0";
            this.selec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selec.HeaderText = "";
            this.selec.Name = "selec";
            this.selec.TrueValue = "1";
            this.selec.Width = 25;
            // 
            // pic
            // 
            this.pic.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = null;
            this.pic.DefaultCellStyle = dataGridViewCellStyle4;
            this.pic.FillWeight = 25F;
            this.pic.HeaderText = "图标";
            this.pic.Name = "pic";
            this.pic.ReadOnly = true;
            this.pic.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.pic.Width = 40;
            // 
            // filesname
            // 
            this.filesname.DataPropertyName = "filesname";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.filesname.DefaultCellStyle = dataGridViewCellStyle5;
            this.filesname.FillWeight = 158F;
            this.filesname.HeaderText = "文件名";
            this.filesname.Name = "filesname";
            this.filesname.ReadOnly = true;
            // 
            // FileSize
            // 
            this.FileSize.DataPropertyName = "FileSize";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FileSize.DefaultCellStyle = dataGridViewCellStyle6;
            this.FileSize.FillWeight = 50F;
            this.FileSize.HeaderText = "大小";
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            // 
            // Filetype
            // 
            this.Filetype.DataPropertyName = "Filetype";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Filetype.DefaultCellStyle = dataGridViewCellStyle7;
            this.Filetype.FillWeight = 50F;
            this.Filetype.HeaderText = "类型";
            this.Filetype.Name = "Filetype";
            this.Filetype.ReadOnly = true;
            // 
            // createtime
            // 
            this.createtime.DataPropertyName = "createtime";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.createtime.DefaultCellStyle = dataGridViewCellStyle8;
            this.createtime.FillWeight = 102.4323F;
            this.createtime.HeaderText = "创建时间";
            this.createtime.Name = "createtime";
            this.createtime.ReadOnly = true;
            // 
            // creater
            // 
            this.creater.DataPropertyName = "creater";
            this.creater.FillWeight = 60F;
            this.creater.HeaderText = "创建人";
            this.creater.Name = "creater";
            this.creater.ReadOnly = true;
            // 
            // memo
            // 
            this.memo.DataPropertyName = "memo";
            this.memo.HeaderText = "备注";
            this.memo.Name = "memo";
            // 
            // Enclosureid
            // 
            this.Enclosureid.DataPropertyName = "Enclosureid";
            this.Enclosureid.HeaderText = "Enclosureid";
            this.Enclosureid.Name = "Enclosureid";
            this.Enclosureid.Visible = false;
            // 
            // lbl_show
            // 
            this.lbl_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_show.AutoSize = true;
            this.lbl_show.BackColor = System.Drawing.Color.Transparent;
            this.lbl_show.ForeColor = System.Drawing.Color.Gray;
            this.lbl_show.Location = new System.Drawing.Point(45, 511);
            this.lbl_show.Name = "lbl_show";
            this.lbl_show.ShowBordColor = false;
            this.lbl_show.Size = new System.Drawing.Size(161, 12);
            this.lbl_show.TabIndex = 6;
            this.lbl_show.Text = "数据加载中，请稍候....";
            this.lbl_show.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_show.Visible = false;
            // 
            // myloading
            // 
            this.myloading.Active = false;
            this.myloading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myloading.Color = System.Drawing.Color.Gray;
            this.myloading.InnerCircleRadius = 5;
            this.myloading.Location = new System.Drawing.Point(13, 505);
            this.myloading.Name = "myloading";
            this.myloading.NumberSpoke = 12;
            this.myloading.OuterCircleRadius = 11;
            this.myloading.RotationSpeed = 68;
            this.myloading.Size = new System.Drawing.Size(30, 23);
            this.myloading.SpokeThickness = 2;
            this.myloading.StylePreset = MyControls.MyLoading.StylePresets.MacOSX;
            this.myloading.TabIndex = 5;
            this.myloading.Text = "myLoading";
            this.myloading.Visible = false;
            // 
            // Btn_New
            // 
            this.Btn_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_New.BackColor = System.Drawing.Color.Transparent;
            this.Btn_New.Location = new System.Drawing.Point(677, 506);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.Size = new System.Drawing.Size(58, 25);
            this.Btn_New.TabIndex = 7;
            this.Btn_New.Text = "新增";
            this.Btn_New.UseVisualStyleBackColor = true;
            this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Del.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Del.Location = new System.Drawing.Point(738, 506);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(58, 25);
            this.Btn_Del.TabIndex = 7;
            this.Btn_Del.Text = "删除";
            this.Btn_Del.UseVisualStyleBackColor = true;
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Open
            // 
            this.Btn_Open.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Open.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Open.Location = new System.Drawing.Point(799, 506);
            this.Btn_Open.Name = "Btn_Open";
            this.Btn_Open.Size = new System.Drawing.Size(58, 25);
            this.Btn_Open.TabIndex = 7;
            this.Btn_Open.Text = "打开";
            this.Btn_Open.UseVisualStyleBackColor = true;
            this.Btn_Open.Click += new System.EventHandler(this.Btn_Open_Click);
            // 
            // Btn_Down
            // 
            this.Btn_Down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Down.Location = new System.Drawing.Point(860, 506);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.Size = new System.Drawing.Size(58, 25);
            this.Btn_Down.TabIndex = 7;
            this.Btn_Down.Text = "下载";
            this.Btn_Down.UseVisualStyleBackColor = true;
            this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(921, 506);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 25);
            this.Btn_Close.TabIndex = 7;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // BackWorkUp
            // 
            this.BackWorkUp.WorkerReportsProgress = true;
            this.BackWorkUp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkUp_DoWork);
            this.BackWorkUp.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkUp_RunWorkerCompleted);
            // 
            // BackWorkRetrieve
            // 
            this.BackWorkRetrieve.WorkerReportsProgress = true;
            this.BackWorkRetrieve.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackWorkRetrieve_DoWork);
            this.BackWorkRetrieve.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackWorkRetrieve_RunWorkerCompleted);
            // 
            // BackDown
            // 
            this.BackDown.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackDown_DoWork);
            this.BackDown.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackDown_RunWorkerCompleted);
            // 
            // FrmEnclosure
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(994, 570);
            this.MaximizeBox = true;
            this.Name = "FrmEnclosure";
            this.Text = "附件管理";
            this.Load += new System.EventHandler(this.FrmEnclosure_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEnclosure_FormClosing);
            this.PanrentPanel.ResumeLayout(false);
            this.PanrentPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
