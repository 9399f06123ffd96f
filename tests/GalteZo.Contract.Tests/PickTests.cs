using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Contract.Tests.Contracts;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>The contract screen's product pick (FrmInContract.Btn_SelectPd -> FrmCopyPd's own search), opened from the contract list.</summary>
    [Collection("server")]
    public class PickTests
    {
        const string UI = "GalteZo.Contract.UI";

        [Fact]
        public void InContract_SelectPd_ListsTheCustomersProductsAndPicksOne()
        {
            string suffix = Guid.NewGuid().ToString("N").Substring(0, 8);
            string cs = "华东贸易" + suffix, no = "XP" + suffix;
            // a contract of the list's job type, and products of its customer and of another
            NewContract("FrmInContractList", no, Now(0), "待派工", "csname", cs);
            Insert("pdinfo", "pdid", BaseOp.GetTableId("pdinfo"), "orgid", 1, "csname", cs, "pdno", "A-" + suffix, "pdname", "机油", "prc", 12.5m);
            Insert("pdinfo", "pdid", BaseOp.GetTableId("pdinfo"), "orgid", 1, "csname", cs, "pdno", "B-" + suffix, "pdname", "轮胎", "prc", 300m);
            Insert("pdinfo", "pdid", BaseOp.GetTableId("pdinfo"), "orgid", 1, "csname", "西岸物流" + suffix, "pdno", "C-" + suffix, "pdname", "机油", "prc", 11m);

            using (Form list = Open(UI, "FrmInContractList"))
            {
                Pick(Wait(list, null), no);
                // As in the program (Program.Main), an exception in a handler goes to the UI thread's exception handler and the window
                // stays open: the contract screen's Load stops at its drop-downs (BaseOp.CodeView, a hidden filter).
                Reported(() => Call(list, "Btn_Modify_Click", null, EventArgs.Empty));
                using (Form contract = list.OwnedForms.Single(f => f.GetType().Name == "FrmInContract"))
                {
                    string[] listed = null;
                    DataRow[] picked = null;
                    bool asked = false;
                    // the dialog's query with no further condition, then a double-click on the tyres
                    Exception stop = Record.Exception(() => Drive<FrmCopyPd>(() => Call(contract, "Btn_SelectPd_Click", null, EventArgs.Empty), dlg =>
                    {
                        DataGridView pds = Field<DataGridView>(dlg, "MainList");
                        if (!asked)
                        {
                            Call(dlg, "Btn_Qry_Click", null, EventArgs.Empty);
                            asked = true;
                            return false;
                        }
                        if (Field<BackgroundWorker>(dlg, "MyWork").IsBusy || pds.DataSource == null) return false;
                        listed = pds.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pdno"].Value.ToString()).OrderBy(p => p).ToArray();
                        if (listed.Length == 0) return false;
                        pds.CurrentCell = pds.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["pdno"].Value.ToString() == "B-" + suffix).Cells["pdno"];
                        Call(dlg, "MainList_DoubleClick", null, EventArgs.Empty);
                        picked = ((FrmCopyPd)dlg).SelectRow;
                        return true;
                    }));

                    Assert.Equal(new[] { "A-" + suffix, "B-" + suffix }, listed);
                    DataRow pd = Assert.Single(picked);
                    Assert.Equal("轮胎", pd["pdname"]);
                    Assert.Equal(300m, Convert.ToDecimal(pd["prc"]));
                    // The contract's new line comes from BaseOp.AddRow, which then sets a column named by a hidden string
                    // (a known limit): the copy stops there.
                    Assert.StartsWith("Column ''", Assert.IsType<ArgumentException>(stop).Message);
                    contract.Close();
                }
            }
        }
    }
}
