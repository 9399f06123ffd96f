using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using GalteZo.Store.UI;
using GalteZo.Tests.Shared;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>Store.UI's freeze detail list (FrmWhsFreezeDetail) and its 查询 dialog.</summary>
    [Collection("server")]
    public class WhsFreezeQryTests
    {
        /// <summary>查询's 客户编码 find: the test's customer searched by name, ticked and 确定 fills the box with its code.</summary>
        [Fact]
        public void FreezeDetailQry_CustomerPick_FillsTheCustomerCode()
        {
            // the warehouses and the user's limits the login reads (FrmLogin), which the dialog's Load and the pick read
            GetBaseData.Getwhs();
            GetBaseData.UserQryRole();
            // a customer as FrmCs saves it (OparateClient)
            DataRow cs = Partners.Save(new OparateClient(), "冻结客户", "王五");
            string name = cs["csname"].ToString();
            string shown = null;
            bool opened = false;
            // as in the program, a handler's exception goes to the UI thread's handler (the pick's Load stops at its tree: BaseOp.CodeView, a hidden filter)
            Reported(() =>
            {
                using (Form list = Open("GalteZo.Store.UI", "FrmWhsFreezeDetail"))
                {
                    Drive<FrmWhsFreezeDetailQry>(() => Click(list, "Btn_Qry_Click"), qry =>
                    {
                        // the outer tick comes again while the pick is open
                        if (opened) return false;
                        opened = true;
                        Tick<FrmFindAllcs>(() => Click(qry, "Btn_FindCsno_Click"), name);
                        shown = Field<Control>(qry, "csno").Text;
                        qry.Close();
                        return true;
                    });
                }
            });
            Assert.Equal(cs["csno"], shown);
            Assert.Empty(Application.OpenForms.OfType<FrmFindAllcs>());
        }
    }
}
