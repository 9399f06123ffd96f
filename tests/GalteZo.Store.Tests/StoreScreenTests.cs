using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GalteZo.Store.Tests
{
    /// <summary>Store.UI's in-store order list, created the way the main window creates screens (Assembly.Load + GetType).</summary>
    [Collection("server")]
    public class StoreScreenTests
    {
        [Fact]
        public void InOrderList_QueriedByBillNo_ShowsTheSavedInStoreOrder()
        {
            long id = StoreTestData.SaveOrder(true, StoreTestData.NewPdno(), 3);
            string billno = new GalteZo.Store.Logic.OparateInStore().RetrieveRow(id).Tables[0].Rows[0]["billno"].ToString();

            Assembly ui = Assembly.Load("GalteZo.Store.UI");
            Type type = ui.GetType("GalteZo.Store.UI.FrmInOrderList");
            using (Form frm = (Form)type.InvokeMember("", BindingFlags.CreateInstance, null, null, null))
            {
                frm.Show();
                // the query dialog the 查询 button opens (FrmInstoreQry): the bill number typed in, 查询 pressed
                Type qryType = ui.GetType("GalteZo.Store.UI.FrmInstoreQry");
                string where;
                using (Form qry = (Form)Activator.CreateInstance(qryType, ""))
                {
                    qry.Controls.Find("billno", true)[0].Text = billno;
                    qryType.BaseType.GetMethod("Btn_Find_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(qry, new object[] { qry, EventArgs.Empty });
                    Assert.Equal(DialogResult.OK, qry.DialogResult);
                    where = (string)qryType.GetField("StrWhere").GetValue(qry);
                }
                // what Btn_Qry_Click does with an OK answer: the list's background query
                type.GetMethod("BeginWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { where });

                DataGridView list = (DataGridView)type.GetField("MainList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                DateTime until = DateTime.Now.AddSeconds(20);
                while (list.DataSource == null && DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                // the order found, then the sum row the screen adds
                DataTable shown = (DataTable)list.DataSource;
                Assert.NotNull(shown);
                Assert.Equal(id, Convert.ToInt64(shown.Rows.Cast<DataRow>().Single(r => r["storeid"] != DBNull.Value)["storeid"]));
            }
        }
    }
}
