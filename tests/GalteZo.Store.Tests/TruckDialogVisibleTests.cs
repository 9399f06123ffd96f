using System.Windows.Forms;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>Receipts.UI's written dialogs of FrmBase shown as FrmTruck shows them: the user meets their grid and buttons, not the empty panel.</summary>
    [Collection("server")]
    public class TruckDialogVisibleTests
    {
        [Theory]
        [InlineData("FrmTruckAddress", "MainList")]
        [InlineData("FrmTruckSaveAs", "consigno", "Btn_Ok", "Btn_Close")]
        public void TruckDialog_ShowsItsControlsAtTheirPlaces(string cls, params string[] controls)
        {
            object[] args = cls == "FrmTruckAddress" ? new object[] { 1L, "shipperaddrfind" } : new object[0];
            using (Form dlg = Open("GalteZo.Receipts.UI", cls, args))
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
