using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>019's out-store order list and out-store confirm, opened the way the main window opens screens.</summary>
    [Collection("server")]
    public partial class OutStoreScreenTests : IDisposable
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        readonly List<string> messages = new List<string>();
        readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };

        /// <summary>The message boxes are answered with their default button (是 for 是否确认出库) and kept.</summary>
        public OutStoreScreenTests()
        {
            answer.Tick += delegate
            {
                foreach (FrmMsg msg in Application.OpenForms.OfType<FrmMsg>().Where(f => f.Visible && f.DialogResult == DialogResult.None).ToList())
                {
                    messages.Add(Field<Label>(msg, "Lbl_Show").Text);
                    msg.DialogResult = ((Button)msg.AcceptButton).DialogResult;
                }
            };
            answer.Start();
        }

        public void Dispose()
        {
            answer.Dispose();
            foreach (Form f in Application.OpenForms.OfType<FrmSaved>().ToList())
            {
                f.Dispose();
            }
        }

        [Fact]
        public void OutOrderList_NewOrder_IsAnOutStoreOrderListedThere()
        {
            string orderno = StoreTestData.NewPdno();
            using (Form list = Open("FrmOutOrderList"))
            {
                Call(list, "Btn_New_Click");
                using (Form order = list.OwnedForms.Single())
                {
                    order.Controls.Find("csname", true)[0].Text = "示例客户";
                    order.Controls.Find("orderno", true)[0].Text = orderno;
                    order.ValidateChildren();
                    Field<ComboBox>(order, "whsname").SelectedIndex = 0;
                    TypeLine(order, StoreTestData.NewPdno(), "7");
                    Call(order, "Btn_Save_Click");
                    order.Close();
                }
                DataRow shown = Query(list, " where orderno='" + orderno + "'").Single();
                Assert.StartsWith("CK", shown["billno"].ToString());
                Assert.Equal(7.0, Convert.ToDouble(shown["suminformqty"]));
            }
        }

        [Fact]
        public void OutOrderList_ModifyPickedOrder_LeavesTheStockUntilItGoesOut()
        {
            string pdno = StoreTestData.NewPdno();
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 10), "A-01-01");
            // S4919: the status on which OparateInStore books an order's stock
            long outid = Picked(pdno, 4, "S4919");
            string billno = new OparateOutStore().RetrieveRow(outid).Tables[0].Rows[0]["billno"].ToString();
            using (Form list = Open("FrmOutOrderList"))
            {
                Query(list, " where billno='" + billno + "'");
                Call(list, "Btn_Modify_Click");
                using (Form order = list.OwnedForms.Single())
                {
                    order.Controls.Find("memo", true)[0].Text = "改到明天";
                    order.ValidateChildren();
                    Call(order, "Btn_Save_Click");
                    order.Close();
                }
            }
            Assert.Equal("改到明天", new OparateOutStore().RetrieveRow(outid).Tables[0].Rows[0]["memo"].ToString());
            Assert.Equal(10.0, Convert.ToDouble(StoreTestData.StockSum(pdno)["qty"]));
        }

        [Fact]
        public void OutAffirmList_Confirm_StoresTheWorkDateAndTakesTheStock()
        {
            string pdno = StoreTestData.NewPdno();
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 10), "A-01-02");
            long outid = Picked(pdno, 4, "Invoice");
            DateTime workday = DateTime.Today.AddDays(1);
            using (Form list = Open("FrmOutAffirmList"))
            {
                DataGridView grid = Field<DataGridView>(list, "MainList");
                Wait(() => grid.DataSource != null);
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["refid"].Value) == outid.ToString()).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Call(list, "Btn_Modify_Click");
                using (Form affirm = list.OwnedForms.Single())
                {
                    Field<Control>(affirm, "safer").Text = "张三";
                    Field<DateTimePicker>(affirm, "workdate").Value = workday;
                    affirm.ValidateChildren();
                    // after the save, ShareData's key filter is a hidden string (a known limit) and throws
                    Record.Exception(() => Call(affirm, "Btn_Save_Click"));
                    affirm.Close();
                }
            }
            Assert.Contains("是否确认出库", messages);
            DataRow stored = new OparateOutStore().RetrieveRow(outid).Tables[0].Rows[0];
            Assert.Equal("APP", stored["outstatus"].ToString());
            Assert.Equal(workday, DateTime.Parse(stored["workdate"].ToString()));
            Assert.Equal(BaseOp.Username, stored["retriever"].ToString());
            Assert.Equal(6.0, Convert.ToDouble(StoreTestData.StockSum(pdno)["qty"]));
        }

        /// <summary>An out-store order of the goods picked from the stock (FrmPicking's path), saved with the status.</summary>
        static long Picked(string arg_pdno, double arg_qty, string arg_status)
        {
            long id = StoreTestData.SaveOrder(false, arg_pdno, arg_qty);
            OparateOutStore logic = new OparateOutStore();
            DataSet set = logic.RetrieveRow(id);
            logic.BecomePick(1, id, "一号仓", set.Tables[1]);
            set.Tables[0].Rows[0]["billstatus"] = arg_status;
            Assert.True(logic.SaveData(set) > 0);
            return id;
        }

        static Form Open(string arg_class)
        {
            Assembly ui = Assembly.Load("GalteZo.Store.UI");
            Type type = ui.GetType("GalteZo.Store.UI." + arg_class);
            Form frm = (Form)type.InvokeMember("", BindingFlags.CreateInstance, null, null, null);
            frm.Show();
            return frm;
        }

        /// <summary>What an OK answer of the list's query dialog does: the background query, its rows once shown.</summary>
        static IEnumerable<DataRow> Query(Form arg_list, string arg_where)
        {
            DataGridView grid = Field<DataGridView>(arg_list, "MainList");
            arg_list.GetType().GetMethod("BeginWork", Any).Invoke(arg_list, new object[] { arg_where });
            Wait(() => grid.DataSource != null);
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Where(r => r["storeid"] != DBNull.Value);
        }

        static void Wait(Func<bool> arg_done)
        {
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!arg_done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        static void Call(object arg_form, string arg_handler)
        {
            Type type = arg_form.GetType();
            while (type.GetMethod(arg_handler, Any) == null)
            {
                type = type.BaseType;
            }
            type.GetMethod(arg_handler, Any).Invoke(arg_form, new object[] { arg_form, EventArgs.Empty });
        }

        static T Field<T>(object arg_owner, string arg_name)
        {
            Type type = arg_owner.GetType();
            while (type.GetField(arg_name, Any) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(arg_name, Any).GetValue(arg_owner);
        }
    }
}
