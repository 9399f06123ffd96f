using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Contract.Tests.Contracts;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>The contract lists' copy menus (复制全部, 复制表头, 复制表身) and the save of a contract opened from it (修改).</summary>
    [Collection("server")]
    public class InContractCopyTests
    {
        const string UI = "GalteZo.Contract.UI";

        [Theory]
        [InlineData("FrmInContractList", "FrmInContractList", "Btn_CopyData_Click")]
        [InlineData("FrmInContractList", "FrmInContractList", "Btn_CopyHead_Click")]
        [InlineData("FrmInContractList", "FrmInContractList", "Btn_CopyDetail_Click")]
        [InlineData("FrmOutContractList", "出口", "Btn_CopyData_Click")]
        [InlineData("FrmOutContractList", "出口", "Btn_CopyHead_Click")]
        [InlineData("FrmOutContractList", "出口", "Btn_CopyDetail_Click")]
        [InlineData("FrmContractTipList", "InAndOut", "Btn_CopyData_Click")]
        [InlineData("FrmContractTipList", "InAndOut", "Btn_CopyHead_Click")]
        [InlineData("FrmContractTipList", "InAndOut", "Btn_CopyDetail_Click")]
        public void List_CopyMenuOpensANewContractFromTheChosenOne(string list, string jobtype, string item)
        {
            string no = Unique("IC"), customer = Unique("客户");
            long id = NewContract(jobtype, no, Now(0), "待派工", "csname", customer);
            Insert("contractdetail", "id", BaseOp.GetTableId("contractdetail"), "contractid", id, "pdno", "P-COPY", "qty", 2m, "amount", 50m);

            // the copy's Load stops at BaseOp.CodeView (a hidden-string filter): Answers keeps its exception
            using (Answers answers = new Answers())
            using (Form frm = Open(UI, list))
            {
                Refreshed(frm, no);
                Click(frm, item);
                using (Form copy = frm.OwnedForms.Single(f => f.GetType().Name == "FrmInContract"))
                {
                    Assert.Equal(DataRowState.Added, Field<DataSet>(copy, "MySet").Tables[0].Rows[0].RowState);
                    Assert.Equal(item == "Btn_CopyDetail_Click" ? "" : customer, Field<Control>(copy, "csname").Text);
                    Assert.Equal(item == "Btn_CopyHead_Click" ? new string[0] : new[] { "P-COPY" },
                        Field<DataGridView>(copy, "MainList").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["pdno"].Value)).ToArray());
                }
            }
        }

        /// <summary>
        /// 修改 on the in-list of a contract with two lines: the lines tab draws them (CellFormatting reads CONTRACTCODE).
        /// The boxes the save asks for typed, 保存: the save sets isModify, translamt and the header's cspdname and runs on through
        /// Logic.SaveData, where BaseOp.SaveSql builds no statement from its hidden pieces (the known stop): nothing is stored,
        /// no box shows, and BaseOp.ShareData, the line after SaveData, puts the form's row into the list (its filter is hidden too).
        /// 变更申请 on an approved contract opens it to log its changes: the save first numbers the change log, the first one of the
        /// contract (no modifymaster row yet, find 79) too.
        /// </summary>
        [Theory]
        [InlineData("Btn_Modify_Click", "未审核")]
        [InlineData("Btn_ModifyApp_ButtonClick", "已审核")]
        public void InList_EditedContractsSaveRunsToTheSaveSqlStop(string button, string billaudit)
        {
            string no = Unique("IE");
            // the server's change-log table, which the stand-in's db does not hold
            BaseOp.ExcStr("create table if not exists modifymaster (contractid bigint, sortno int, fb nvarchar(10))");
            long id = NewContract("FrmInContractList", no, Now(0), "待派工", "csname", Unique("客户"), "storetype", "一般贸易", "isbranch", "否",
                "scottare", "美国", "billcur", "USD", "sumcost", 1000m, "billaudit", billaudit);
            foreach (int n in new[] { 1, 2 })
                Insert("contractdetail", "id", BaseOp.GetTableId("contractdetail"), "contractid", id, "sortno", n, "pdno", "P" + n, "pdname", "品" + n,
                    "cspdno", "C" + n, "cspdname", "客品" + n, "ciqno", "Q" + n, "pdtype", "料件" + n, "iscommtax", "是");

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmInContractList"))
            {
                int shown = Refreshed(frm, no).DataGridView.Rows.Count;
                Click(frm, button);
                using (Form edit = frm.OwnedForms.Single(f => f.GetType().Name == "FrmInContract"))
                {
                    DataGridView lines = Field<DataGridView>(edit, "MainList");
                    Field<TabControl>(edit, "MainTab").SelectTab(1);
                    using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(lines.Width, lines.Height)) lines.DrawToBitmap(shot, lines.ClientRectangle);
                    Assert.Equal(new[] { "P1", "P2" }, lines.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["pdno"].FormattedValue)).ToArray());
                    Field<Control>(edit, "tradeunitno").Text = "3100";
                    Field<Control>(edit, "payment").Text = "一般征税";
                    Field<Control>(edit, "exchange").Text = "6.5";
                    Click(edit, "Btn_Save_Click");
                    DataRow head = Field<DataSet>(edit, "MySet").Tables[0].Rows[0];
                    Assert.Equal(1, Convert.ToInt32(head["isModify"]));
                    Assert.Equal(6500m, Convert.ToDecimal(head["translamt"]));
                    Assert.Equal("料件1", head["cspdname"]);
                }
                Assert.Equal(shown + 1, Field<DataGridView>(frm, "MainList").Rows.Count);
                Assert.Equal("", BaseOp.GetValue("select translamt from biocontract where contractno='" + no + "'"));
                // the one box: the edit form's Load stops at BaseOp.CodeView (a hidden-string filter)
                Assert.All(answers.Messages, m => Assert.Contains("FrmInContract.IniDw", m));
            }
        }

        /// <summary>归并序号 numbers the lines once per barcode/item-number pair; a pair with an empty field is a pair of its own (find 89).</summary>
        [Fact]
        public void InList_MergedLineNumbersKeepPairsWithEmptyFieldsApart()
        {
            string no = Unique("IG");
            long id = NewContract("FrmInContractList", no, Now(0), "待派工");
            string[,] pairs = { { "B1", "I1" }, { null, null }, { "B2", "I2" }, { null, null }, { "B2", null } };
            for (int n = 0; n < pairs.GetLength(0); n++)
                Insert("contractdetail", "id", BaseOp.GetTableId("contractdetail"), "contractid", id, "sortno", n + 1, "pdno", "P" + (n + 1),
                    "barcode", (object)pairs[n, 0] ?? DBNull.Value, "itemno", (object)pairs[n, 1] ?? DBNull.Value);

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmInContractList"))
            {
                Refreshed(frm, no);
                Click(frm, "Btn_Modify_Click");
                using (Form edit = frm.OwnedForms.Single(f => f.GetType().Name == "FrmInContract"))
                {
                    Click(edit, "Btn_GetItemNo_Click");
                    Assert.Equal(new[] { "P1 1", "P2 2", "P3 3", "P4 2", "P5 4" }, Field<DataSet>(edit, "MySet").Tables[1].Rows.Cast<DataRow>()
                        .Select(r => r["pdno"] + " " + r["sortno"]).OrderBy(t => t).ToArray());
                }
            }
        }
    }
}
