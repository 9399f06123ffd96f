/*
 * Lists the files of the "TORSAZO" store in a grid and lets the user filter, download, open,
 * rename and delete them through CallFileManageService. Loading runs on the mywork
 * BackgroundWorker, which fills Mytable for the completion handler to bind to the grid.
 * Downloading runs on BackDown, which reads the strFilename and strPath fields that the button
 * handler sets before starting it. Opening runs on the UI thread: the file is written to a temp
 * folder, launched, and hashed before and after so that an edited copy can be sent back. Every
 * filter or sort on Mytable.DefaultView is followed by SetIco, because the icon column is filled
 * in code.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using GalteZo.Common.Client;
using System.Drawing;
using System.Diagnostics;
using System.Security.Cryptography; 
namespace GalteZo.FileManage
{
    
    public partial class FrmFileList : FrmBaseList
    {
        /// <summary>
        /// Written by mywork_DoWork on the worker thread and read only in the completion handler
        /// and the filter handlers, so it is null until the first load finishes.
        /// </summary>
        private DataTable Mytable;

        private FrmMessage frmmessage;
        private FrmLoadingProgress frmloading;
        /// <summary>
        /// Set by Btn_Down_Click just before BackDown starts, so the worker and its completion
        /// handler see the chosen folder and file.
        /// </summary>
        private string strPath;
        private string strFilename;
        /// <summary>
        /// Bytes returned for the last download, handed from BackDown_DoWork to
        /// BackDown_RunWorkerCompleted.
        /// </summary>
        private byte[] bytefile;
        private CallFileManageService Bussiness;
        public FrmFileList()
        {

            InitializeComponent();
            strPath = "";
            strFilename = "";
            // Turned off so that the grid shows only the designer columns, each bound through its
            // DataPropertyName.
            MainList.AutoGenerateColumns = false;
            Bussiness = new CallFileManageService();

        }
        /// <summary>
        /// Filled by SHGetFileInfo; only hIcon is read afterwards.
        /// </summary>
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            public char szDisplayName;
            public char szTypeName;
        }
        [DllImport("Shell32.dll")]
        private static extern int SHGetFileInfo(
            string pszPath,
            uint dwFileAttributes,
            ref SHFILEINFO psfi,
            uint cbFileInfo,
            uint uFlags
        );
        [DllImport("User32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);
        /// <summary>
        /// Returns null when SHGetFileInfo returns zero or less; the smallIcon argument only
        /// selects which flag value is passed.
        /// </summary>
        public static System.Drawing.Icon GetFileIcon(string fileName, bool smallIcon)
        {
            SHFILEINFO shfi = new SHFILEINFO();

            System.Drawing.Icon icon = null;
            int intRet = SHGetFileInfo(fileName, 100,
                ref shfi, 0, (uint)(smallIcon ? 0x00000111 : 0x00000110));
            if (intRet > 0)
            {
                // The icon is cloned before DestroyIcon releases the shell handle, because an Icon
                // made by FromHandle does not own that handle.
                icon = (System.Drawing.Icon)System.Drawing.Icon.FromHandle(shfi.hIcon).Clone();
                DestroyIcon(shfi.hIcon);
            }
            return icon;
        }  
         
        /// <summary>
        /// Ends by starting the first asynchronous load, with an empty argument.
        /// </summary>
        private void FrmFileList_Load(object sender, EventArgs e)
        {
            MainList.SetCol();
            BaseOp.ButtonRole(this);
            BeginWork("");
           
        }
        private void BeginWork(string Arg_where)
        {
            // A new wait form is shown on every call and closed by the completion handler.
            frmmessage = new FrmMessage();
            frmmessage.Owner = this;
            frmmessage.Show();
            if (!mywork.IsBusy)
            {
                mywork.RunWorkerAsync(Arg_where);
                // Arg_where is passed to the worker, but DoWork always loads the whole "TORSAZO"
                // list.
                mywork.WorkerReportsProgress = true;
            }
        }
        private void mywork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Mytable = Bussiness.GetFiles("TORSAZO");
        }

        /// <summary>
        /// On error, the wait form is closed and the message is shown, and the grid keeps its
        /// previous data.
        /// </summary>
        private void mywork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (frmmessage != null)
                {
                    frmmessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            MainList.DataSource = Mytable;
            // The sort is reapplied after binding, so rows are ordered by pic and then by file
            // name.
            Mytable.DefaultView.Sort = "pic, FileName ASC";
            SetIco();
            if (frmmessage != null)
            {
                frmmessage.Close();
            }
        }
        /// <summary>
        /// The pic column has no DataPropertyName, so its cells are set here for each current row,
        /// using the Filetype text as the path given to GetFileIcon.
        /// </summary>
        private void SetIco()
        {
            for (int i = 0; i < MainList.Rows.Count; i++)
            {

            MainList["pic",i].Value =GetFileIcon(MainList["Filetype", i].Value.ToString(),true);

            }
        }
        /// <summary>
        /// Draws the 1-based row number into the row header, 10 pixels right of and 6 pixels below
        /// the row's top-left corner.
        /// </summary>
        private void MainList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(Color.Black))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 6);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_qry_Click(object sender, EventArgs e)
        {
            using (FrmFileQry qry = new FrmFileQry())
            {
                if (qry.ShowDialog() == DialogResult.OK)
                {
                    // The text from the query dialog is appended directly after the leading LIKE
                    // pattern.
                    Mytable.DefaultView.RowFilter = "isnull(FileName,'') like '%'" + qry.ls_where;
                    Mytable.DefaultView.Sort = "pic, FileName ASC";
                    SetIco();
                }
            }
        }

        private void btn_represh_Click(object sender, EventArgs e)
        {
            BeginWork("");
        }

        private void Btn_Down_Click(object sender, EventArgs e)
        {
            // Only one download can run at a time; clicks while BackDown is busy are ignored.
            if(MainList.Rows.Count>0 && !BackDown.IsBusy)
            {
                // Both fields must be set before RunWorkerAsync, because BackDown_DoWork and its
                // completion handler read them.
                strFilename = MainList["FileName", MainList.CurrentRow.Index].Value.ToString();
                FolderBrowserDialog myfolder = new FolderBrowserDialog();
                if (myfolder.ShowDialog() == DialogResult.OK)
                {
                    strPath = myfolder.SelectedPath;
                    frmloading = new FrmLoadingProgress();
                    frmloading.Show();
                    BackDown.RunWorkerAsync();
                }

            }
        }

        /// <summary>
        /// Runs on a worker thread, so any exception is passed to the completion handler through
        /// e.Error.
        /// </summary>
        private void BackDown_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            bytefile=Bussiness.Compress("TORSAZO", strFilename);
        }
        private void BackDown_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (frmloading != null)
            {
                frmloading.Close();
            }
            // Stays 0 unless Decompress writes the file, and only a positive value counts as
            // success.
            int result = 0;
            if (e.Error != null)
            {
                BaseOp.Msg("下载文件失败，该文件可能不存在!");
            }
            else if (bytefile != null)
            {
                // A null path skips the write, leaves result at 0 and reports failure.
                string localFile = GetLocalPath(strPath, strFilename);
                if (localFile != null)
                {
                    result = Bussiness.Decompress(bytefile, localFile);
                }
                if (result > 0)
                {
                    if (BaseOp.Msg("文件下载成功，是否打开?", BaseOp.MsgType.YesNo)==DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(localFile);
                    }
                }
                else
                {
                    BaseOp.Msg("下载文件失败，该文件可能不存在!");
                }
            }
        }

        /// <summary>
        /// The row is removed from the grid only after the user confirms and DelFile returns.
        /// </summary>
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                strFilename = MainList["FileName", MainList.CurrentRow.Index].Value.ToString();
                if (BaseOp.Msg("是否删除文件【"+strFilename, BaseOp.MsgType.YesNo) == DialogResult.Yes)
                {
                    Bussiness.DelFile("TORSAZO", strFilename);
                    MainList.Rows.RemoveAt(MainList.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// The grid cell is updated before RenameFile is called with the old and new names.
        /// </summary>
        private void Btn_Rename_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                strFilename = MainList["FileName", MainList.CurrentRow.Index].Value.ToString();
                using (FrmRename rename = new FrmRename(strFilename))
                {
                    if (rename.ShowDialog() == DialogResult.OK)
                    {
                        MainList["FileName", MainList.CurrentRow.Index].Value = rename.NewFileName;
                        Bussiness.RenameFile("TORSAZO", strFilename, rename.NewFileName);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread: it downloads, launches the file, waits for the launched process
        /// to exit, then compares hashes.
        /// </summary>
        private void Btn_Open_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                if (!System.IO.Directory.Exists(@"C:\Windows\Temp\FileManage"))
                {
                    System.IO.Directory.CreateDirectory(@"C:\Windows\Temp\FileManage");
                }
                String fileName =MainList["FileName", MainList.CurrentRow.Index].Value.ToString();
                string localFile = GetLocalPath(@"C:\Windows\Temp\FileManage", fileName);
                if (localFile == null)
                {
                    BaseOp.Msg("下载文件失败，该文件可能不存在!");
                    return;
                }
                // The two-argument Compress returns the stored file's bytes, and Decompress writes
                // them to localFile, returning a count where zero or less means failure.
                byte[] bytes= Bussiness.Compress("TORSAZO", fileName);
                if (Bussiness.Decompress(bytes, localFile) <= 0)
                {
                    BaseOp.Msg("下载文件失败，该文件可能不存在!");
                    return;
                }
                string md5Before = FileHashName(localFile);
                // Process.Start can return null when no new process is started, and then there is
                // no wait before the second hash is taken.
                using (System.Diagnostics.Process proc = System.Diagnostics.Process.Start(localFile))
                {
                    if (proc != null)
                    {
                        proc.WaitForExit();
                    }
                }
               
                string md5After = FileHashName(localFile);
                if (md5After != md5Before)
                {
                    if (BaseOp.Msg(fileName + "文件修改，是否上传?", BaseOp.MsgType.YesNo) == DialogResult.Yes)
                    {
                        // The one-argument Compress reads the local copy, and the three-argument
                        // Decompress sends it back under the same name.
                        byte[] downbytes = Bussiness.Compress(localFile);
                        Bussiness.Decompress(downbytes, "TORSAZO", fileName);
                    }
                }
            }
        }
        /// <summary>
        /// Returns null unless fileName resolves to a path strictly inside folder. For example,
        /// "C:\Data" with "a.txt" gives "C:\Data\a.txt". "..\x.txt" resolves to "C:\x.txt" and an
        /// absolute "D:\y" stays "D:\y"; both lack the prefix and are rejected. An empty name
        /// resolves to the folder itself and is rejected by the length check.
        /// </summary>
        private static string GetLocalPath(string folder, string fileName)
        {
            // The trailing separator is needed for the prefix test; without it, "C:\Data2\f" would
            // pass as inside "C:\Data".
            string baseDir = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName));
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) || fullPath.Length == baseDir.Length)
            {
                return null;
            }
            return fullPath;
        }
        /// <summary>
        /// A double-click acts only while Btn_Open is enabled.
        /// </summary>
        private void MainList_DoubleClick(object sender, EventArgs e)
        {
            if (Btn_Open.Enabled == true)
            {
                Btn_Open_Click(sender, e);
            }

        }
        /// <summary>
        /// Returns the MD5 bytes as dash-separated hex pairs, such as "0A-1B-…", which is enough to
        /// compare one version of a file with another.
        /// </summary>
        private string FileHashName(string MyFile)
        {
            using (HashAlgorithm halgorithm = HashAlgorithm.Create("MD5"))
            {
                using (Stream stream = new FileStream(MyFile, FileMode.Open))
                {
                    byte[] bytes = halgorithm.ComputeHash(stream);

                    return BitConverter.ToString(bytes);
                }
            }
        }

        private void Btn_Out_Click(object sender, EventArgs e)
        {
            BaseOp.ExportToExcel(this.MainList, this.Text, false);
        }

        private void btn_close_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Whitespace-only text is ignored, but the untrimmed text is what gets escaped into the
        /// filter.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (TxtSearch.Text.Trim() != "")
                {
                    Mytable.DefaultView.RowFilter = "isnull(FileName,'') like '%" + EscapeLikeValue(TxtSearch.Text) + "%' ";
                     SetIco();
                    // The text is selected so that the next entry replaces it.
                    TxtSearch.SelectAll();
                }
            }
        }

        /// <summary>
        /// Wraps each of *, %, [ and ] in brackets so that it matches literally in a DataView LIKE
        /// pattern, and doubles single quotes so the value stays inside its string literal; for
        /// example, "50%'s" becomes "50[%]''s".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Sorting through a column header regenerates the row order, so the icons are set again.
        /// </summary>
        private void MainList_Sorted(object sender, EventArgs e)
        {
            SetIco();
        }
    }
}
