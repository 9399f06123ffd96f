using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>019's order screens (FrmNewInstore / FrmNewOutstore) with their goods lines typed into the grid.</summary>
    public partial class OutStoreScreenTests
    {
        [Fact]
        public void InOrderList_NewOrder_IsAnInStoreOrderListedThere()
        {
            string orderno = StoreTestData.NewPdno();
            using (Form list = Open("FrmInOrderList"))
            {
                Call(list, "Btn_New_Click");
                using (Form order = list.OwnedForms.Single())
                {
                    order.Controls.Find("csname", true)[0].Text = "示例客户";
                    order.Controls.Find("orderno", true)[0].Text = orderno;
                    order.ValidateChildren();
                    Field<ComboBox>(order, "whsname").SelectedIndex = 0;
                    TypeLine(order, StoreTestData.NewPdno(), "4");
                    Call(order, "Btn_Save_Click");
                    order.Close();
                }
                DataRow shown = Query(list, " where orderno='" + orderno + "'").Single();
                Assert.StartsWith("RK", shown["billno"].ToString());
                Assert.Equal(4.0, System.Convert.ToDouble(shown["suminformqty"]));
            }
        }

        /// <summary>
        /// A goods line as a user types it: a click in the grid's new row under 货品代码, the code typed,
        /// Tab to 通知数量, the quantity typed, then the click on 保存 takes the focus.
        /// </summary>
        static void TypeLine(Form arg_order, string arg_pdno, string arg_qty)
        {
            DataGridView grid = Field<DataGridView>(arg_order, "MainList");
            grid.Focus();
            grid.CurrentCell = grid["pdno", grid.NewRowIndex];
            grid.BeginEdit(true);
            grid.EditingControl.Text = arg_pdno;
            grid.CurrentCell = grid["informqty", grid.CurrentCell.RowIndex];
            grid.BeginEdit(true);
            grid.EditingControl.Text = arg_qty;
            Field<Control>(arg_order, "Btn_Save").Focus();
        }
    }
}
