/*
 * Tests the contract logic (OparateContract) and two related services against the shared server,
 * with no screens involved. Each test writes its own rows, calls one logic method and checks what
 * it returns or stores. Contracts are made by the helper below: AddHeadRow fills a head row and
 * Insert writes it, so the defaults being checked are the logic's own. Job types and numbers
 * mostly come from Unique, and any assert on a shared table is first narrowed to this test's rows.
 * A test that changes BaseOp's static data range, department or organisation puts them back in a
 * finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Contract.Logic;
using GalteZo.GetDeclarekey;
using GalteZo.Order.Logic;
using static GalteZo.Contract.Tests.Contracts;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, so these share the server and BaseOp's
    /// static settings one test at a time.
    /// </summary>
    [Collection("server")]
    public class ContractJobTests
    {
        readonly OparateContract Logic = new OparateContract();

        /// <summary>
        /// A new contract as AddHeadRow fills it, inserted into biocontract; returns its id. (The
        /// program's own saves build their SQL through BaseOp.SaveSql, whose separators are hidden
        /// strings, so the row is inserted here with parameters.)
        /// </summary>
        long NewContract(string jobtype, string contractno)
        {
            // where 1=0 matches no row, so the table comes back empty but with every biocontract
            // column for AddHeadRow to fill.
            DataTable t = BaseOp.GetDt("select * from biocontract where 1=0");
            DataRow row = Logic.AddHeadRow(t, jobtype);
            row["contractno"] = contractno;
            // contractid takes the new id, so the id returned here also finds the contract in
            // queries that go by contractid.
            row["contractid"] = row["id"];
            Insert(row, "biocontract");
            return Convert.ToInt64(row["id"]);
        }

        [Fact]
        public void ListsContractsOfOneJobTypeWithTheScreensWhereClause()
        {
            // type holds C-1 and C-2, while other holds a second C-1 that the job-type filter must
            // leave out.
            string type = Unique("T"), other = Unique("T");
            NewContract(type, "C-1");
            NewContract(type, "C-2");
            NewContract(other, "C-1");

            // The clause is passed as a screen passes it, with its leading where; only type's C-1
            // matches, so the list has one row.
            DataTable one = Logic.RetrieveContracList(type, " where contractno='C-1' ");
            Assert.Single(one.Rows);
            // A fresh head row lists as 有效订单 and 未启用 in these two derived columns.
            Assert.Equal("有效订单", one.Rows[0]["gomainstr"]);
            Assert.Equal("未启用", one.Rows[0]["isrelease"]);
            // An empty filter lists the whole job type, newest first; an "or" filter stays inside the job type.
            DataTable all = Logic.RetrieveContracList(type, "");
            // C-2 was inserted after C-1, so with newest first it is in row 0.
            Assert.Equal(2, all.Rows.Count);
            Assert.Equal("C-2", all.Rows[0]["contractno"]);
            // If the or escaped the job type, other's C-1 would also match and the count would be
            // 3, not 2.
            Assert.Equal(2, Logic.RetrieveContracList(type, " where contractno='C-1' or contractno='C-2' ").Rows.Count);
        }

        [Fact]
        public void ListsTheContractsOfTheUsersDataRange()
        {
            // A user of department 7 in organisation 8: his own contract, another's in his department
            // (another organisation), another's in his organisation (another department).
            string type = Unique("R"), rang = BaseOp.Datarang;
            // Datarang, Orgid and Deptid are static on BaseOp, so they are saved here and restored
            // in finally for the tests that follow.
            long orgid = BaseOp.Orgid;
            int deptid = BaseOp.Deptid;
            // own is the user's (billmanid), dept shares only department 7 and org shares only
            // organisation 8; neither of those two belongs to the user.
            Contracts.NewContract(type, "own", Now(0), "待派工", "deptid", 7, "orgid", 8, "billmanid", BaseOp.Userid);
            Contracts.NewContract(type, "dept", Now(0), "待派工", "deptid", 7, "orgid", 9, "billmanid", BaseOp.Userid + 1);
            Contracts.NewContract(type, "org", Now(0), "待派工", "deptid", 6, "orgid", 8, "billmanid", BaseOp.Userid + 1);
            try
            {
                BaseOp.Deptid = 7;
                BaseOp.Orgid = 8;
                // Sets the range, lists the job type and sorts the numbers, so the asserts don't
                // depend on the list's order.
                Func<string, string[]> list = r => { BaseOp.Datarang = r; return Logic.RetrieveContracList(type, "").Rows.Cast<DataRow>().Select(c => (string)c["contractno"]).OrderBy(n => n).ToArray(); };
                // Range 0 keeps only the user's own contracts, 1 adds the department's and 2 adds
                // the organisation's, as the three results show.
                Assert.Equal(new[] { "own" }, list("0"));
                Assert.Equal(new[] { "dept", "own" }, list("1"));
                Assert.Equal(new[] { "org", "own" }, list("2"));
            }
            finally
            {
                BaseOp.Datarang = rang;
                BaseOp.Orgid = orgid;
                BaseOp.Deptid = deptid;
            }
        }

        [Fact]
        public void SavesANewContractAndReadsItBack()
        {
            string type = Unique("S");
            long id = NewContract(type, "S-1");

            // Four tables come back for one contract: the head in table 0 and its lines in table
            // 1, which is empty for a new contract.
            DataSet ds = Logic.RetrieveRow(id);
            Assert.Equal(4, ds.Tables.Count);
            DataRow head = ds.Tables[0].Rows[0];
            Assert.Equal(type, head["jobtype"]);
            Assert.Equal("S-1", head["contractno"]);
            // billman, statusstr, gomain and billno are the values AddHeadRow set; billno is 12
            // characters long.
            Assert.Equal(BaseOp.Username, head["billman"]);
            Assert.Equal("暂存", head["statusstr"]);
            Assert.Equal("M", head["gomain"]);
            Assert.Equal(12, head["billno"].ToString().Length);
            Assert.Empty(ds.Tables[1].Rows);
            // RetrieveInvalid reads the same contract by id and gives as many head rows as
            // RetrieveRow.
            Assert.Equal(ds.Tables[0].Rows.Count, Logic.RetrieveInvalid(id).Tables[0].Rows.Count);
        }

        [Fact]
        public void AuditAndSubmitStatesChange()
        {
            long id = NewContract(Unique("A"), "A-1");
            // The contract's wms_contract row has no dispatch state yet, so isAuditing gives an
            // empty string.
            BaseOp.ExcStr("insert into wms_contract (contractid, contractno, orgid) values (" + id + ", 'A-1', 1)");
            Assert.Equal("", Logic.isAuditing(id));

            Logic.SetAuditing(id.ToString(), "已完成");
            Assert.Equal("已完成", Logic.isAuditing(id));
            // The id argument is read as a number, so a contract number such as A-1 throws
            // FormatException.
            Assert.Throws<FormatException>(() => Logic.SetAuditing("A-1", "审核"));

            // Submit and Approve store the approval state where the lists show it (billaudit) and isBillAudit reads it;
            // the dispatch state stays.
            Assert.Equal(1, Logic.Submit(id, "签核中"));
            // Submit returned 1, and isBillAudit reads back the state it stored in billaudit.
            Assert.Equal("签核中", Logic.isBillAudit(id));
            Assert.Equal(1, Logic.Approve(id, "未通过"));
            Assert.Equal("未通过", BaseOp.GetValue("select billaudit from biocontract where contractid=" + id));
            // Approve changed only billaudit; the dispatch state set by SetAuditing is still 已完成.
            Assert.Equal("已完成", Logic.isAuditing(id));
        }

        [Fact]
        public void TheTerminationAuditListKeepsToTheGivenCondition()
        {
            string wanted = Unique("JY"), other = Unique("JY");
            foreach (string billno in new[] { wanted, other })
                Insert("ContracDelmst", "ContracDelID", BaseOp.GetTableId("ContracDelmst"), "ContractID", "78", "BillNo", billno);

            // ContracDelmst is shared with other tests, so the unfiltered list is narrowed to
            // these two bill numbers before counting.
            DataRow[] rows = Logic.ContractDelAuditList("").Rows.Cast<DataRow>().Where(r => r["BillNo"].Equals(wanted) || r["BillNo"].Equals(other)).ToArray();
            Assert.Equal(2, rows.Length);
            // The condition is passed with no leading where, and only the wanted bill number comes
            // back.
            Assert.Equal(new object[] { wanted }, Logic.ContractDelAuditList("BillNo='" + wanted + "'").Rows.Cast<DataRow>().Select(r => r["BillNo"]).ToArray());
        }

        [Fact]
        public void CountsTheLinesOfAContractThatCarryAUnitPrice()
        {
            long id = NewContract(Unique("J"), "J-1");
            // A contract with no lines counts 0.
            Assert.Equal(0M, Logic.ContractToJobCount(id.ToString()));
            foreach (int prc in new[] { 12, 0, 5 })
                BaseOp.ExcStr("insert into contractdetail (id, contractid, prc) values (" + BaseOp.GetTableId("contractdetail") + ", " + id + ", " + prc + ")");
            // Lines priced 12, 0 and 5: the zero-priced line is left out, so the count is 2.
            Assert.Equal(2M, Logic.ContractToJobCount(id.ToString()));
            // The id is parsed as a number, so a contract number throws FormatException.
            Assert.Throws<FormatException>(() => Logic.ContractToJobCount("J-1"));
        }

        [Fact]
        public void ContractNumberChecksCountEveryOrganisationAndEscapeQuotes()
        {
            long id = NewContract(Unique("N"), "N-1");
            // The number holds a single quote, doubled inside the SQL literal, and the row belongs
            // to organisation 99 rather than the user's.
            BaseOp.ExcStr("insert into wms_contract (contractid, contractno, orgid) values (" + id + ", 'O''Neil-" + id + "', 99)");
            // The raw number with its single quote still finds the row, and the other organisation
            // is counted, giving 1.
            Assert.Equal(1, Logic.IsExistcontractno("O'Neil-" + id));
            // No seal number was stored, so the same text is not found as a seal number.
            Assert.Equal(0, Logic.IsExistsealno("O'Neil-" + id));
        }

        [Fact]
        public void ALineTakesTheProductSpecOfTheRowItIsFilledFrom()
        {
            // the columns SetItem copies and LogicComput reads (the source rows come from T_SP_Deref, not held here)
            DataTable t = new DataTable();
            // Each column that is read must exist, because the DataRow indexer throws
            // ArgumentException on an unknown column name; the braced names are used exactly as
            // written.
            foreach (string c in ("d92i39 d92q105 d92q38 d92q53 d92q1 d92q05 d92q13 d92q23 d92q24 d92q26 d92q28 d92i22 d92i4 d92i18 d92i5 "
                + "d92i31 d92i30 d92q130 d92q31 d92i50 d92i52 d92q135 d92q41 d92q123 d92q217 d92q6 d92q17 d92q18 d92q212 d92q189 "
                + "d92q191 CasePart d92q75 d92q216 d92q15 d92q183 Gcolor d92q19 {spec} {tolowsunit} {touniteach} {conqty} {qty1} {qty} {qty3} {conunit}").Split(' '))
                t.Columns.Add(c);
            // Both rows come from the same table, so from and line have the same columns; only two
            // of from's values are set.
            DataRow from = t.Rows.Add(), line = t.Rows.Add();
            from["d92q13"] = "螺栓";
            from["d92q23"] = "M8x40";

            // With job type I, the line takes the two spec values of from.
            Logic.SetItem("I", from, line);
            Assert.Equal("螺栓", line["d92q13"]);
            Assert.Equal("M8x40", line["d92q23"]);
        }

        [Fact]
        public void DeclarationDataIsLookedUpByCommodityCode()
        {
            GetTongGuanData data = new GetTongGuanData();
            // InsertRow gives a table with one new row; its declarememoid is used later to read
            // the memo back.
            DataTable memo = data.InsertRow();
            memo.Rows[0]["goodno"] = "8471300000";
            memo.Rows[0]["lawpacktype"] = "台";
            memo.Rows[0]["key"] = "1=品名|0=品牌";
            Insert(memo.Rows[0], "ts_cus_declarememo");

            // The lookup is by commodity code, and LawPackType returns the stored lawpacktype.
            DataTable found = data.DataContent("8471300000");
            Assert.Equal("台", found.Rows[0]["LawPackType"]);
            Assert.Equal("1=品名|0=品牌", data.RetrieveRow(memo.Rows[0]["declarememoid"].ToString()).Rows[0]["key"]);
            // An unknown code or an empty one yields null rather than an empty table.
            Assert.Null(data.DataContent("0000000000"));
            Assert.Null(data.DataContent(""));
        }

        [Fact]
        public void DeclarationEditorOpensAMemoWhoseItemTextHeldTheListSeparator()
        {
            // FrmEditDeclarekey's 确定 saves an item text as typed, so "长|宽" comes back as two entries.
            GetTongGuanData data = new GetTongGuanData();
            // The item text 长|宽 contains the | separator and is stored exactly as typed.
            DataTable memo = data.InsertRow();
            memo.Rows[0]["goodno"] = "8471410000";
            memo.Rows[0]["key"] = "1=长|宽|0=品牌";
            Insert(memo.Rows[0], "ts_cus_declarememo");

            // The editor is opened with the memo's id and an empty table.
            using (Form frm = Open("GalteZo.GetDeclarekey", "FrmEditDeclarekey", memo.Rows[0]["declarememoid"].ToString(), new DataTable()))
            {
                // IsNewRow excludes the grid's blank row for adding entries.
                DataGridViewRow[] rows = Field<DataGridView>(frm, "KeyList").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
                // Split on |, the key gives 1=长, 宽 and 0=品牌; the piece with no = becomes an item
                // with an empty ifneed, so there are three rows.
                Assert.Equal(new object[] { "长", "宽", "品牌" }, rows.Select(r => r.Cells["keytext"].Value).ToArray());
                Assert.Equal(new object[] { "1", "", "0" }, rows.Select(r => r.Cells["ifneed"].Value).ToArray());
            }
        }

        [Fact]
        public void OrdersAreReadThroughTheOrderService()
        {
            // RefID 7 is the value GetJobID later looks this order up by.
            long jobid = BaseOp.GetTableId("Sac_Order");
            BaseOp.ExcStr("insert into Sac_Order (JobID, JobNo, JobType, RefID, JobStatus) values (" + jobid + ", 'O-1', 'IN', 7, 0)");
            BaseOp.ExcStr("insert into Sac_OrderItems (RecID, JobID, Qty) values (" + BaseOp.GetTableId("Sac_OrderItems") + ", " + jobid + ", 3)");

            // The order head is in table 0 and its items in table 1, with one item here.
            DataSet ds = new OparateOrder().RetrieveRow(jobid);
            Assert.Equal("O-1", ds.Tables[0].Rows[0]["JobNo"]);
            Assert.Single(ds.Tables[1].Rows);
            Assert.Equal(jobid, new OparateOrder().GetJobID(7));
        }
    }
}
