using System.Data;
using System.Linq;
using System.Windows.Forms;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>019's order screens (FrmNewInstore / FrmNewOutstore) with their goods lines typed into the grid.</summary>
    public partial class OutStoreScreenTests
    {
        /// <summary>A new order made from an order list is an order of that list's kind (CK out-store, RK in-store) and is listed there.</summary>
        [Theory]
        [InlineData("FrmOutOrderList", "CK", 7.0)]
        [InlineData("FrmInOrderList", "RK", 4.0)]
        public void NewOrder_IsAnOrderOfItsListsKindListedThere(string arg_list, string arg_prefix, double arg_qty)
        {
            string orderno = StoreTestData.NewPdno();
            using (Form list = Open(UI, arg_list))
            {
                Click(list, "Btn_New_Click");
                using (Form order = list.OwnedForms.Single())
                {
                    TypeHead(order, orderno);
                    TypeLine(order, StoreTestData.NewPdno(), arg_qty.ToString());
                    Click(order, "Btn_Save_Click");
                    order.Close();
                }
                DataRow shown = Query(list, " where orderno='" + orderno + "'").Single();
                Assert.StartsWith(arg_prefix, shown["billno"].ToString());
                Assert.Equal(arg_qty, System.Convert.ToDouble(shown["suminformqty"]));
            }
        }

        /// <summary>The order's head as a user fills it: customer, order number, the first warehouse.</summary>
        static void TypeHead(Form arg_order, string arg_orderno)
        {
            arg_order.Controls.Find("csname", true)[0].Text = "示例客户";
            arg_order.Controls.Find("orderno", true)[0].Text = arg_orderno;
            arg_order.ValidateChildren();
            Field<ComboBox>(arg_order, "whsname").SelectedIndex = 0;
        }

        /// <summary>
        /// A goods line as a user types it: a click in the grid's new row (or in row arg_row) under 货品代码, the code typed,
        /// (Tab to 规格, the spec typed, when one is given,) Tab to 通知数量, the quantity typed, then the click on 保存 takes the focus.
        /// </summary>
        static void TypeLine(Form arg_order, string arg_pdno, string arg_qty, int arg_row = -1, string arg_spec = null)
        {
            DataGridView grid = Field<DataGridView>(arg_order, "MainList");
            grid.Focus();
            grid.CurrentCell = grid["pdno", arg_row < 0 ? grid.NewRowIndex : arg_row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = arg_pdno;
            if (arg_spec != null)
            {
                grid.CurrentCell = grid["spec", grid.CurrentCell.RowIndex];
                grid.BeginEdit(true);
                grid.EditingControl.Text = arg_spec;
            }
            grid.CurrentCell = grid["informqty", grid.CurrentCell.RowIndex];
            grid.BeginEdit(true);
            grid.EditingControl.Text = arg_qty;
            Field<Control>(arg_order, "Btn_Save").Focus();
        }

        /// <summary>A new order (the list's 新增) typed with two lines, of 规格 10x10 and 20x20, and saved.</summary>
        static void TypeTwoLines(Form arg_list, string arg_orderno, string[] arg_pdnos)
        {
            Click(arg_list, "Btn_New_Click");
            using (Form order = arg_list.OwnedForms.Last())
            {
                TypeHead(order, arg_orderno);
                TypeLine(order, arg_pdnos[0], "3", -1, "10x10");
                // Mono's grid shows a blank first row once a line is typed into its new row: the second line goes there
                TypeLine(order, arg_pdnos[1], "5", 0, "20x20");
                Click(order, "Btn_Save_Click");
                order.Close();
            }
        }

        /// <summary>The lines of TypeTwoLines' order show their 规格 (Dgvspec) on arg_form's grid.</summary>
        static void AssertSpecs(Form arg_form, string[] arg_pdnos)
        {
            Assert.Equal(new[] { arg_pdnos[0] + ":10x10", arg_pdnos[1] + ":20x20" }.OrderBy(x => x), Field<DataGridView>(arg_form, "MainList").Rows
                .Cast<DataGridViewRow>().Select(r => r.Cells["Dgvpdno"].FormattedValue + ":" + r.Cells["Dgvspec"].FormattedValue).OrderBy(x => x));
        }
    }
}
