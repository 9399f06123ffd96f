using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Contract.Tests.Contracts;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>
    /// The tip and audit lists' approve and send-back buttons (Contract.UI) through Common.Client Approval: with no next approver
    /// configured an approval is final (no dialog); a send-back asks in FrmMsgBox, where the user cancels (one that
    /// goes through stops at Approval.AddRow's BaseOp.SaveSql, a hidden-string stop). Each state is read after a refresh.
    /// </summary>
    [Collection("server")]
    public class ContractApproveListTests
    {
        const string UI = "GalteZo.Contract.UI";

        /// <summary>An approval step of the bill waiting (STATUS 1) for the user, which a send-back would return.</summary>
        static void Waiting(long id, string billtype)
        {
            Insert("gs_approved_bills", "MASTERID", id, "BILLTYPE", billtype, "AUDITID", BaseOp.Userid, "APPROVER", BaseOp.Userid, "STATUS", "1");
        }

        /// <summary>The list's send-back button, cancelled (取消) in FrmMsgBox; then the list refreshed.</summary>
        static DataGridView CancelSendBackAndRefresh(Form frm, DataGridView list)
        {
            Drive<FrmMsgBox>(() => Click(frm, "Btn_Back_Click"), dlg => { Click(dlg, "Btn_No_Click"); return true; });
            Click(frm, "Btn_Refurbish_Click");
            return Wait(frm, list.DataSource);
        }

        [Fact]
        public void TipList_ApprovedContractShows已审核AndACancelled退回StoresNothing()
        {
            string no = Unique("TP");
            long id = NewContract("InAndOut", no, Now(0), "未审核", "billaudit", "未审核");

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmContractTipList"))
            {
                DataGridView list = Wait(frm, null);
                Pick(list, no);
                Click(frm, "Btn_Approve_Click");
                Waiting(id, "契约委托单审核");
                list = CancelSendBackAndRefresh(frm, list);
                Assert.Equal("已审核", Pick(list, no).Cells["billaudit"].Value);
                Assert.Empty(answers.Messages);
            }
        }

        [Fact]
        public void AuditList_ApprovedContractShowsYAndIsDispatchedAndACancelled驳回StoresNothing()
        {
            string cscode = Unique("CS"), approved = Unique("AU"), back = Unique("AU");
            Insert("useracl", "userid", BaseOp.Userid, "cscode", cscode);
            long id = NewContract("I", approved, Now(0), "待派工", "cscode", cscode, "billaudit", "N");
            Insert("contractdetail", "id", BaseOp.GetTableId("contractdetail"), "contractid", id, "pdno", "P-1", "qty", 3m, "prc", 100m, "amount", 300m);
            Waiting(NewContract("I", back, Now(0), "待派工", "cscode", cscode, "billaudit", "P"), "SP-sfhen9m");

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmContractAuditList"))
            {
                DataGridView list = Wait(frm, null);
                Pick(list, approved);
                Click(frm, "Btn_Approve_Click");
                Pick(list, back);
                list = CancelSendBackAndRefresh(frm, list);
                Assert.Equal("P", Pick(list, back).Cells["BillStatus"].Value);
                Assert.Equal("Y", Pick(list, approved).Cells["BillStatus"].Value);
                // the dispatch state stays as it was, and the audit list's 转录入 takes the approved contract
                Assert.Equal("待派工", new GalteZo.Contract.Logic.OparateContract().isAuditing(id));
                Click(frm, "Btn_Split_Click");
                frm.OwnedForms.Single(f => f.GetType().FullName == "GalteZo.Job.UI.FrmInJob").Close();
                Assert.Empty(answers.Messages);
            }
        }

        /// <summary>With the server out of reach the approve and the send-back buttons fail: each shows the error (finds 93, 98; the other lists' buttons alike).</summary>
        [Theory]
        [InlineData("FrmContractAuditList", "I", "Btn_Back_Click")]
        [InlineData("FrmContractTipList", "InAndOut", "Btn_Back_Click")]
        [InlineData("FrmInContractList", "FrmInContractList", "Btn_Fdx_Click")]
        [InlineData("FrmOutContractList", "出口", "Btn_Fdx_Click")]
        public void List_ApproveAndSendBackShowAFailedServerCall(string screen, string jobtype, string back)
        {
            string cscode = Unique("CS"), no = Unique("SD");
            Insert("useracl", "userid", BaseOp.Userid, "cscode", cscode);
            NewContract(jobtype, no, Now(0), "待派工", "cscode", cscode, "billaudit", "N");

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, screen))
            {
                Pick(Wait(frm, null), no);
                string url = BaseOp.UrlPath;
                BaseOp.UrlPath = "http://127.0.0.1:1";
                try
                {
                    Click(frm, "Btn_Approve_Click");
                    Click(frm, back);
                }
                finally { BaseOp.UrlPath = url; }
                Assert.Equal(2, answers.Messages.Count);
            }
        }
    }
}
