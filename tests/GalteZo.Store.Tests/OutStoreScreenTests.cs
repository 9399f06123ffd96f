using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Store.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>Store.UI's out-store order list and out-store confirm, opened the way the main window opens screens.</summary>
    [Collection("server")]
    public partial class OutStoreScreenTests : IDisposable
    {
        const string UI = "GalteZo.Store.UI";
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
        public void OutOrderList_ModifyPickedOrder_LeavesTheStockUntilItGoesOut()
        {
            string pdno = StoreTestData.NewPdno();
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 10), "A-01-01");
            // S4919: the status on which OparateInStore books an order's stock
            long outid = Picked(pdno, 4, "S4919");
            SaveMemo(outid, "改到明天", 1);
            Assert.Equal("改到明天", new OparateOutStore().RetrieveRow(outid).Tables[0].Rows[0]["memo"].ToString());
            Assert.Equal(10.0, Convert.ToDouble(StoreTestData.StockSum(pdno)["qty"]));
        }

        /// <summary>The confirm, a line's quantity changed and closed unsaved, saved by the question's 是, keeps the work date, delivery person and driver typed in, stores the quantities' sum, the line's amount at its price (prc) and their sum, and takes what is typed off the stock; the confirm list's 一个月内 lists the order confirmed today.</summary>
        [Fact]
        public void OutAffirmList_Confirm_StoresWhatIsTypedAndTakesTheStock_AndIsListedWithinAMonth()
        {
            string pdno = StoreTestData.NewPdno();
            StoreTestData.Shelve(StoreTestData.SaveOrder(true, pdno, 10), "A-01-02");
            long outid = Picked(pdno, 4, "Invoice");
            StoreTestData.Exec("update wms_storedetail set prc=2.5, unitgrossweight=4 where storeid=@p0", outid);
            DateTime workday = DateTime.Today.AddDays(1);
            using (Form list = Open(UI, "FrmOutAffirmList"))
            {
                DataGridView grid = Field<DataGridView>(list, "MainList");
                BackgroundWorker work = Field<BackgroundWorker>(list, "MyWork");
                Pump(() => grid.DataSource != null && !work.IsBusy);
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["refid"].Value) == outid.ToString()).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Click(list, "Btn_Modify_Click");
                using (Form affirm = list.OwnedForms.Single())
                {
                    Call(affirm, "MainList_CellClick", Field<DataGridView>(affirm, "MainList"), new DataGridViewCellEventArgs(-1, 0));
                    Field<Control>(affirm, "safer").Text = "张三";
                    Field<Control>(affirm, "driver").Text = "王五";
                    Field<DateTimePicker>(affirm, "workdate").Value = workday;
                    affirm.ValidateChildren();
                    TypeCell(affirm, "Dgvqty", "3");
                    // closed unsaved, the save question answered 是; after the save, ShareData's key filter is a hidden string
                    // (a known limit) and throws, which the program reports
                    Reported(() => affirm.Close());
                }
                // 一个月内
                Click(list, "Rbt_Three_Click");
                Pump(() => !work.IsBusy);
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["refid"].Value) == outid.ToString());
                Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            }
            Assert.Equal(new[] { "有数据未保存，是否保存", "是否确认出库" }, messages);
            DataSet order = new OparateOutStore().RetrieveRow(outid);
            DataRow stored = order.Tables[0].Rows[0];
            Assert.Equal(3.0, Convert.ToDouble(stored["sumqty"]));
            Assert.Equal(7.5, Convert.ToDouble(order.Tables[1].Rows[0]["amt"]));
            Assert.Equal(7.5, Convert.ToDouble(stored["sumamt"]));
            Assert.Equal("APP", stored["outstatus"].ToString());
            Assert.Equal(workday, DateTime.Parse(stored["workdate"].ToString()));
            Assert.Equal("张三", stored["safer"].ToString());
            Assert.Equal("王五", stored["driver"].ToString());
            Assert.Equal(BaseOp.Username, stored["retriever"].ToString());
            Assert.Equal(7.0, Convert.ToDouble(StoreTestData.StockSum(pdno)["qty"]));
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

        /// <summary>The order found in FrmOutOrderList by its billno, opened with 修改, the memo typed and saved (saves times), closed.</summary>
        static void SaveMemo(long arg_outid, string arg_memo, int arg_saves)
        {
            using (Form list = Open(UI, "FrmOutOrderList"))
            {
                Query(list, " where billno='" + Billno(arg_outid) + "'");
                Click(list, "Btn_Modify_Click");
                using (Form order = list.OwnedForms.Single())
                {
                    order.Controls.Find("memo", true)[0].Text = arg_memo;
                    order.ValidateChildren();
                    for (int i = 0; i < arg_saves; i++)
                    {
                        Click(order, "Btn_Save_Click");
                    }
                    order.Close();
                }
            }
        }

        /// <summary>The bill number of a saved order.</summary>
        static string Billno(long arg_storeid)
        {
            return new OparateOutStore().RetrieveRow(arg_storeid).Tables[0].Rows[0]["billno"].ToString();
        }

        /// <summary>The text typed into the screen's search box and Enter.</summary>
        static void Search(Form arg_form, string arg_text)
        {
            Field<Control>(arg_form, "TxtSearch").Text = arg_text;
            Call(arg_form, "TxtSearch_KeyDown", arg_form, new KeyEventArgs(Keys.Return));
        }

        /// <summary>What an OK answer of the list's query dialog does: the background query, its rows once shown.</summary>
        static IEnumerable<DataRow> Query(Form arg_list, string arg_where)
        {
            // BeginWork does nothing while the list's first load runs: wait for it, then for the query's completion
            Pump(() => !Field<BackgroundWorker>(arg_list, "MyWork").IsBusy);
            Call(arg_list, "BeginWork", arg_where);
            return ((DataTable)Listed(arg_list).DataSource).Rows.Cast<DataRow>().Where(r => r["storeid"] != DBNull.Value);
        }

        /// <summary>The list's grid once its query is done: the worker ended, its completion bound the rows and then closed the wait window.</summary>
        static DataGridView Listed(Form arg_list)
        {
            DataGridView grid = Field<DataGridView>(arg_list, "MainList");
            BackgroundWorker work = Field<BackgroundWorker>(arg_list, "MyWork");
            Pump(() => !work.IsBusy && grid.DataSource != null && !Application.OpenForms.OfType<FrmMessage>().Any());
            return grid;
        }

        /// <summary>The products (pdno) of the lines the list shows once its query is done, its totals row left out.</summary>
        static string[] Products(Form arg_list)
        {
            return Shown(arg_list, "pdno");
        }

        /// <summary>The values of a column in the rows the list shows once its query is done, empty ones left out.</summary>
        static string[] Shown(Form arg_list, string arg_column)
        {
            return Listed(arg_list).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[arg_column].Value)).Where(p => p != "").ToArray();
        }

        /// <summary>The list's 查询 dialog T, its boxes filled (name, text, ...), then its 查询; gives the Products then listed.</summary>
        static string[] Queried<T>(Form arg_list, params string[] arg_boxes) where T : Form
        {
            Drive<T>(() => Click(arg_list, "Btn_Qry_Click"), dlg =>
            {
                for (int i = 0; i < arg_boxes.Length; i += 2)
                {
                    Field<Control>(dlg, arg_boxes[i]).Text = arg_boxes[i + 1];
                }
                Click(dlg, "Btn_Find_Click");
                return true;
            });
            return Products(arg_list);
        }

    }
}
