/*
 * Opens dialogs by namespace and class name and checks, through SeenAt, that each named control is
 * the one found at its own place on the shown form. Dialogs yields each case as a class name, an
 * argument factory and control names. The factory is a Func, so FrmInContract's contract is
 * inserted only when its case runs. The job test follows a split from the in list through a save.
 * It then reads joborder and jobdetail back and checks the stored rows against the message and the
 * screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Contract.Tests.Contracts;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>
    /// The written dialogs of FrmBase (whose PanrentPanel fills the form) shown as the program shows them: the user
    /// meets their grid and buttons, not the empty panel.
    /// </summary>
    [Collection("server")]
    public class VisibleDialogTests
    {
        /// <summary>An approved contract of the in-contract list, as AddHeadRow fills it, with two lines; returns its id.</summary>
        static long ApprovedContract(string no)
        {
            // Two lines, 2 at 100 and 1 at 100, add up to the head's sumcost of 300 and to a total
            // qty of 3, which the job test checks.
            long id = NewContract("FrmInContractList", no, Now(0), "待派工", "billaudit", "已审核", "csname", "华东贸易", "sumcost", 300m);
            Insert("contractdetail", "id", BaseOp.GetTableId("contractdetail"), "contractid", id, "pdno", "P-1", "qty", 2m, "prc", 100m, "amount", 200m);
            Insert("contractdetail", "id", BaseOp.GetTableId("contractdetail"), "contractid", id, "pdno", "P-2", "qty", 1m, "prc", 100m, "amount", 100m);
            return id;
        }

        [Fact]
        public void InContractList_DispatchesAJobOnTheShownJobScreen()
        {
            string no = Unique("VJ");
            long id = ApprovedContract(no);

            using (Form list = Open("GalteZo.Contract.UI", "FrmInContractList"))
            {
                Pick(Wait(list, null), no);
                // Answers covers only the split click; the later save's FrmMsg is driven directly
                // so its label can be read.
                using (Answers answers = new Answers())
                {
                    Click(list, "Btn_Split_Click");
                    Assert.Empty(answers.Messages);
                }
                using (Form job = list.OwnedForms.Single(f => f.GetType().FullName == "GalteZo.Job.UI.FrmInJob"))
                {
                    DataGridView lines = Field<DataGridView>(job, "MainList");
                    Button save = Field<Button>(job, "Btn_Save"), close = Field<Button>(job, "Btn_Close");
                    // SeenAt must return each control itself, so nothing else is found at the
                    // place where it sits.
                    Assert.Same(lines, SeenAt(job, lines));
                    Assert.Same(save, SeenAt(job, save));
                    Assert.Same(close, SeenAt(job, close));
                    Assert.Equal(new[] { "P-1", "P-2" }, lines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pdno"].Value));

                    string said = null;
                    // The save is clicked through the control SeenAt finds, where a user's click
                    // would land; the FrmMsg label is read and OK closes it.
                    Drive<FrmMsg>(() => ((Button)SeenAt(job, save)).PerformClick(), msg =>
                    {
                        said = Field<Label>(msg, "Lbl_Show").Text;
                        msg.DialogResult = DialogResult.OK;
                        return true;
                    });
                    // joborder must hold exactly one row for the contract id, and its jobno must
                    // match both the message's suffix and the jobno box.
                    DataRow saved = BaseOp.GetDt("select * from joborder where contractid=" + id).Rows.Cast<DataRow>().Single();
                    Assert.Equal("派工单已生成:" + saved["jobno"], said);
                    Assert.Equal(saved["jobno"], Field<TextBox>(job, "jobno").Text);
                    Assert.Equal(no, saved["contractno"]);
                    Assert.Equal("华东贸易", saved["csname"]);
                    // order by pdno fixes the P-1, P-2 order, and qty must sum to 2 + 1 = 3.
                    DataRow[] stored = BaseOp.GetDt("select * from jobdetail where jobid=" + saved["jobid"] + " order by pdno").Rows.Cast<DataRow>().ToArray();
                    Assert.Equal(new[] { "P-1", "P-2" }, stored.Select(r => r["pdno"]));
                    Assert.Equal(3m, stored.Sum(r => Convert.ToDecimal(r["qty"])));

                    ((Button)SeenAt(job, close)).PerformClick();
                    // Btn_Close must leave the job form hidden; the using then disposes it.
                    Assert.False(job.Visible);
                }
            }
        }

        public static IEnumerable<object[]> Dialogs()
        {
            // A case packs the class name, a Func that returns the fixed arguments, and the names
            // of the controls to check.
            Func<string, object[], string[], object[]> dialog = (cls, args, controls) => new object[] { cls, (Func<object[]>)(() => args), controls };
            // A one-row table, contractid 1 and contractno HT-1, gives FrmCopyWhsData a contract
            // to list.
            DataTable contracts = new DataTable();
            contracts.Columns.Add("contractid", typeof(long));
            contracts.Columns.Add("contractno");
            contracts.Rows.Add(1L, "HT-1");
            yield return dialog("GalteZo.GetDeclarekey.FrmDeclarekey", new object[] { "", "机油", "2", "个" }, new[] { "KeyList", "Btn_Ok", "Btn_Close" });
            yield return dialog("GalteZo.Contract.UI.FrmAdmin", new object[0], new[] { "pwd", "Btn_Ok", "Btn_Close" });
            yield return dialog("GalteZo.Contract.UI.FrmCopyWhsData", new object[] { contracts, "input", "InAndOut" }, new[] { "MainList", "copymode", "Btn_Ok", "Btn_Close" });
            yield return dialog("GalteZo.Contract.UI.FrmSelectImport", new object[] { "0", "华东贸易", "进口" }, new[] { "ImportList", "filename", "Btn_Ok", "Btn_Close" });
            yield return dialog("GalteZo.Job.UI.FrmOpStatusDetail", new object[] { "在场", 1L }, new[] { "GridList", "Btn_Close" });
            yield return dialog("GalteZo.Job.UI.FrmCompleteDate", new object[] { 1L, "在场", "在场", null }, new[] { "completedate", "Btn_Ok", "Btn_Close" });
            // the contract screen as the list's Btn_Modify opens it: its tool bar over its pages
            yield return new object[] { "GalteZo.Contract.UI.FrmInContract", (Func<object[]>)(() => new object[] { ApprovedContract(Unique("VC")), new DataTable() }),
                new[] { "Btn_Save", "PdShowList" } };
        }

        [Theory]
        [MemberData(nameof(Dialogs))]
        public void WrittenDialog_ShowsItsControlsAtTheirPlaces(string cls, Func<object[]> args, string[] controls)
        {
            // As in the program (Program.Main), an exception in a handler goes to the UI thread's exception handler: the contract
            // screen's Load stops at its drop-downs (BaseOp.CodeView, a hidden filter), after its layout.
            Reported(() =>
            {
                // cls is split at its last dot: "GalteZo.Job.UI.FrmCompleteDate" gives
                // "GalteZo.Job.UI" for Open's first argument and "FrmCompleteDate" for the class.
                using (Form dlg = Open(cls.Substring(0, cls.LastIndexOf('.')), cls.Substring(cls.LastIndexOf('.') + 1), args()))
                {
                    foreach (string name in controls)
                    {
                        Control c = Field<Control>(dlg, name);
                        // The failure text names the control that SeenAt found in this control's
                        // place.
                        Assert.True(c == SeenAt(dlg, c), cls + "." + name + " is under " + SeenAt(dlg, c).Name);
                    }
                }
            });
        }
    }
}
