using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Master.Tests
{
    /// <summary>
    /// What the master lists show: the picking strategy's chosen rules, the come-unit search, the customer audit
    /// list's send-back state and contact. Screens opened as the main window opens them, driven through their handlers.
    /// </summary>
    public partial class MasterScreenTests
    {
        [Fact]
        public void PickingStrategy_ListsTheChosenRulesByName_AndRefusesOneChosenAgain()
        {
            // A new rule's row comes from BaseOp.AddRow, which stops at a hidden column name: the rules are the test's rows,
            // stored under csid 0, which the main window's parameterless constructor reads.
            Insert("w_PickingStrategy", "psid", "psid", BaseOp.GetTableId("w_PickingStrategy"), "csid", 0, "TextShow", "有效期 正序", "TextValue", "validdateasc", "sortno", 1);
            Insert("w_PickingStrategy", "psid", "psid", BaseOp.GetTableId("w_PickingStrategy"), "csid", 0, "TextShow", "批次号 倒序", "TextValue", "pidesc", "sortno", 0);
            using (Form frm = Open(UI, "FrmPickingStrategy"))
            {
                DataGridView choices = Field<DataGridView>(frm, "MainList");
                DataGridView chosen = Field<DataGridView>(frm, "GridList");
                Assert.Equal(8, choices.Rows.Count);
                choices.CurrentCell = choices.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["DgvTextshow"].Value.ToString() == "有效期 正序").Cells["DgvTextshow"];
                Click(frm, "Btn_Add_Click");
                Assert.Equal(new[] { "批次号 倒序", "有效期 正序" }, chosen.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TextShow"].FormattedValue.ToString()).ToArray());
            }
        }

        [Fact]
        public void ComeUnitList_SearchedByName_ShowsThatComeUnit_AndTheTitleCoversNoRow()
        {
            string tag = Unique("往来"), name = tag + "甲";
            Insert("ComeUnit", "ComeunitID", "ComeunitID", BaseOp.GetTableId("ComeUnit"), "name", name, "isUse", "启用");
            Insert("ComeUnit", "ComeunitID", "ComeunitID", BaseOp.GetTableId("ComeUnit"), "name", tag + "乙", "isUse", "启用");
            using (Form list = Open(UI, "FrmComeUnitList"))
            {
                Listed(list);
                Field<Control>(list, "TxtSearch").Text = name;
                Click(list, "TxtSearch_KeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { name }, Listed(list).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value.ToString()).ToArray());

                // both listed, in the window grown as the main window's tab grows it: the title at the bottom lies over no row
                list.Size = new Size(1411, 604);
                Field<Control>(list, "TxtSearch").Text = tag;
                Click(list, "TxtSearch_KeyDown", new KeyEventArgs(Keys.Return));
                DataGridView grid = Listed(list);
                Assert.Equal(2, grid.Rows.Count);
                Rectangle title = Field<Label>(list, "lbl_Title").Bounds;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    Rectangle shown = grid.GetRowDisplayRectangle(row.Index, true);
                    shown.Location = list.PointToClient(grid.PointToScreen(shown.Location));
                    Assert.False(title.IntersectsWith(shown), "title " + title + " over row " + row.Index + " " + shown);
                }
            }
        }

        [Fact]
        public void CsAuditList_SendBackCancelledInTheDialog_StoresNothing_AndOneSentBackOrFinalIsRefused()
        {
            OparateClient logic = new OparateClient();
            long csid = MasterJobTests.NewCustomer(logic, Unique("东方"));
            logic.OpAuditing(csid, "核");
            using (FrmBaseList audit = (FrmBaseList)Open(UI, "FrmCsAuditList"))
            {
                // The approval step that waits for the user (the admin, user 0), sent by 张三 (user 7).
                BaseOp.ExcStr("insert into gs_approved_bills (MASTERID, BILLTYPE, AUDITID, APPROVER, STATUS, AGENTID, AGENTER) values (" + csid + ", '" + audit.Billtype + "', 0, 0, '1', 7, '张三')");
                Select(Listed(audit), "csid", csid);
                Drive<FrmMsgBox>(() => Click(audit, "Btn_Fdx_Click"), box => { Click(box, "Btn_No_Click"); return true; });
                Click(audit, "Btn_Qry_Click");
                Assert.Equal("核", Select(Listed(audit), "csid", csid).Cells["Auditing"].Value);
                Assert.Equal("1", BaseOp.GetValue("select STATUS from gs_approved_bills where MASTERID = " + csid));

                // Refused: a customer sent back (审) is not sent back again; nothing is stored (it would write its user into updater again).
                BaseOp.ExcStr("update client set Auditing = '审', updater = 'test' where csid = " + csid);
                Click(audit, "Btn_Qry_Click");
                Select(Listed(audit), "csid", csid);
                Click(audit, "Btn_Fdx_Click");
                Assert.Equal("test", BaseOp.GetValue("select updater from client where csid = " + csid));

                // Refused too: a final (终) customer; no send-back dialog opens (one that did is answered 否).
                logic.OpAuditing(csid, "终");
                Click(audit, "Btn_Qry_Click");
                Select(Listed(audit), "csid", csid);
                bool asked = false;
                Drive<FrmMsgBox>(() => Click(audit, "Btn_Fdx_Click"), box => { asked = true; Click(box, "Btn_No_Click"); return true; });
                Assert.False(asked);
                Assert.Equal("终", logic.isAuditing(csid));
            }
        }

        [Fact]
        public void CsAuditList_ShowsTheDefaultContactSavedInFrmCs()
        {
            long csid = MasterJobTests.NewCustomer(new OparateClient(), Unique("华北"));
            using (Form audit = Open(UI, "FrmCsAuditList"))
            {
                Select(Listed(audit), "csid", csid);
                Click(audit, "Btn_Modify_Click");
                // FrmCs's Load stops at its pick lists (BaseOp.CodeView: a hidden filter); the window stays open.
                using (Form cs = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FrmCs"))
                {
                    Click(cs, "Btn_Save_Click");
                }
                Assert.Equal("王五", Select(Listed(audit), "csid", csid).Cells["Link"].FormattedValue);
                Click(audit, "Btn_Qry_Click");
                Assert.Equal("王五", Select(Listed(audit), "csid", csid).Cells["Link"].FormattedValue);
            }
        }

        [Fact]
        public void CsAuditList_SupplierLineTicks_AreShownAsSavedAfterReopen()
        {
            string supplier = Unique("南港物流");
            MasterJobTests.NewCustomer(new OparateClient(), supplier);
            long csid = MasterJobTests.NewCustomer(new OparateClient(), Unique("华中"));
            using (Form audit = Open(UI, "FrmCsAuditList"))
            {
                Select(Listed(audit), "csid", csid);
                // FrmCs from 修改 on its supplier page (its Load stops at its pick lists, BaseOp.CodeView: a hidden filter; the window stays open)
                void Edit(Action<Form, DataGridView> step)
                {
                    Click(audit, "Btn_Modify_Click");
                    using (Form cs = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FrmCs"))
                    {
                        Field<TabControl>(cs, "MyTab").SelectedIndex = 3;
                        step(cs, Field<DataGridView>(cs, "CsSupply"));
                    }
                }
                // boxes of the first line clicked, then another cell of that line clicked and 保存
                void TickAndSave(Form cs, DataGridView lines, params string[] boxes)
                {
                    foreach (string box in boxes)
                    {
                        ClickBox(lines, lines[box, 0]);
                    }
                    lines.CurrentCell = lines["Supplyname", 0];
                    Click(cs, "Btn_Save_Click");
                }
                object[] Shown(DataGridView lines) => new[] { "Supplyname", "PromiseItme0", "PromiseItme1", "payment" }.Select(c => lines.Rows.Cast<DataGridViewRow>().Single().Cells[c].FormattedValue).ToArray();

                // a new line, its supplier picked, 承诺项 (承接物流) and 付款 (承委结算) ticked
                Edit((cs, lines) =>
                {
                    Click(cs, "Btn_New_Click");
                    Pick<FrmFindExternalsupplier>(() => Call(cs, "CsSupply_CellClick", lines, new DataGridViewCellEventArgs(lines.Columns["Btn_SelectCs"].Index, 0)), "txt_csname", supplier, "csname");
                    TickAndSave(cs, lines, "PromiseItme0", "payment");
                });
                // the saved line: 本身物流 ticked, 付款 unticked
                Edit((cs, lines) =>
                {
                    Assert.Equal(new object[] { supplier, true, false, true }, Shown(lines));
                    TickAndSave(cs, lines, "PromiseItme1", "payment");
                });
                Edit((cs, lines) => Assert.Equal(new object[] { supplier, true, true, false }, Shown(lines)));
            }
        }
    }
}
