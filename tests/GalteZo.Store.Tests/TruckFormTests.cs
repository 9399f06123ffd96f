using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using GalteZo.Receipts.Logic;
using GalteZo.Receipts.UI;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>Receipts.UI's FrmTruck as the program opens it: a new order bound to its controls and saved by its button.</summary>
    [Collection("server")]
    public class TruckFormTests
    {
        [Fact]
        public void FrmTruck_SavesTheOrderTypedIntoIt()
        {
            GalteZo.Common.Client.GetBaseData.SysCode();
            using (FrmTruck frm = new FrmTruck("报检单", (DataTable)null))
            {
                frm.Show();
                DataSet set = (DataSet)typeof(FrmTruck).GetField("MySet", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                long id = Convert.ToInt64(set.Tables[0].Rows[0]["truckopid"]);
                Func<string, Control> find = name => (Control)typeof(FrmTruck).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                find("csno").Text = "C001";
                find("consigno").Text = "WT-F" + id;
                // leaving a field writes it to the bound row, as the user's tab would
                find("csno").DataBindings[0].WriteValue();
                find("consigno").DataBindings[0].WriteValue();

                typeof(FrmTruck).GetMethod("Btn_Save_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, EventArgs.Empty });

                DataRow saved = new OparateReceipts().RetrieveRow(id).Tables[0].Rows[0];
                Assert.Equal("WT-F" + id, saved["consigno"].ToString());
                Assert.Equal("C001", saved["csno"].ToString());
            }
        }

        [Fact]
        public void FrmTruck_AddressButtonsBeforeAPartyIsChosenOpenNothing()
        {
            GalteZo.Common.Client.GetBaseData.SysCode();
            using (FrmTruck frm = new FrmTruck("报检单", (DataTable)null))
            {
                frm.Show();
                // 反显 of the shipper and of the consignor on a new order, whose ids are still empty
                foreach (string handler in new[] { "Btn_Fzd_Click", "Btn_Fxd_Click" })
                {
                    typeof(FrmTruck).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, EventArgs.Empty });
                }
                Assert.Empty(frm.OwnedForms);
            }
        }
    }
}
