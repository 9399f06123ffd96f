/*
 * Checks the in-list's attachment window against the test server. Each test creates a contract,
 * uploads files under its ContractAttachAA folder and opens FrmInContractList, then reaches
 * FrmContractFiles through Files. Delete makes a row current, confirms the question through
 * Answers and waits until the grid shows the expected count. The tests cover three cases: deleting
 * a file and then downloading the ticked one into a temporary folder, the list's file count after
 * the window closes, and the size column's kilobyte figure.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static GalteZo.Contract.Tests.Contracts;
using static GalteZo.Tests.Shared.Attachments;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>A contract's attachments (FrmContractFiles, the common FrmAddFile) as the in-list's 附件 opens them.</summary>
    [Collection("server")]
    public class ContractFilesTests
    {
        /// <summary>The in-list's 附件 on the contract (its row made current): the attachment window it opens.</summary>
        static Form Files(Form list, string no)
        {
            // Wait with null waits for the list's first load, and Pick finds the new contract's
            // row so 附件 acts on it.
            Pick(Wait(list, null), no);
            Click(list, "Btn_AddFile_Click");
            // Single fails the test if the click opened no attachment window or more than one.
            return list.OwnedForms.Single(f => f is GalteZo.Contract.UI.FrmContractFiles);
        }

        /// <summary>The file's row made current and 删除 pressed, its question answered 是; gives the grid once it lists count files.</summary>
        static DataGridView Delete(Form files, string name, int count)
        {
            DataGridView grid = Field<DataGridView>(files, "GridList");
            grid.CurrentCell = Row(grid, name).Cells["filename"];
            // Answers is disposed right after the click, so its 是 reply covers only this
            // deletion's question.
            using (new Answers { Reply = DialogResult.Yes })
                Click(files, "Btn_Del_Click");
            return ListedFiles(files, count);
        }

        [Fact]
        public void InListFiles_OneOfThreeDeleted_ListsTheOtherTwo_AndDownloadWritesTheTickedOne()
        {
            string no = Unique("FJ"), folder = Path.Combine(Path.GetTempPath(), Unique("down"));
            long id = NewContract("FrmInContractList", no, Now(0), "待派工");
            Upload("ContractAttachAA/" + id, "bank.txt", "plan.txt", "invoice-7.txt");
            Directory.CreateDirectory(folder);

            try
            {
                using (Form list = Open("GalteZo.Contract.UI", "FrmInContractList"))
                {
                    using (Form files = Files(list, no))
                    {
                        ListedFiles(files, 3);
                        DataGridView grid = Delete(files, "bank.txt", 2);
                        // OrderBy makes the check independent of the order the window lists the
                        // files in.
                        Assert.Equal(new[] { "invoice-7.txt", "plan.txt" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["filename"].Value).OrderBy(n => n));

                        // Ticking plan.txt's selec box marks it for download; the folder check
                        // below shows that only the ticked file is written.
                        ClickBox(grid, Row(grid, "plan.txt").Cells["selec"]);
                        grid.CurrentCell = Row(grid, "plan.txt").Cells["filename"];
                        Assert.Equal("附件下载完成!", Download(files, folder));
                    }
                }
                // Only the file name is compared, so the check holds wherever the temporary folder
                // is.
                Assert.Equal(new[] { "plan.txt" }, Directory.GetFiles(folder).Select(Path.GetFileName));
            }
            finally
            {
                // The folder is removed even when an assertion fails, so runs leave no downloads
                // behind.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void InListFiles_TwoUploadedOneDeleted_Closed_ItsQueryShowsOneUnderFiles()
        {
            string no = Unique("FJ");
            long id = NewContract("FrmInContractList", no, Now(0), "待派工");
            Upload("ContractAttachAA/" + id, "bank.txt", "plan.txt");

            using (Form list = Open("GalteZo.Contract.UI", "FrmInContractList"))
            {
                using (Form files = Files(list, no))
                {
                    ListedFiles(files, 2);
                    Delete(files, "bank.txt", 1);
                    Click(files, "Btn_Close_Click");
                }
                // 查询当天数据 (the list's 查询方式)
                Assert.Equal("1", Refreshed(list, no).Cells["filecount"].FormattedValue);
            }
        }

        [Fact]
        public void InListFiles_ListsA40960ByteFileAs40KB()
        {
            string no = Unique("FJ");
            long id = NewContract("FrmInContractList", no, Now(0), "待派工");
            // 40960 bytes is 40 × 1024, so the size column, shown in kilobytes, reads "40".
            Upload("ContractAttachAA/" + id, "scan.pdf", new byte[40960]);

            using (Form list = Open("GalteZo.Contract.UI", "FrmInContractList"))
            using (Form files = Files(list, no))
                Assert.Equal("40", ListedFiles(files, 1).Rows[0].Cells["filesize"].FormattedValue);
        }
    }
}
