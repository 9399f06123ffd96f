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
                    Pick(Wait(list, null), no);
                    Click(list, "Btn_AddFile_Click");
                    using (Form files = list.OwnedForms.Single(f => f is GalteZo.Contract.UI.FrmContractFiles))
                    {
                        DataGridView grid = ListedFiles(files, 3);
                        grid.CurrentCell = Row(grid, "bank.txt").Cells["filename"];
                        using (new Answers { Reply = DialogResult.Yes })
                            Click(files, "Btn_Del_Click");
                        grid = ListedFiles(files, 2);
                        Assert.Equal(new[] { "invoice-7.txt", "plan.txt" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["filename"].Value).OrderBy(n => n));

                        ClickBox(grid, Row(grid, "plan.txt").Cells["selec"]);
                        grid.CurrentCell = Row(grid, "plan.txt").Cells["filename"];
                        Assert.Equal("附件下载完成!", Download(files, folder));
                    }
                }
                Assert.Equal(new[] { "plan.txt" }, Directory.GetFiles(folder).Select(Path.GetFileName));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
