/*
 * Checks how the approve, send-back, split and lock buttons move a contract between states,
 * seeding the gs_audit tables and gs_approved_bills where a test needs an approval step. Each test
 * picks its contract in the list, clicks a handler, then reads the row again through Refreshed.
 * The assertion therefore sees what was stored, not what the grid held before the click. A
 * cancelled dialog or a refused send-back must leave billaudit as it was. On the out list, a
 * successful approve leads on to the job screen and the lock.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Contract.Tests.Contracts;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>
    /// The contract lists' two states, 审核 (biocontract.billaudit) and 派工状态 (wms_contract.isAuditing), as the
    /// approve and send-back buttons (through Common.Client Approval and its FrmMsgBox) and the lock set them.
    /// </summary>
    [Collection("server")]
    public class ContractStateTests
    {
        const string UI = "GalteZo.Contract.UI";

        [Fact]
        public void InList_ApproveCancelledInFrmMsgBoxStoresNothing_TheDialogListsTheBillsSteps()
        {
            string no = Unique("CA");
            // The contract starts at 未审核, the state the cancelled approve must leave unchanged.
            long id = NewContract("FrmInContractList", no, Now(0), "待派工", "billaudit", "未审核");
            // 张一 (user 5) holds a role whose step passes the contract on to 王二 (user 7); the step waits for 张一.
            Insert("gs_audit_rel", "ID_gs_audit_rel", 9050, "BILLTYPE", "FrmInContractList", "ROLEID", 9050, "USEORG", 1);
            Insert("gs_audit_info", "ParentID", 9050, "AUDITCODE", 7, "NAME", "王二", "AMOUNT", 1000m);
            Insert("gs_audit_user", "ROLEID", 9050, "USERID", 5, "ORGID", BaseOp.Orgid);
            Insert("gs_approved_bills", "MASTERID", id, "BILLTYPE", "FrmInContractList", "AUDITID", 5, "APPROVER", 5, "AUDITER", "张一", "STATUS", "1");

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmInContractList"))
            {
                Pick(Wait(frm, null), no);
                string[] listed = null;
                // The dialog's rows are read inside the handler, while FrmMsgBox is still open,
                // and only then does 否 cancel it.
                Drive<FrmMsgBox>(() => Click(frm, "Btn_Approve_Click"), dlg =>
                {
                    listed = dlg.MainList.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["auditer"].FormattedValue + " " + r.Cells["auditsult"].FormattedValue).ToArray();
                    Click(dlg, "Btn_No_Click");
                    return true;
                });
                // The list must hold exactly the seeded step: auditer 张一 with auditsult 待审.
                Assert.Equal(new[] { "张一 待审" }, listed);
                // Refreshed reads the row again, so 未审核 here proves that the cancel stored
                // nothing.
                Assert.Equal("未审核", Refreshed(frm, no).Cells["billaudit"].FormattedValue);
                Assert.Empty(answers.Messages);
            }
        }

        [Fact]
        public void InList_SecondApproverFindsThePassedOnStepAndTheTrackShowsBoth()
        {
            string no = Unique("TS");
            long id = NewContract("FrmInContractList", no, Now(0), "待派工", "billaudit", "签核中");
            // 张一's step, passed on by the admin, and the step it passed on to 王二 (user 7), as AddRow writes it.
            Insert("gs_approved_bills", "MASTERID", id, "BILLTYPE", "FrmInContractList", "AUDITID", 5, "APPROVER", 5, "AUDITER", "张一",
                "USERNAME", "系统管理员", "STATUS", "2", "CREDATE", Now(-2), "UPDATEDATE", Now(-1));
            Insert("gs_approved_bills", "MASTERID", id, "BILLTYPE", "FrmInContractList", "SENDID", 5, "AUDITID", 7, "SENDER", "张一", "AUDITER", "王二",
                "STATUS", "1", "ISCHECK", 0, "CREDATE", Now(-1), "UPDATEDATE", Now(-1));

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmInContractList"))
            {
                Pick(Wait(frm, null), no);
                // The admin's approve reaches the step waiting for user 7 and must leave the
                // contract at 已审核.
                Click(frm, "Btn_Approve_Click");
                Assert.Equal("已审核", Refreshed(frm, no).Cells["billaudit"].FormattedValue);
                Assert.Empty(answers.Messages);
            }
            // The track screen is opened after the list closes, with the contract id and the bill
            // type in quotes as its arguments.
            using (Form track = Open("GalteZo.Common.Client", "FrmApproveStatus", id, "'FrmInContractList'"))
            {
                DataGridView grid = Field<DataGridView>(track, "GridList");
                // The track loads through BackWorkRetrieve, so Pump waits until the worker is idle
                // and the grid is bound before counting rows.
                Pump(() => !Field<BackgroundWorker>(track, "BackWorkRetrieve").IsBusy && grid.DataSource != null);
                Assert.Equal(2, grid.Rows.Count);
                // The second row must be the step the admin passed on, shown as 系统管理员 with 通过.
                Assert.Equal("系统管理员 通过", grid.Rows[1].Cells["auditer"].FormattedValue + " " + grid.Rows[1].Cells["auditsult"].FormattedValue);
            }
        }

        [Theory]
        [InlineData("FrmInContractList", "FrmInContractList", "已审核")]
        [InlineData("FrmOutContractList", "出口", "收回待复核")]
        public void RefusedSendBackStoresNothing(string screen, string jobtype, string state)
        {
            string no = Unique("SB");
            // Each case starts in a state a send-back would change: 已审核 on the in list, and 收回待复核
            // for job type 出口 on the out list.
            NewContract(jobtype, no, Now(0), "待派工", "billaudit", state);

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, screen))
            {
                Pick(Wait(frm, null), no);
                // no step waits for the admin: Approval refuses (错误：您不能反审核该单据)
                Click(frm, "Btn_Fdx_Click");
                // The refresh must show the starting state, so the refused send-back stored
                // nothing.
                Assert.Equal(state, Refreshed(frm, no).Cells["billaudit"].FormattedValue);
                Assert.Empty(answers.Messages);
            }
        }

        [Fact]
        public void OutList_ApprovedContractIsSplitWithTheJobSavedAndLockedAfterARefresh()
        {
            string no = Unique("OC");
            // sumcost 300 matches the single detail line of 3 at 100, amount 300.
            long id = NewContract("出口", no, Now(0), "未审", "billaudit", "未审", "sumcost", 300m);
            Insert("contractdetail", "id", BaseOp.GetTableId("contractdetail"), "contractid", id, "pdno", "P-1", "qty", 3m, "prc", 100m, "amount", 300m);

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmOutContractList"))
            {
                Pick(Wait(frm, null), no);
                Click(frm, "Btn_Approve_Click");
                DataGridViewRow row = Refreshed(frm, no);
                // After approve, billaudit shows 己审 while auditing, the 派工状态, stays 未审.
                Assert.Equal("己审", row.Cells["billaudit"].FormattedValue);
                Assert.Equal("未审", row.Cells["auditing"].FormattedValue);

                // The split opens FrmInJob from the list; saving it must produce exactly one
                // message, beginning 派工单已生成:.
                Click(frm, "Btn_Split_Click");
                using (Form job = frm.OwnedForms.Single(f => f.GetType().FullName == "GalteZo.Job.UI.FrmInJob"))
                    Click(job, "Btn_Save_Click");
                Assert.StartsWith("派工单已生成:", answers.Messages.Single());

                // Reply Yes answers the lock question that Btn_Stop_Click asks, after which
                // auditing must show 审核.
                answers.Reply = DialogResult.Yes;
                Click(frm, "Btn_Stop_Click");
                Assert.Equal("审核", Refreshed(frm, no).Cells["auditing"].FormattedValue);
                Click(frm, "Btn_Split_Click");
                // Skip(1) drops the job message, so the lock question and then the split refusal
                // must follow in that order.
                Assert.Equal(new[] { "确定要锁定当前选择的行吗？", "该合同审核已锁定，禁止拆分！" }, answers.Messages.Skip(1));
            }
        }
    }
}
