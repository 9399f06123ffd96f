using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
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
        static void Insert(string table, string columns, params object[] values)
        {
            string[] names = values.Select((v, i) => "@p" + i).ToArray();
            new CallCommonService().ReturnDataTable("insert into " + table + " (" + columns + ") values (" + string.Join(",", names) + ")", names, values);
        }

        [Fact]
        public void InContractList_DispatchesAJobOnTheShownJobScreen()
        {
            // an approved contract of the in-contract list, as AddHeadRow fills it, with two lines
            string no = "VJ" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataTable head = BaseOp.GetDt("select * from biocontract where 1=0");
            DataRow row = new GalteZo.Contract.Logic.OparateContract().AddHeadRow(head, "FrmInContractList");
            long id = Convert.ToInt64(row["id"]);
            row["contractid"] = id;
            row["contractno"] = no;
            row["csname"] = "华东贸易";
            row["sumcost"] = 300m;
            row["createtime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            DataColumn[] set = head.Columns.Cast<DataColumn>().Where(c => row[c] != DBNull.Value).ToArray();
            Insert("biocontract", string.Join(",", set.Select(c => c.ColumnName)), set.Select(c => row[c]).ToArray());
            Insert("wms_contract", "contractid, contractno, orgid, isAuditing", id, no, 1, "已审核");
            Insert("contractdetail", "id, contractid, pdno, qty, prc, amount", BaseOp.GetTableId("contractdetail"), id, "P-1", 2m, 100m, 200m);
            Insert("contractdetail", "id, contractid, pdno, qty, prc, amount", BaseOp.GetTableId("contractdetail"), id, "P-2", 1m, 100m, 100m);

            using (Form list = Open("GalteZo.Contract.UI", "FrmInContractList"))
            {
                DataGridView contracts = Field<DataGridView>(list, "MainList");
                Pump(() => contracts.Rows.Cast<DataGridViewRow>().Any(r => no.Equals(r.Cells["contractno"].Value)));
                contracts.CurrentCell = contracts.Rows.Cast<DataGridViewRow>().Single(r => no.Equals(r.Cells["contractno"].Value)).Cells["contractno"];
                Click(list, "Btn_Split_Click");
                using (Form job = list.OwnedForms.Single(f => f.GetType().FullName == "GalteZo.Job.UI.FrmInJob"))
                {
                    DataGridView lines = Field<DataGridView>(job, "MainList");
                    Button save = Field<Button>(job, "Btn_Save"), close = Field<Button>(job, "Btn_Close");
                    Assert.Same(lines, SeenAt(job, lines));
                    Assert.Same(save, SeenAt(job, save));
                    Assert.Same(close, SeenAt(job, close));
                    Assert.Equal(new[] { "P-1", "P-2" }, lines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pdno"].Value));

                    string said = null;
                    Drive<FrmMsg>(() => ((Button)SeenAt(job, save)).PerformClick(), msg =>
                    {
                        said = Field<Label>(msg, "Lbl_Show").Text;
                        msg.DialogResult = DialogResult.OK;
                        return true;
                    });
                    DataRow saved = BaseOp.GetDt("select * from joborder where contractid=" + id).Rows.Cast<DataRow>().Single();
                    Assert.Equal("派工单已生成:" + saved["jobno"], said);
                    Assert.Equal(saved["jobno"], Field<TextBox>(job, "jobno").Text);
                    Assert.Equal(no, saved["contractno"]);
                    Assert.Equal(new[] { "P-1", "P-2" }, BaseOp.GetDt("select pdno from jobdetail where jobid=" + saved["jobid"] + " order by pdno")
                        .Rows.Cast<DataRow>().Select(r => r["pdno"]));

                    ((Button)SeenAt(job, close)).PerformClick();
                    Assert.False(job.Visible);
                }
            }
        }

        public static IEnumerable<object[]> Dialogs()
        {
            DataTable contracts = new DataTable();
            contracts.Columns.Add("contractid", typeof(long));
            contracts.Columns.Add("contractno");
            contracts.Rows.Add(1L, "HT-1");
            yield return new object[] { "GalteZo.GetDeclarekey", "FrmDeclarekey", new object[] { "", "机油", "2", "个" }, new[] { "KeyList", "Btn_Ok", "Btn_Close" } };
            yield return new object[] { "GalteZo.Contract.UI", "FrmAdmin", new object[0], new[] { "pwd", "Btn_Ok", "Btn_Close" } };
            yield return new object[] { "GalteZo.Contract.UI", "FrmCopyWhsData", new object[] { contracts, "input", "InAndOut" }, new[] { "MainList", "copymode", "Btn_Ok", "Btn_Close" } };
            yield return new object[] { "GalteZo.Contract.UI", "FrmSelectImport", new object[] { "0", "华东贸易", "进口" }, new[] { "ImportList", "filename", "Btn_Ok", "Btn_Close" } };
            yield return new object[] { "GalteZo.Job.UI", "FrmOpStatusDetail", new object[] { "在场", 1L }, new[] { "GridList", "Btn_Close" } };
            yield return new object[] { "GalteZo.Job.UI", "FrmCompleteDate", new object[] { 1L, "在场", "在场", null }, new[] { "completedate", "Btn_Ok", "Btn_Close" } };
        }

        [Theory]
        [MemberData(nameof(Dialogs))]
        public void WrittenDialog_ShowsItsControlsAtTheirPlaces(string ns, string cls, object[] args, string[] controls)
        {
            using (Form dlg = Open(ns, cls, args))
            {
                foreach (string name in controls)
                {
                    Control c = Field<Control>(dlg, name);
                    Assert.True(c == SeenAt(dlg, c), cls + "." + name + " is under " + SeenAt(dlg, c).Name);
                }
            }
        }
    }
}
