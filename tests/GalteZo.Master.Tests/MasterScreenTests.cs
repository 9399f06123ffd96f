/*
 * Opens the master-data screens by name, drives them through their private handlers and fields,
 * and checks the outcome through the logic classes or the lists the screens fill. Each instance
 * installs a Windows Forms synchronization context, collects handler exceptions into reported, and
 * starts a timer that presses the accept button of any open FrmMsg, so a handler that asks a
 * question does not block the test. Helpers insert rows straight into tables, make names unique
 * with a short Guid suffix, wait for a list's MyWork query before its grid is read, and select a
 * grid row as a click would.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Master.Tests
{
    /// <summary>
    /// The master-data screens opened as the main window opens them (Assembly.Load + GetType + constructor, Show),
    /// driven through their own handlers against the stand-in server. Message boxes are answered with their
    /// default button (是 / 确定); forms left open are closed at the end.
    /// </summary>
    [Collection("server")]
    public partial class MasterScreenTests : IDisposable
    {
        const string UI = "GalteZo.Master.UI";
        /// <summary>
        /// A Forms timer ticks on the UI thread, so it fires only while a modal FrmMsg or Pump is
        /// running the message loop.
        /// </summary>
        readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>Exceptions of event handlers, which the program's Application.ThreadException handler reports.</summary>
        readonly List<Exception> reported = new List<Exception>();

        public MasterScreenTests()
        {
            // As under Application.Run: the screens' BackgroundWorkers report back on this (the UI) thread, and
            // an exception in a handler is reported (Program.Main's handler) instead of ending the application.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // With a ThreadException handler attached, an exception in a handler lands in reported
            // instead of the default error dialog.
            Application.ThreadException += Reported;
            answer.Tick += delegate
            {
                // ToList copies the forms first, since answering closes a modal box and changes
                // OpenForms; boxes already answered are skipped.
                foreach (FrmMsg msg in Application.OpenForms.OfType<FrmMsg>().Where(f => f.Visible && f.DialogResult == DialogResult.None).ToList())
                {
                    // Setting DialogResult ends the box's ShowDialog with its default answer.
                    msg.DialogResult = ((Button)msg.AcceptButton).DialogResult;
                }
            };
            answer.Start();
        }

        void Reported(object sender, ThreadExceptionEventArgs e)
        {
            reported.Add(e.Exception);
        }

        public void Dispose()
        {
            // The event is static, so without this the instance would stay subscribed and collect
            // later tests' exceptions.
            Application.ThreadException -= Reported;
            answer.Dispose();
            // ToList again, because disposing a form removes it from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
        }

        /// <summary>Waits until the screen's background query has ended (no wait window left) and gives its grid.</summary>
        static DataGridView Listed(Form form)
        {
            BackgroundWorker work = Field<BackgroundWorker>(form, "MyWork");
            // The wait window FrmMessage is waited out too, as it can still be open after the
            // worker stops.
            Pump(() => !work.IsBusy && !Application.OpenForms.OfType<FrmMessage>().Any());
            return Field<DataGridView>(form, "MainList");
        }

        /// <summary>Makes the grid row holding key = id the current row, as a click on it does, and gives it.</summary>
        static DataGridViewRow Select(DataGridView grid, string key, object id)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[key].Value.ToString() == id.ToString());
            // Setting CurrentCell moves the current row; the first visible column is used because
            // a hidden cell cannot become current.
            grid.CurrentCell = row.Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            return row;
        }

        /// <summary>Stores one row in a table through the server (the test's own input).</summary>
        static void Insert(string table, string key, params object[] pairs)
        {
            // The condition matches nothing, giving the table's columns with no rows.
            DataTable t = BaseOp.GetDt("select * from " + table + " where 1 = 0");
            DataRow row = t.NewRow();
            // pairs alternate column name and value, so an odd count throws at pairs[i + 1].
            for (int i = 0; i < pairs.Length; i += 2)
            {
                row[(string)pairs[i]] = pairs[i + 1];
            }
            t.Rows.Add(row);
            new CallCommonService().SaveTables(new[] { t }, new[] { table }, new[] { key });
        }

        static string Unique(string prefix)
        {
            // Eight hex digits of a new Guid keep names distinct across tests and runs on the
            // shared server.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void Supplier_ApprovedAndStopped_ShowsTheStatesTheCustomerAuditListKnows()
        {
            string name = Unique("远东");
            long csid = MasterJobTests.NewCustomer(new OparateClient(), name);
            using (Form list = Open(UI, "FrmExternalsupplierList"))
            {
                Field<Control>(list, "TxtSearch").Text = name;
                // Return in the search box runs the query with the typed name.
                Click(list, "TxtSearch_KeyDown", new KeyEventArgs(Keys.Return));
                Listed(list);
                Select(Field<DataGridView>(list, "MainList"), "csid", csid);
                // The two handlers set the selected supplier's audit state and its isUse flag; any
                // confirmation box is answered by the timer.
                Click(list, "Btn_Cash_Click");
                Click(list, "Btn_Stop_ButtonClick");
            }
            using (Form audit = Open(UI, "FrmCsAuditList"))
            {
                // The audit list must show both states just set.
                DataRow row = MasterJobTests.Find((DataTable)Listed(audit).DataSource, "csid", csid);
                Assert.Equal("终", row["Auditing"]);
                Assert.Equal("N", row["isUse"]);
            }
        }

        [Fact]
        public void Customer_NewContact_IsSaved()
        {
            long csid = MasterJobTests.NewCustomer(new OparateClient(), Unique("华东"));
            using (Form audit = Open(UI, "FrmCsAuditList"))
            {
                Listed(audit);
                Select(Field<DataGridView>(audit, "MainList"), "csid", csid);
                // Btn_Modify_Click opens FrmCs for the current row, which is then found among the
                // open forms.
                Click(audit, "Btn_Modify_Click");
                // FrmCs's Load stops at its pick lists (BaseOp.CodeView: a hidden filter); the window stays open.
                using (Form cs = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FrmCs"))
                {
                    Click(cs, "Btn_New_Click");
                    DataGridView contacts = Field<DataGridView>(cs, "MainList");
                    // Btn_New_Click added a contact row and made it current, so the name goes into
                    // that row's Dgvlink cell.
                    contacts["Dgvlink", contacts.CurrentCell.RowIndex].Value = "赵六";
                    Click(cs, "Btn_Save_Click");
                }
            }
            DataTable links = new OparateClient().RetrieveCs(csid).Tables[1];
            // Both the contact NewCustomer saved and the new one must be stored; sorting makes the
            // check independent of order.
            Assert.Equal(new[] { "王五", "赵六" }, links.Rows.Cast<DataRow>().Select(r => r["LINKER"].ToString()).OrderBy(s => s).ToArray());
        }

        [Fact]
        public void ComeUnitList_ListsTheComeUnits()
        {
            string name = Unique("往来");
            // GetTableId gives the next ComeUnit key, so the row can be found by id.
            long id = BaseOp.GetTableId("ComeUnit");
            Insert("ComeUnit", "ComeunitID", "ComeunitID", id, "name", name, "Csaccountno", "6222-01", "isUse", "启用");
            using (Form list = Open(UI, "FrmComeUnitList"))
            {
                DataRow row = MasterJobTests.Find((DataTable)Listed(list).DataSource, "ComeunitID", id);
                Assert.Equal(name, row["name"]);
                Assert.Equal("6222-01", row["Csaccountno"]);
            }
        }

        [Fact]
        public void ProductList_SearchedByNumber_ShowsThatProduct()
        {
            string pdno = Unique("PN-");
            long pdid = BaseOp.GetTableId("pdinfo");
            Insert("pdinfo", "pdid", "pdid", pdid, "orgid", BaseOp.Orgid, "pdno", pdno, "pdname", "轴承", "Auditing", "0", "isdel", 0);
            // A second product with another number shows the search filters instead of listing
            // everything.
            Insert("pdinfo", "pdid", "pdid", BaseOp.GetTableId("pdinfo"), "orgid", BaseOp.Orgid, "pdno", Unique("PX-"), "pdname", "齿轮", "Auditing", "0", "isdel", 0);
            using (Form list = Open(UI, "FrmPdAuditList"))
            {
                // The opening query is waited out before the search starts a new one on the same
                // worker.
                Listed(list);
                Field<Control>(list, "TxtSearch").Text = pdno;
                Click(list, "TxtSearch_KeyDown", new KeyEventArgs(Keys.Return));
                DataTable found = (DataTable)Listed(list).DataSource;
                Assert.Equal(pdid, Convert.ToInt64(found.Rows.Cast<DataRow>().Single()["pdid"]));
            }
        }

        [Fact]
        public void SealStock_NewBill_ShowsTheQuantityAndKeeper()
        {
            using (Form frm = Open(UI, "FrmSealStock", 7))
            {
                // The 7 given to Open is shown as the quantity, and the logged-in user as keeper.
                Assert.Equal("7", Field<Control>(frm, "qty").Text);
                Assert.Equal(BaseOp.Username, Field<Control>(frm, "keeper").Text);
            }
        }

        [Fact]
        public void PlatformInterface_ShowsTheOrganisationsLogin()
        {
            // One login row for the organisation, keyed by Orgid.
            Insert("t_Business_UserNetMsg", "Orgid", "Orgid", BaseOp.Orgid, "NetUrl", "127.0.0.1:8081", "UserName", "proxy01", "UserPwd", "pw", "State", 0);
            using (Form frm = Open(UI, "FrmPingTaiJk"))
            {
                Assert.Equal("proxy01", Field<Control>(frm, "userName").Text);
                Assert.Equal("127.0.0.1:8081", Field<Control>(frm, "Neturl").Text);
            }
        }

        [Fact]
        public void ProductImportSettings_ReadColumns_GivesEachFieldAnId()
        {
            using (Form frm = Open(UI, "FrmSetImportPd"))
            {
                Click(frm, "Btn_ReadCol_Click");
                DataTable fields = Field<DataTable>(frm, "Mytable");
                Assert.Equal("入库日期", fields.Rows[0]["stname"]);
                long[] ids = fields.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ImportPdID"])).ToArray();
                // The ids must be consecutive, starting at the first: e.g. 41, 42, 43.
                Assert.Equal(Enumerable.Range(0, ids.Length).Select(i => ids[0] + i).ToArray(), ids);
            }
        }

        /// <summary>An address book of customer cs_idn with one pick-up/unload line, saved through OparateAddress.</summary>
        static long NewAddress(string csidn, string thjc, string thaddress, string auditing)
        {
            OparateAddress logic = new OparateAddress();
            DataSet set = logic.AddRow();
            DataRow head = set.Tables[0].Rows[0];
            head["cs_idn"] = csidn;
            head["csname"] = "华南贸易";
            head["Auditing"] = auditing;
            DataRow line = set.Tables[2].NewRow();
            line["AddressXid"] = BaseOp.GetTableId("addressx");
            line["AddressMID"] = head["AddressMID"];
            line["ThJc"] = thjc;
            line["ThAddress"] = thaddress;
            set.Tables[2].Rows.Add(line);
            // SaveData returns 2: the head and its single line.
            Assert.Equal(2, logic.SaveData(set));
            return Convert.ToInt64(head["AddressMID"]);
        }

        [Fact]
        public void DeliveryAddress_OpensForEditing()
        {
            long id = NewAddress(Unique("CS"), "北仓", "天津港东路1号", "通过");
            using (Form frm = Open(UI, "FrmDeliveryAddressEdit", id, new DataTable()))
            {
                // No handler may have reported an exception while the screen loaded.
                Assert.Empty(reported);
                Assert.Equal("天津港东路1号", Field<Control>(frm, "ThAddress").Text);
                // Save stays enabled for a book in the 通过 state.
                Assert.True(Field<Control>(frm, "Btn_Save").Enabled);
            }
        }

        [Fact]
        public void DeliveryAddress_ClosedWithYes_WhoseSaveIsRefused_StaysOpen()
        {
            long id = NewAddress(Unique("CS"), "北仓", "天津港东路1号", "通过");
            using (Form frm = Open(UI, "FrmDeliveryAddressEdit", id, new DataTable()))
            {
                // The customer emptied: 保存 refuses it (请输入客户代码!).
                Field<Control>(frm, "csname").Text = "";
                // Both the box and the bound row are emptied, so the save sees no customer
                // whichever it reads.
                Field<DataSet>(frm, "MySet").Tables[0].Rows[0]["csname"] = "";
                // Closing asks whether to save; the timer answers yes, the save is refused, and
                // the close is cancelled.
                frm.Close();
                Assert.False(frm.IsDisposed);
                Assert.True(frm.Visible);
            }
            // The stored book keeps its customer name, so nothing was written.
            Assert.Equal("华南贸易", new OparateAddress().RetrieveRow(id).Tables[0].Rows[0]["csname"]);
        }

        [Fact]
        public void DeliveryDetail_ShowsTheCustomersLine()
        {
            string csidn = Unique("CS");
            NewAddress(csidn, "南仓", "广州黄埔港2号", "0");
            using (Form frm = Open(UI, "FrmDeliveryDetail", csidn, "南仓"))
            {
                // The screen finds the line by owner code and line name and shows its address.
                Assert.Equal("广州黄埔港2号", Field<Control>(frm, "ThAddress").Text);
            }
        }
    }
}
