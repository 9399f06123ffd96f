/*
 * Approves one out-list contract twice in the same window. The first approve must be silent and
 * move billaudit to 己审. The second must show the lock message and leave that state unchanged.
 */
using System.Linq;
using System.Windows.Forms;
using static GalteZo.Contract.Tests.Contracts;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>The out list's 审核 repeated on a contract it has approved (己审).</summary>
    [Collection("server")]
    public class OutContractAuditTests
    {
        [Fact]
        public void OutList_SecondApproval_SaysTheBillIsLocked()
        {
            string no = Unique("OA");
            NewContract("出口", no, Now(0), "未审", "billaudit", "未审");

            using (Answers answers = new Answers())
            using (Form frm = Open("GalteZo.Contract.UI", "FrmOutContractList"))
            {
                Pick(Wait(frm, null), no);
                Click(frm, "Btn_Approve_Click");
                // This is checked between the clicks, so the single message afterwards can only
                // come from the second approve.
                Assert.Empty(answers.Messages);
                Click(frm, "Btn_Approve_Click");
                Assert.Equal("单据已锁定，不能审核！", answers.Messages.Single());
                Assert.Equal("己审", Refreshed(frm, no).Cells["billaudit"].FormattedValue);
            }
        }
    }
}
