using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Store.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>Store.UI's order screens (FrmNewInstore / FrmNewOutstore) with their goods lines typed into the grid.</summary>
    public partial class OutStoreScreenTests
    {
        /// <summary>A new order made from an order list is an order of that list's kind (CK out-store, RK in-store) and is listed there; a click on its row header does nothing.</summary>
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
                // a click on the row's header (column index -1) does nothing
                Call(list, "MainList_CellClick", Listed(list), new DataGridViewCellEventArgs(-1, 0));
            }
        }

        /// <summary>
        /// FrmInOrderList's 新增: its 保存 and 关闭 lie inside the window; three goods lines typed one under another are stored as typed
        /// (not the blank line below them); once posted, the order opened with 修改 shows them and no blank line.
        /// </summary>
        [Fact]
        public void NewInOrder_StoresTheThreeLinesTyped_ItsButtonsInTheWindow()
        {
            string orderno = StoreTestData.NewPdno();
            string[] lines = { StoreTestData.NewPdno() + " 10x10 3", StoreTestData.NewPdno() + " 20x20 5", StoreTestData.NewPdno() + " 30x30 7" };
            long id;
            using (Form list = Open(UI, "FrmInOrderList"))
            {
                Click(list, "Btn_New_Click");
                using (Form order = list.OwnedForms.Single())
                {
                    foreach (Control button in new[] { Field<Control>(order, "Btn_Save"), Field<Control>(order, "Btn_Close") })
                    {
                        Assert.True(order.ClientRectangle.Contains(order.RectangleToClient(button.RectangleToScreen(button.ClientRectangle))), button.Text + " lies outside the window");
                        Assert.Same(button, SeenAt(order, button));
                    }
                    TypeHead(order, orderno);
                    foreach (string[] line in lines.Select(l => l.Split(' ')))
                    {
                        TypeLine(order, line[0], line[2], line[1]);
                    }
                    Field<Button>(order, "Btn_Save").PerformClick();
                    id = Convert.ToInt64(Field<DataSet>(order, "MySet").Tables[0].Rows[0]["storeid"]);
                    order.Close();
                }
                Assert.Equal(lines, new OparateInStore().RetrieveRow(id).Tables[1].Rows.Cast<DataRow>()
                    .Select(r => r["pdno"] + " " + r["spec"] + " " + Convert.ToDouble(r["informqty"])));
                new OparateInStore().SubmitData(id);
                Query(list, " where orderno='" + orderno + "'");
                Click(list, "Btn_Modify_Click");
                using (Form order = list.OwnedForms.Single())
                {
                    DataGridView grid = Field<DataGridView>(order, "MainList");
                    Assert.Equal(lines, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pdno"].Value + " " + r.Cells["spec"].Value + " " + Convert.ToDouble(r.Cells["informqty"].Value)));
                    order.Close();
                }
            }
        }

        /// <summary>A new order with a goods line typed, closed unsaved, 是 to the save question while its customer is empty, stays open with the line; the head filled in, the next close's 是 stores the line.</summary>
        [Fact]
        public void NewOrder_ClosedUnsavedWithoutItsCustomer_StaysOpen_AndKeepsItsLine()
        {
            string orderno = StoreTestData.NewPdno(), pdno = StoreTestData.NewPdno();
            using (Form list = Open(UI, "FrmInOrderList"))
            {
                Click(list, "Btn_New_Click");
                using (Form order = list.OwnedForms.Single())
                {
                    TypeLine(order, pdno, "4");
                    order.Close();
                    Assert.Contains("请输入客户!", messages);
                    Assert.True(order.Visible);
                    TypeHead(order, orderno);
                    order.Close();
                }
                long id = Convert.ToInt64(Query(list, " where orderno='" + orderno + "'").Single()["storeid"]);
                Assert.Equal(new[] { pdno }, new OparateInStore().RetrieveRow(id).Tables[1].Rows.Cast<DataRow>().Select(r => r["pdno"].ToString()));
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
        /// A goods line as a user types it: a click in the grid's last row (the blank line) under 货品代码, the code typed,
        /// (Tab to 规格, the spec typed, when one is given,) Tab to 通知数量, the quantity typed, then the click on 保存 takes the focus.
        /// </summary>
        static void TypeLine(Form arg_order, string arg_pdno, string arg_qty, string arg_spec = null)
        {
            DataGridView grid = Field<DataGridView>(arg_order, "MainList");
            grid.Focus();
            int row = grid.Rows.Count - 1;
            foreach (string[] typed in new[] { new[] { "pdno", arg_pdno }, new[] { "spec", arg_spec }, new[] { "informqty", arg_qty } }.Where(c => c[1] != null))
            {
                grid.CurrentCell = grid[typed[0], row];
                grid.BeginEdit(true);
                grid.EditingControl.Text = typed[1];
                grid.EndEdit();
            }
            Field<Control>(arg_order, "Btn_Save").Focus();
        }

        /// <summary>A new order (the list's 新增) typed with two lines, of 规格 10x10 and 20x20, and saved.</summary>
        static void TypeTwoLines(Form arg_list, string arg_orderno, string[] arg_pdnos)
        {
            Click(arg_list, "Btn_New_Click");
            using (Form order = arg_list.OwnedForms.Last())
            {
                TypeHead(order, arg_orderno);
                TypeLine(order, arg_pdnos[0], "3", "10x10");
                TypeLine(order, arg_pdnos[1], "5", "20x20");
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
