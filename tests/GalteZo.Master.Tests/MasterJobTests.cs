/*
 * Runs each master-data job end to end through the logic classes and the screens' public methods,
 * then reads the stored rows back from the server to check them. Find and NewCustomer are shared
 * with the rule and screen tests: NewCustomer saves a customer with one contact through
 * Partners.Save and returns its csid, and Find picks one row by key, comparing values as strings.
 * The import test writes a real workbook to the temp folder for the customer dialog, and builds a
 * product import table by hand for the review screen.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Aspose.Cells;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using GalteZo.Master.UI;
using GalteZo.Tests.Shared;
using Xunit;

namespace GalteZo.Master.Tests
{
    /// <summary>One test a job, through the part's own classes against the stand-in server.</summary>
    [Collection("server")]
    public class MasterJobTests
    {
        internal static DataRow Find(DataTable t, string key, object id)
        {
            // Values compare as strings, so a long id matches an int or decimal column; absent
            // gives null, while a key found twice throws.
            return t.Rows.Cast<DataRow>().SingleOrDefault(r => r[key].ToString() == id.ToString());
        }

        internal static long NewCustomer(OparateClient logic, string csname)
        {
            // Partners.Save returns the saved customer row, from which csid is read.
            return Convert.ToInt64(Partners.Save(logic, csname, "王五")["csid"]);
        }

        [Fact]
        public void Customer_IsSavedFoundAndAudited()
        {
            OparateClient logic = new OparateClient();
            long csid = NewCustomer(logic, "华南贸易");

            Assert.Equal(1, logic.IsExistcsname("华南贸易", ""));
            // The condition carries C plus this test's csid, so the customer is found among rows
            // other tests left.
            DataRow listed = Find(logic.RetrieveCsList(" ", " and (scscode like '%C" + csid + "%' or scsname like '%C" + csid + "%')"), "csid", csid);
            // The list returns the full company name in its cscountryid column.
            Assert.Equal("华南贸易有限公司", listed["cscountryid"]);
            Assert.Equal("王五", logic.RetrieveCs(csid).Tables[1].Rows.Cast<DataRow>().Single()["LINKER"]);
            // A newly saved customer shows the first audit state, 草, in the audit list.
            Assert.Equal("草", Find(logic.CsAuditList(" and (csno like '%C" + csid + "%')"), "csid", csid)["Auditing"]);

            // OpAuditing returns the number of customers changed; isAuditing reads the state back,
            // and StopCs returns true once the use flag is set.
            Assert.Equal(1, logic.OpAuditing(csid, "终"));
            Assert.Equal("终", logic.isAuditing(csid));
            Assert.True(logic.StopCs(csid, "N"));
            // The stopped customer stays in the unfiltered list, with isUse N.
            Assert.Equal("N", Find(logic.RetrieveCsList(" ", ""), "csid", csid)["isUse"]);
        }

        [Fact]
        public void CustomersAndProducts_AreImportedFromExcelSheets()
        {
            // Customers: the import dialog reads the sheet through the Aspose.Cells stand-in.
            string file = Path.Combine(Path.GetTempPath(), "master-import-" + Guid.NewGuid().ToString("N") + ".xls");
            Workbook book = new Workbook();
            Cells cells = book.Worksheets[0].Cells;
            // Row 0 holds the column names the import matches, row 1 one customer.
            string[][] sheet = { new[] { "csname", "fullname", "address" }, new[] { "北方物流", "北方物流有限公司", "天津港" } };
            for (int r = 0; r < sheet.Length; r++)
                for (int c = 0; c < sheet[r].Length; c++)
                    cells[r, c].PutValue(sheet[r][c]);
            book.Save(file);
            using (FrmCsImport dlg = new FrmCsImport())
            {
                // ImportFile returns the number of customers imported, one for the single data
                // row.
                Assert.Equal(1, dlg.ImportFile(file));
            }
            DataRow cs = new OparateClient().RetrieveCsList(" ", "csname = '北方物流'").Rows.Cast<DataRow>().Single();
            Assert.Equal("天津港", cs["address"]);
            File.Delete(file);

            // Products: the rows ExcelToData.ImportPd leaves in FrmPdDida's table are saved by the review screen.
            OparatePd pd = new OparatePd();
            // The table RetrievePd(0) returns supplies the product columns; the two review columns
            // FrmPdImport reads are added to it.
            DataTable imported = pd.RetrievePd(0).Tables[0];
            imported.Columns.Add("需要转换", typeof(bool));
            imported.Columns.Add("转换结果", typeof(string));
            DataRow row = imported.NewRow();
            // The customer's csid goes into pdid, and after saving the same value is found as the
            // product's csid.
            row["pdid"] = cs["csid"];
            row["supplier"] = "北方物流";
            row["pdno"] = "P-100";
            row["pdname"] = "轴承";
            row["Importtype"] = "pd";
            imported.Rows.Add(row);
            DataTable list = new DataTable();
            // Inipd prepares the list table that SaveImport fills; its first row's pdid is
            // compared with the saved product below.
            pd.Inipd(list);
            using (FrmPdImport review = new FrmPdImport(imported, list))
            {
                // SaveImport returns 1 for the one row saved.
                Assert.Equal(1, review.SaveImport());
            }
            DataRow saved = pd.PdAuditList(" and pdno = 'P-100'").Rows.Cast<DataRow>().Single();
            Assert.Equal(cs["csid"].ToString(), saved["csid"].ToString());
            // An imported product starts at Auditing 0; Auditing(pdid, "3") moves it on, and
            // isAuditing reads the new state back.
            Assert.Equal("0", saved["Auditing"]);
            Assert.Equal(saved["pdid"].ToString(), list.Rows[0]["pdid"].ToString());
            Assert.Equal(1, pd.Auditing(Convert.ToInt64(saved["pdid"]), "3"));
            Assert.Equal("3", pd.isAuditing(Convert.ToInt64(saved["pdid"])));
        }

        [Fact]
        public void Seal_IsHandedOverAndApproved()
        {
            // Seal 1 must already be in t_seal on the server.
            DataRow seal = BaseOp.GetDt("select * from t_seal where SealID = 1").Rows[0];
            using (FrmSealMove frm = new FrmSealMove(seal, 1))
            {
                // Mytable is private and read by reflection; the form's last row is the new move,
                // unaudited and filled from the seal.
                DataTable moves = (DataTable)typeof(FrmSealMove).GetField("Mytable", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                DataRow move = moves.Rows.Cast<DataRow>().Last();
                Assert.Equal(Statedefine.WSH, move["isAuditing"]);
                Assert.Equal("张三", move["Oldkeeper"]);
                Assert.Equal("YZ001", move["Sealno"]);
                move["Keeper"] = "李四";
                move["deptname"] = "财务部";
                move["memo"] = "移交财务";
                // The screen's own save goes through BaseOp.SaveData, whose SQL is built from hidden strings.
                new CallCommonService().SaveTables(new[] { moves }, new[] { "t_sealmove" }, new[] { "SealMoveID" });
                // SealMoveID is read after the save and then used both to approve the move and to
                // reload it.
                long id = Convert.ToInt64(move["SealMoveID"]);
                // Approve returns 1 when the move is set to SS.
                Assert.Equal(1, frm.Approve(id, Statedefine.SS));
                // v_SealMove also gives the seal's name, checked on the last line.
                DataRow stored = BaseOp.GetDt("select * from v_SealMove where SealMoveID = " + id).Rows[0];
                Assert.Equal("SS", stored["isAuditing"]);
                Assert.Equal("李四", stored["Keeper"]);
                Assert.Equal("公章", stored["Sealname"]);
            }
        }

        [Fact]
        public void BaseDataPanelScreens_AreCreatedAsTheMainWindowCreatesThem()
        {
            // The four screens the base-data panel opens.
            foreach (string name in new[] { "FrmComeUnitList", "FrmExternalsupplierList", "FrmCsAuditList", "FrmPdAuditList" })
            {
                Type type = Assembly.Load("GalteZo.Master.UI").GetType("GalteZo.Master.UI." + name);
                // CreateInstance with no arguments calls the parameterless constructor, as the
                // main window does; each constructor must set Name to its class name.
                using (Form form = (Form)type.InvokeMember("", BindingFlags.CreateInstance, null, null, null))
                {
                    Assert.Equal(name, form.Name);
                }
            }
        }
    }
}
