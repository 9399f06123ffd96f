using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Master.Tests
{
    /// <summary>The partner's attachments (FrmCsFiles, the common FrmAddFile) as the supplier list's 附件 opens them.</summary>
    public partial class MasterScreenTests
    {
        /// <summary>Presses 下载 (Btn_Down_Click), answers its folder dialog with folder, and gives the message it ends with.</summary>
        static string Download(Form files, string folder)
        {
            string said = null;
            Drive<Form>(() => { Click(files, "Btn_Down_Click"); Pump(() => said != null); }, _ =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (f is FrmMsg)
                    {
                        said = Field<Label>(f, "Lbl_Show").Text;
                        f.Close();
                        return true;
                    }
                    if (f.GetType().Name == "DialogForm")
                    {
                        Field<FolderBrowserDialog>(f, "owner").SelectedPath = folder;
                        f.DialogResult = DialogResult.OK;
                    }
                }
                return false;
            });
            return said;
        }

        [Fact]
        public void SupplierFiles_OneTickedByAClick_DownloadWritesThatFileOnly()
        {
            string name = Unique("附件");
            long csid = MasterJobTests.NewCustomer(new OparateClient(), name);
            string source = Path.Combine(Path.GetTempPath(), Unique("up")), folder = Path.Combine(Path.GetTempPath(), Unique("down"));
            Directory.CreateDirectory(source);
            Directory.CreateDirectory(folder);
            // two files of the partner, sent to its folder (CsFiles/<csid>) through the program's file service
            CallFileManageService service = new CallFileManageService();
            foreach (string file in new[] { "bank.txt", "license.txt" })
            {
                File.WriteAllText(Path.Combine(source, file), file);
                Assert.True(service.Decompress(service.Compress(Path.Combine(source, file)), "CsFiles/" + csid, file) > 0);
            }
            answer.Stop(); // Download reads and closes the messages itself

            try
            {
                using (Form list = SupplierList(name, csid))
                {
                    Click(list, "Btn_AddFile_Click");
                    using (Form files = list.OwnedForms.Single(f => f.GetType().Name == "FrmCsFiles"))
                    {
                        DataGridView grid = Field<DataGridView>(files, "GridList");
                        Pump(() => !Field<BackgroundWorker>(files, "BackWorkRetrieve").IsBusy && grid.Rows.Count == 2);
                        Assert.Equal("请必须勾选依一个附件", Download(files, folder));

                        // bank.txt ticked as a user clicks its box, the next click elsewhere in the grid ending the edit
                        DataGridViewRow bank = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["filename"].Value.ToString() == "bank.txt");
                        grid.CurrentCell = bank.Cells["selec"];
                        Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(bank.Cells["selec"].ColumnIndex, bank.Index));
                        grid.CurrentCell = bank.Cells["filename"];
                        Assert.Equal("附件下载完成!", Download(files, folder));
                    }
                }
                Assert.Equal(new[] { "bank.txt" }, Directory.GetFiles(folder).Select(Path.GetFileName));
                Assert.Equal("bank.txt", File.ReadAllText(Path.Combine(folder, "bank.txt")));
            }
            finally
            {
                Directory.Delete(source, true);
                Directory.Delete(folder, true);
            }
        }
    }
}
