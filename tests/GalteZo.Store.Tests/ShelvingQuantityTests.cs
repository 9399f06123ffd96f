using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>Store.UI's receipt (FrmReiStoreList -> FrmReiStore) and the shelving of what it took in (FrmInShelvesList -> FrmInShelves).</summary>
    public partial class OutStoreScreenTests
    {
        /// <summary>A line notified as 6 and received as 5 opens in FrmInShelves with 应数量 and 上架数量 5; the shelving stores opqty 5.</summary>
        [Fact]
        public void InShelves_ReceivedLine_ExpectsAndShelvesTheReceivedQuantity()
        {
            // the warehouses the login reads (FrmLogin), against which the bin is checked
            GetBaseData.Getwhs();
            long id = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 6);
            string where = " where billno='" + new OparateInStore().RetrieveRow(id).Tables[0].Rows[0]["billno"] + "'";
            using (Form list = Open(UI, "FrmReiStoreList")) Receive(list, where, lines => { }, "5");
            using (Form list = Open(UI, "FrmInShelvesList"))
            {
                Query(list, where);
                Click(list, "Btn_Modify_Click");
                using (Form shelf = list.OwnedForms.Single())
                {
                    DataGridView lines = Field<DataGridView>(shelf, "MainList");
                    Assert.Equal(5.0, Convert.ToDouble(lines["Dgvqty", 0].Value));
                    Assert.Equal(5.0, Convert.ToDouble(lines["Dgvopqty", 0].Value));
                    Field<Control>(shelf, "oparater").Text = "张三";
                    shelf.ValidateChildren();
                    TypeCell(shelf, "Dgvplaceno", "A-01-01");
                    Record.Exception(() => Click(shelf, "Btn_Save_Click"));
                    shelf.Close();
                }
            }
            Assert.Equal(5.0, Convert.ToDouble(new OparateInStore().RetrieveRow(id).Tables[1].Rows[0]["opqty"]));
        }

        /// <summary>The receipt opened by 修改 from its list in a tab of the main window (as FrmMain's Addtab hosts it) lies on the screen, its date box too.</summary>
        [Fact]
        public void Receipt_OpenedFromItsListInATab_LiesOnTheScreen()
        {
            long id = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 6);
            using (Form main = new Form { StartPosition = FormStartPosition.Manual, Location = Point.Empty, Size = new Size(1280, 700) })
            using (Form list = (Form)Activator.CreateInstance(Assembly.Load(UI).GetType(UI + ".FrmReiStoreList")))
            {
                TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                TabPage page = new TabPage();
                tabs.TabPages.Add(page);
                main.Controls.Add(tabs);
                main.Show();
                main.AddOwnedForm(list);
                list.TopLevel = false;
                page.Controls.Add(list);
                list.Dock = DockStyle.Fill;
                list.Show();
                Query(list, " where billno='" + new OparateInStore().RetrieveRow(id).Tables[0].Rows[0]["billno"] + "'");
                Click(list, "Btn_Modify_Click");
                using (Form receipt = list.OwnedForms.Single())
                {
                    Pump(() => receipt.Visible);
                    Control date = Field<Control>(receipt, "indate");
                    Rectangle area = Screen.GetWorkingArea(receipt), shown = date.RectangleToScreen(date.ClientRectangle);
                    Assert.True(area.Contains(receipt.Bounds) && area.Contains(shown), receipt.Bounds + " date " + shown + " screen " + area);
                    Reported(() => receipt.Close());
                }
            }
        }

        /// <summary>
        /// The receipt of the list's order (where) opened by 修改, its lines given to shown, then received: its header filled,
        /// the quantities typed into its lines in turn, and closed unsaved, the save question answered 是.
        /// </summary>
        static void Receive(Form list, string where, Action<DataGridView> shown, params string[] qtys)
        {
            Query(list, where);
            Click(list, "Btn_Modify_Click");
            using (Form receipt = list.OwnedForms.Single())
            {
                shown(Field<DataGridView>(receipt, "MainList"));
                Field<Control>(receipt, "safer").Text = "张三";
                Field<Control>(receipt, "retriever").Text = "李四";
                Field<Control>(receipt, "indate").Text = DateTime.Today.ToString("yyyy-MM-dd");
                receipt.ValidateChildren();
                for (int i = 0; i < qtys.Length; i++) TypeCell(receipt, "Dgvqty", qtys[i], i);
                // after the save, ShareData's key filter is a hidden string (a known limit) and throws, which the program reports
                Reported(() => receipt.Close());
            }
        }

        /// <summary>The line's (the first by default) cell of the column typed into, then the click on 保存 takes the focus.</summary>
        static void TypeCell(Form arg_form, string arg_column, string arg_text, int arg_row = 0)
        {
            DataGridView grid = Field<DataGridView>(arg_form, "MainList");
            grid.Focus();
            grid.CurrentCell = grid[arg_column, arg_row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = arg_text;
            Field<Control>(arg_form, "Btn_Save").Focus();
        }
    }
}
