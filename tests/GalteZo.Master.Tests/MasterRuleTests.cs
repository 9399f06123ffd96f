/*
 * Checks the rules beneath the master-data jobs: the special condition words RetrieveCsList
 * accepts, what status changes return for an unknown csid, supplier use and deletion with details,
 * a save the server refuses, the rows an import skips, and lookups of six-digit codes, car numbers
 * and address books by their owner. Customers are made with MasterJobTests.NewCustomer and found
 * with its Find, so each test checks its own fresh rows among whatever the shared server already
 * holds.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Aspose.Cells;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using GalteZo.Master.UI;
using Xunit;

namespace GalteZo.Master.Tests
{
    /// <summary>The rules and error paths the customer, product, address and six-digit-code jobs rest on.</summary>
    [Collection("server")]
    public class MasterRuleTests
    {
        static bool Lists(DataTable t, long csid)
        {
            // True when the table holds csid once; a duplicate makes Find throw.
            return MasterJobTests.Find(t, "csid", csid) != null;
        }

        [Fact]
        public void CustomerList_TakesTheConditionFormsItsScreensWrite()
        {
            OparateClient logic = new OparateClient();
            long old = MasterJobTests.NewCustomer(logic, "过期客户");
            long live = MasterJobTests.NewCustomer(logic, "有效客户");
            // SQL sets one validity date long past and one far ahead, so each customer lands on
            // one side of today.
            BaseOp.ExcStr("update client set ValidDate = '2000-01-01' where csid = " + old);
            BaseOp.ExcStr("update client set ValidDate = '2999-01-01' where csid = " + live);

            // With NotValid as the condition, the list holds the expired customer and not the
            // valid one.
            DataTable notValid = logic.RetrieveCsList(" ", "NotValid");
            Assert.True(Lists(notValid, old));
            Assert.False(Lists(notValid, live));
            // FrmTaxpayer: its query dialog's conditions (each ending in "and ") followed by its own.
            DataTable taxpayer = logic.RetrieveCsList("Taxpayer", "csname like '%有效%' and  isdel=0 ");
            Assert.True(Lists(taxpayer, live));
            Assert.False(Lists(taxpayer, old));
        }

        [Fact]
        public void CustomerStatusChanges_ReportWhetherAnyCustomerChanged()
        {
            OparateClient logic = new OparateClient();
            // csid -5 matches no customer: OpAuditing returns 0, StopCs false and isAuditing an
            // empty string, none of them throwing.
            Assert.Equal(0, logic.OpAuditing(-5, "终"));
            Assert.False(logic.StopCs(-5, "N"));
            Assert.Equal("", logic.isAuditing(-5));
        }

        [Fact]
        public void Supplier_InUseByACustomer_AndDeletedWithItsDetails()
        {
            OparateClient logic = new OparateClient();
            long supplier = MasterJobTests.NewCustomer(logic, "海外供方");
            long customer = MasterJobTests.NewCustomer(logic, "用供方的客户");
            // A fresh customer is not yet anyone's supplier.
            Assert.False(logic.iSUseExternalsupplier(supplier));

            DataSet set = logic.RetrieveCs(customer);
            // Table 4 of the customer set holds its suppliers; one row naming the other customer
            // is added.
            DataRow supply = set.Tables[4].NewRow();
            supply["csid"] = customer;
            supply["Supplyid"] = supplier;
            supply["Supplyname"] = "海外供方";
            set.Tables[4].Rows.Add(supply);
            Assert.Equal(1, logic.SaveData(set));
            Assert.True(logic.iSUseExternalsupplier(supplier));

            // DelCs removes the customer with its contacts and supplier rows, so afterwards the
            // supplier is no longer in use.
            Assert.Equal(1, logic.DelCs(customer));
            DataSet gone = logic.RetrieveCs(customer);
            Assert.Equal(0, gone.Tables[0].Rows.Count);
            Assert.Equal(0, gone.Tables[1].Rows.Count);
            Assert.False(logic.iSUseExternalsupplier(supplier));
        }

        [Fact]
        public void CustomerSave_ThatTheServerRefuses_ReturnsMinusOneAndKeepsTheChanges()
        {
            OparateClient logic = new OparateClient();
            long csid = MasterJobTests.NewCustomer(logic, "重复键");
            // InsertCs gives a new customer row; an existing csid is put in it so the insert
            // clashes on the key.
            DataSet set = logic.InsertCs("客户");
            set.Tables[0].Rows[0]["csid"] = csid;
            set.Tables[0].Rows[0]["csname"] = "另一个";
            Assert.Equal(-1, logic.SaveData(set));
            // The row stays Added after the refused save, so the edits are kept and can be saved
            // again.
            Assert.Equal(DataRowState.Added, set.Tables[0].Rows[0].RowState);
        }

        [Fact]
        public void Imports_SkipRowsWithoutANameOrAlreadyOnFile()
        {
            MasterJobTests.NewCustomer(new OparateClient(), "已有客户");
            string file = Path.Combine(Path.GetTempPath(), "master-skip-" + Guid.NewGuid().ToString("N") + ".xlsx");
            Workbook book = new Workbook();
            Cells cells = book.Worksheets[0].Cells;
            // Row 0 is the header; row 1 repeats a saved name, row 2 has no name and row 3 is new,
            // so exactly one customer is imported.
            string[] names = { "csname", "已有客户", "", "新客户甲" };
            for (int r = 0; r < names.Length; r++)
            {
                cells[r, 0].PutValue(names[r]);
                // Column 1 gets a text on every row, so the skipped rows are not blank lines.
                cells[r, 1].PutValue(r == 0 ? "memo" : "第" + r + "行");
            }
            book.Save(file);
            using (FrmCsImport dlg = new FrmCsImport())
            {
                Assert.Equal(1, dlg.ImportFile(file));
            }
            File.Delete(file);
            Assert.Equal(1, new OparateClient().IsExistcsname("新客户甲", ""));

            OparatePd pd = new OparatePd();
            DataTable imported = pd.RetrievePd(0).Tables[0];
            // One row with every field empty is added; SaveImport saves nothing and returns 0,
            // with a null list table on this path.
            imported.Rows.Add(imported.NewRow());
            using (FrmPdImport review = new FrmPdImport(imported, null))
            {
                Assert.Equal(0, review.SaveImport());
            }
        }

        [Fact]
        public void SixNoCodesAndAddressBooks_AreLookedUpByTheirOwner()
        {
            OparateSixNo six = new OparateSixNo();
            // InsertRow gives a head row with its csid; table 1 holds the head's six-digit codes.
            DataSet s = six.InsertRow();
            s.Tables[0].Rows[0]["csname"] = "甲车队";
            s.Tables[0].Rows[0]["carno"] = "粤B12345";
            DataRow code = s.Tables[1].NewRow();
            code["cpid"] = BaseOp.GetTableId("sixnod");
            code["csid"] = s.Tables[0].Rows[0]["csid"];
            code["billno"] = "123456";
            s.Tables[1].Rows.Add(code);
            // SaveData returns 2: the head and the one code row.
            Assert.Equal(2, six.SaveData(s));
            Assert.Equal(1, six.IsExistSixNono("123456"));
            Assert.Equal(0, six.IsExistSixNono("654321"));
            Assert.Equal("粤B12345", six.GetCarno("甲车队").Rows.Cast<DataRow>().Single()["carno"]);
            // An unknown fleet name gives an empty table, not null.
            Assert.Equal(0, six.GetCarno("乙车队").Rows.Count);

            OparateAddress address = new OparateAddress();
            DataSet a = address.AddRow();
            // AddRow fills AddressMID in the head, which each line row must carry.
            long mid = Convert.ToInt64(a.Tables[0].Rows[0]["AddressMID"]);
            a.Tables[0].Rows[0]["cs_idn"] = "C9";
            foreach (string jc in new[] { "东仓", "西仓" })
            {
                DataRow ps = a.Tables[1].NewRow();
                ps["AddressXID"] = BaseOp.GetTableId("addressps");
                ps["AddressMID"] = mid;
                ps["PsJc"] = jc;
                a.Tables[1].Rows.Add(ps);
                DataRow x = a.Tables[2].NewRow();
                x["AddressXid"] = BaseOp.GetTableId("addressx");
                x["AddressMID"] = mid;
                x["ThJc"] = jc;
                a.Tables[2].Rows.Add(x);
            }
            // Five rows: the head plus two lines in each of tables 1 and 2.
            Assert.Equal(5, address.SaveData(a));
            Assert.Equal(2, address.RetrieveRow(mid).Tables[2].Rows.Count);
            // RetrieveRow2 finds by owner code and name in table 1 (PsJc), while RetrieveRow with
            // the same arguments gives the ThJc line in table 0.
            Assert.Equal("西仓", address.RetrieveRow2("C9", "西仓").Tables[1].Rows.Cast<DataRow>().Single()["PsJc"]);
            Assert.Equal("东仓", address.RetrieveRow("C9", "东仓").Tables[0].Rows.Cast<DataRow>().Single()["ThJc"]);
        }
    }
}
