/*
 * Runs each settings job through its own Logic or UI class against the server. Logic classes hand
 * out new rows through InsertRow or AddRow with their keys already filled in. The tests set a few
 * columns, write the rows with Store, and then use the same Logic object to list, audit, mark as
 * default or delete them. Screen tests set a form's controls, run its OK handler, and open a fresh
 * form to read the values back. NewImport and Store are also used by SettingRuleTests.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Setting.Logic;
using GalteZo.Setting.UI;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Setting.Tests
{
    /// <summary>
    /// One test a job, through the part's own classes against the stand-in server. The Logic
    /// classes' SaveData/SavData go through BaseOp.SaveSql, whose SQL is made of hidden strings (a
    /// known limit), so the rows they build are stored here with the parameterised
    /// CallCommonService.SaveTables before the Logic lists, audits, flags and deletes them.
    /// </summary>
    [Collection("server")]
    public class SettingJobTests
    {
        /// <summary>
        /// Writes the table under the given database table name, keyed on the given column.
        /// AcceptChanges then resets every row to Unchanged, so the table matches what was stored.
        /// </summary>
        internal static void Store(DataTable table, string name, string key)
        {
            new CallCommonService().SaveTables(new[] { table }, new[] { name }, new[] { key });
            table.AcceptChanges();
        }

        [Fact]
        public void DefaultData_IsSavedAndReadBack()
        {
            using (FrmDefaultData frm = new FrmDefaultData())
            {
                frm.Show();
                Field<TextBox>(frm, "MarkNo").Text = "N/M";
                Field<ComboBox>(frm, "port").Text = "2200";
                // Runs the controls' Validating events before OK, as leaving the fields would.
                frm.ValidateChildren();
                Click(frm, "Btn_Ok_Click");
            }
            // A second, fresh form must load the saved mark and port.
            using (FrmDefaultData frm = new FrmDefaultData())
            {
                frm.Show();
                Assert.Equal("N/M", Field<TextBox>(frm, "MarkNo").Text);
                Assert.Equal("2200", Field<ComboBox>(frm, "port").Text);
            }
        }

        [Fact]
        public void EmployeeMove_IsRecordedListedAndAudited()
        {
            OparateEmpMove logic = new OparateEmpMove();
            // The first row already carries a new MovID, which is read before storing so the row
            // can be found again in the list.
            DataSet set = logic.InsertRow();
            DataRow row = set.Tables[0].Rows[0];
            long id = Convert.ToInt64(row["MovID"]);
            row["EmpID"] = 1;
            row["OldDep"] = 1;
            row["NewDep"] = 2;
            row["Reason"] = "轮岗";
            row["isdel"] = "";
            Store(set.Tables[0], "MovMaster", "MovID");

            // The list is filtered on isdel and the row is picked by MovID. EmpID 1 must come back
            // with EmpCode E001, and a new move has RecStatus N.
            DataRow listed = logic.RetrieveList("isdel='' order by empid").Rows.Cast<DataRow>()
                .Single(r => r["MovID"].ToString() == id.ToString());
            Assert.Equal("E001", listed["EmpCode"]);
            Assert.Equal("N", listed["RecStatus"]);
            Assert.Equal("轮岗", listed["Reason"]);

            // Audit returns a positive count when it changed the row, after which RecStatus reads
            // C.
            Assert.True(logic.Audit(id.ToString()) > 0);
            Assert.Equal("C", logic.RetrieveRow(id).Tables[0].Rows[0]["RecStatus"]);
        }

        [Fact]
        public void SystemLog_IsFetchedFromTheServer()
        {
            string text = "2024-01-15 10:00 admin 登录";
            string local = Path.GetTempFileName();
            // The text is written as UTF-8, then compressed and unpacked by the file service as
            // Out.log under Out; Decompress must return 1. Btn_OpenLog_Click must then show
            // exactly that text.
            File.WriteAllText(local, text, Encoding.UTF8);
            CallFileManageService files = new CallFileManageService();
            Assert.Equal(1, files.Decompress(files.Compress(local), "Out", "Out.log"));

            using (FrmSysLog frm = new FrmSysLog())
            {
                Click(frm, "Btn_OpenLog_Click");
                Assert.Equal(text, Field<Control>(frm, "txtLog").Text);
            }
        }

        [Fact]
        public void ExportSetting_IsStoredListedWithItsDefaultFlagAndDeleted()
        {
            OparateExport logic = new OparateExport();
            DataSet set = logic.AddRow();
            long id = Convert.ToInt64(set.Tables[0].Rows[0]["BAYEXPORTID"]);
            set.Tables[0].Rows[0]["CustomerName"] = "示例客户";
            Store(set.Tables[0], "BAYEXPORT_T", "BAYEXPORTID");

            // A row stored with only its key and CustomerName lists with BilDefFlag 默认.
            DataRow listed = logic.RetrieveList(" where B.BAYEXPORTID=" + id).Rows.Cast<DataRow>().Single();
            Assert.Equal("默认", listed["BilDefFlag"]);
            Assert.Equal("示例客户", logic.RetrieveRow(id).Tables[0].Rows[0]["CustomerName"]);

            // DelBill must report a positive count, and the same list query then returns nothing.
            Assert.True(logic.DelBill(id) > 0);
            Assert.Empty(logic.RetrieveList(" where B.BAYEXPORTID=" + id).Rows);
        }

        [Fact]
        public void ImportSetting_IsStoredMadeDefaultAndDeleted()
        {
            OparateImport logic = new OparateImport();
            long id = NewImport(logic, 1);

            // Setdef for store type "1" and company 1 makes this import the default. The list
            // shows importid under zzc_1 and ifcheck 1.
            Assert.True(logic.Setdef("1", 1, id) > 0);
            DataRow listed = logic.RetrieveList(" where a.importid=" + id).Rows.Cast<DataRow>().Single();
            Assert.Equal(id, Convert.ToInt64(listed["zzc_1"]));
            Assert.Equal("1", listed["ifcheck"].ToString());

            Assert.True(logic.DelBill(id) > 0);
            Assert.Empty(logic.RetrieveList(" where a.importid=" + id).Rows);
        }

        /// <summary>AddRow's header keyed by zzc_1 (the list's alias of importid), stored for company 1.</summary>
        internal static long NewImport(OparateImport logic, int storetype)
        {
            // AddRow's table names the key zzc_1, so it is renamed to importid for Store to key
            // on. zjgsid does not exist in that table, so it is added and set to 1.
            DataTable head = logic.AddRow().Tables[0];
            head.Columns["zzc_1"].ColumnName = "importid";
            head.Columns.Add("zjgsid", typeof(long));
            head.Rows[0]["zjgsid"] = 1;
            head.Rows[0]["storetype"] = storetype;
            Store(head, "import", "importid");
            return Convert.ToInt64(head.Rows[0]["importid"]);
        }
    }
}
