/*
 * Exercises the file-management screens and the CallFileManageService client against the server's
 * TORSAZO folder, reaching into each form's non-public fields and handlers by reflection. Upload
 * runs FrmUploadFile's worker on the test thread. List opens FrmFileList and runs the message loop
 * until its worker has bound a table. Said captures the text of the FrmMsg an action raises. Each
 * test writes its source file into a fresh temporary directory, which it deletes in finally, and
 * the two upload tests also delete their server copy there.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Report.Tests
{
    /// <summary>The file screens of FileManage against the files the stand-in keeps (folder TORSAZO).</summary>
    [Collection("server")]
    public class FileScreenTests
    {
        /// <summary>
        /// Passed to Open with a form's class name to find each file-management screen.
        /// </summary>
        const string NS = "GalteZo.FileManage";

        static void Set(object o, string field, object value)
        {
            // GetField returns null when no such non-public instance field exists, so a misspelt
            // name fails here with a NullReferenceException.
            o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, value);
        }

        /// <summary>FrmUploadFile's worker: check the name on the server, compress, send.</summary>
        static Form Upload(string localFile)
        {
            Form up = Open(NS, "FrmUploadFile");
            // The text box and the two fields are all written by hand because this helper skips
            // the send button and calls the worker's DoWork itself.
            Field<Control>(up, "txt_path").Text = localFile;
            Set(up, "ZipFile", localFile);
            Set(up, "strFilename", Path.GetFileName(localFile));
            // DoWork runs on the test thread, so when it returns intResult and Exist are already
            // set and the caller can read them without waiting.
            Call(up, "backwork_DoWork", null, new DoWorkEventArgs(null));
            // The form is returned undisposed so that its fields can be inspected; every caller
            // wraps it in using.
            return up;
        }

        /// <summary>FrmFileList as it opens: its Load starts the worker that reads the list.</summary>
        static DataTable List()
        {
            using (Form list = Open(NS, "FrmFileList"))
            {
                var worker = Field<BackgroundWorker>(list, "mywork");
                var grid = Field<DataGridView>(list, "MainList");
                // The wait is capped at 20 seconds; DoEvents lets the worker's completion run on
                // this thread and bind the grid.
                DateTime until = DateTime.Now.AddSeconds(20);
                while ((worker.IsBusy || grid.DataSource == null) && DateTime.Now < until) Application.DoEvents();
                // If the deadline passes first, DataSource can still be null and the cast yields
                // null, so the caller fails on Rows. The table outlives the disposed form.
                return (DataTable)grid.DataSource;
            }
        }

        [Fact]
        public void Files_UploadListRenameDownloadDelete()
        {
            // A new GUID per run keeps the local file apart from any earlier or parallel run.
            string dir = Path.Combine(Path.GetTempPath(), "filetest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The file name is non-ASCII, so the steps below also check that such a name survives
            // upload, listing, rename and compress.
            string local = Path.Combine(dir, "合同.txt");
            File.WriteAllText(local, "第一版", Encoding.UTF8);
            try
            {
                using (Form up = Upload(local))
                    Assert.Equal(1, Field<int>(up, "intResult"));
                DataRow row = List().Rows.Cast<DataRow>().Single(r => (string)r["FileName"] == "合同.txt");
                // FileSize is compared in whole kilobytes by integer division: the UTF-8 preamble
                // (3 bytes) plus three 3-byte characters make 12 bytes, and 12 / 1024 = 0.
                Assert.Equal(new FileInfo(local).Length / 1024, Convert.ToInt64(row["FileSize"]));

                // Sending the same name again finds it on the server and sends nothing.
                using (Form again = Upload(local))
                {
                    Assert.True(Field<bool>(again, "Exist"));
                    Assert.Equal(0, Field<int>(again, "intResult"));
                }

                string newName;
                using (Form rename = Screen.Create(NS, "FrmRename", "合同.txt"))
                {
                    Field<Control>(rename, "Txt_newfilename").Text = "协议.txt";
                    // The click only yields NewFileName: the service rename below still returns 1,
                    // which it could not do if the server name had already changed.
                    Call(rename, "Btn_Add_Click", null, EventArgs.Empty);
                    newName = Field<string>(rename, "NewFileName");
                }
                var files = new CallFileManageService();
                Assert.Equal(1, files.RenameFile("TORSAZO", "合同.txt", newName));
                // A second rename of the old name returns 0 because that name is no longer on the
                // server.
                Assert.Equal(0, files.RenameFile("TORSAZO", "合同.txt", "x.txt"));

                string back = Path.Combine(dir, "back.txt");
                // Compress of a server file returns its packed content, and Decompress writes it
                // to a local path, returning 1 when written.
                Assert.Equal(1, files.Decompress(files.Compress("TORSAZO", "协议.txt"), back));
                Assert.Equal("第一版", File.ReadAllText(back, Encoding.UTF8));
                // Compress of a name that is no longer on the server returns null.
                Assert.Null(files.Compress("TORSAZO", "合同.txt"));

                Assert.Equal(1, files.DelFile("TORSAZO", "协议.txt"));
                // The list is opened afresh, so the check reads the server's current contents.
                Assert.DoesNotContain(List().Rows.Cast<DataRow>(), r => (string)r["FileName"] == "协议.txt");
            }
            finally
            {
                // The recursive delete removes the uploaded source and back.txt together.
                Directory.Delete(dir, true);
            }
        }

        /// <summary>The message box a run of act shows (closed), or null if none.</summary>
        static string Said(Action act)
        {
            string said = null;
            // The callback reads the box's label and closes it, so a null result means no FrmMsg
            // was handed to it.
            Drive<FrmMsg>(act, msg => { said = Field<Label>(msg, "Lbl_Show").Text; msg.Close(); return true; });
            return said;
        }

        [Fact]
        public void Upload_APathTypedIntoTheBox_IsSentUnderItsName()
        {
            string dir = Path.Combine(Path.GetTempPath(), "filetest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string local = Path.Combine(dir, "报价单.txt");
            File.WriteAllText(local, "报价", Encoding.UTF8);
            var files = new CallFileManageService();
            try
            {
                using (Form up = Open(NS, "FrmUploadFile"))
                {
                    // typed (or pasted) into the box, not picked through 选择
                    Field<Control>(up, "txt_path").Text = local;
                    // The send handler starts backwork asynchronously; Pump keeps the message loop
                    // going until the worker is idle, so its closing message appears inside Said.
                    BackgroundWorker worker = Field<BackgroundWorker>(up, "backwork");
                    Assert.Equal("文件上传成功！", Said(() => { Click(up, "btn_send_Click"); Pump(() => !worker.IsBusy); }));
                }
                // FileExists confirms that the server copy was stored under the local file's own
                // name.
                Assert.True(files.FileExists("TORSAZO", "报价单.txt"));
            }
            finally
            {
                // DelFile's result is ignored because the upload may have failed before anything
                // was stored.
                files.DelFile("TORSAZO", "报价单.txt");
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Upload_ANameTheServerHas_IsOverwrittenWhenTheUserSaysYes()
        {
            string dir = Path.Combine(Path.GetTempPath(), "filetest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // A GUID in the name keeps this test's server file apart from the others.
            string name = "价目表-" + Guid.NewGuid().ToString("N") + ".txt", local = Path.Combine(dir, name);
            File.WriteAllText(local, "旧价", Encoding.UTF8);
            var files = new CallFileManageService();
            try
            {
                // Compressing the local path and decompressing into the folder and name places the
                // old content on the server without going through the screen.
                Assert.Equal(1, files.Decompress(files.Compress(local), "TORSAZO", name));
                File.WriteAllText(local, "新价", Encoding.UTF8);
                var said = new System.Collections.Generic.List<string>();
                using (Form up = Open(NS, "FrmUploadFile"))
                {
                    Field<Control>(up, "txt_path").Text = local;
                    BackgroundWorker worker = Field<BackgroundWorker>(up, "backwork");
                    // each message read once; 是 pressed where it is offered, else the box closed
                    Drive<FrmMsg>(() => { Click(up, "btn_send_Click"); Pump(() => !worker.IsBusy); }, msg =>
                    {
                        // A box that has already been answered still reports its DialogResult; it
                        // is skipped so that each message is recorded once.
                        if (msg.DialogResult != DialogResult.None) return false;
                        said.Add(Field<Label>(msg, "Lbl_Show").Text);
                        // Yes is looked up by DialogResult among PanelButton's buttons; a box
                        // without one, such as the success message, is closed instead.
                        Button yes = Field<FlowLayoutPanel>(msg, "PanelButton").Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes);
                        if (yes != null) yes.PerformClick(); else msg.Close();
                        // The drive ends after two messages: the overwrite question and the
                        // outcome.
                        return said.Count == 2;
                    });
                }
                Assert.Equal(new[] { "此文件在系统中已存在！是否覆盖?", "文件上传成功！" }, said);
                string back = Path.Combine(dir, "back.txt");
                // Reading the server copy back shows that the new content replaced the old.
                Assert.Equal(1, files.Decompress(files.Compress("TORSAZO", name), back));
                Assert.Equal("新价", File.ReadAllText(back, Encoding.UTF8));
            }
            finally
            {
                files.DelFile("TORSAZO", name);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Open_AFileGoneFromTheServer_SaysTheDownloadFailed()
        {
            string dir = Path.Combine(Path.GetTempPath(), "filetest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string name = "旧合同-" + Guid.NewGuid().ToString("N") + ".txt";
            File.WriteAllText(Path.Combine(dir, name), "旧合同", Encoding.UTF8);
            var files = new CallFileManageService();
            try
            {
                Assert.Equal(1, files.Decompress(files.Compress(Path.Combine(dir, name)), "TORSAZO", name));
                using (Form list = Open(NS, "FrmFileList"))
                {
                    var worker = Field<BackgroundWorker>(list, "mywork");
                    var grid = Field<DataGridView>(list, "MainList");
                    Pump(() => !worker.IsBusy && grid.DataSource != null);
                    // The row is found by its unique name and made current, so Btn_Open_Click acts
                    // on it.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => name.Equals(r.Cells["FileName"].Value)).Cells["FileName"];
                    // another user deletes it while this list still shows it
                    Assert.Equal(1, files.DelFile("TORSAZO", name));
                    Assert.Equal("下载文件失败，该文件可能不存在!", Said(() => Click(list, "Btn_Open_Click")));
                }
            }
            finally
            {
                // No server cleanup is needed here because the test has already deleted its file.
                Directory.Delete(dir, true);
            }
        }
    }
}
