using System;
using System.IO;
using GalteZo.Common.Client;
using Xunit;

namespace GalteZo.StandInServer.Tests
{
	/// <summary>The client's jobs against the running stand-in, through the client's own classes.</summary>
	[Collection("server")]
	public class JobTests
	{
		public JobTests(ServerFixture fixture)
		{
			// This is set for each test instance, and every later call in the test reads this
			// static URL.
			BaseOp.UrlPath = fixture.Server.UrlPath;
		}

		[Fact]
		public void Login_with_the_seeded_user_fills_user_and_organisation()
		{
			// Login answers 1 on success and fills the static user and organisation fields read
			// below.
			Assert.Equal(1, new CallCommonService().Login("admin", "admin"));
			Assert.Equal("admin", BaseOp.Userno);
			Assert.Equal(1L, BaseOp.Orgid);
			Assert.Equal("示例物流有限公司", BaseOp.OrgName);
			Assert.Equal("管理部", BaseOp.Dept);
		}

		[Fact]
		public void Login_refuses_a_wrong_password()
		{
			Assert.Equal(0, new CallCommonService().Login("admin", "Admin"));
		}

		[Fact]
		public void GetDt_returns_the_rows_of_a_select()
		{
			var t = BaseOp.GetDt("select usercode, username from users where deptid = 1");
			Assert.Single(t.Rows);
			Assert.Equal("admin", t.Rows[0]["usercode"]);
		}

		[Fact]
		public void ExcStr_inserts_updates_and_deletes_in_one_batch()
		{
			// A create statement changes no rows, so the count is 0.
			Assert.Equal(0, BaseOp.ExcStr("create table save_test (id bigint primary key, name nvarchar(20))"));
			// Statements one after another without ';', as SQL Server takes them; T-SQL's delete without from.
			// The answer is the rows changed, as the callers (if (X > 0) ...) read it.
			Assert.Equal(4, BaseOp.ExcStr("insert into save_test (id, name) values (1, N'a') insert into save_test (id, name) values (2, N'b') "
				+ "update save_test set name = N'c' where id = 1 delete save_test where id = 2"));
			// Row 2 was deleted in the batch above, so this update matches nothing and answers 0.
			Assert.Equal(0, BaseOp.ExcStr("update save_test set name = N'd' where id = 2"));
			var t = BaseOp.GetDt("select id, name from save_test");
			Assert.Single(t.Rows);
			Assert.Equal("c", t.Rows[0]["name"]);
		}

		[Fact]
		public void A_failing_statement_undoes_its_whole_batch()
		{
			BaseOp.ExcStr("create table undo_test (id bigint primary key)");
			// The second insert fails, so the batch answers -1, and the count below shows the
			// first insert was rolled back with it.
			Assert.Equal(-1, BaseOp.ExcStr("insert into undo_test values (1) insert into no_such_table values (2)"));
			// GetValue hands the scalar back as text, so the empty count reads "0".
			Assert.Equal("0", BaseOp.GetValue("select count(*) from undo_test"));
		}

		[Fact]
		public void GetTableId_hands_out_increasing_keys_after_the_seeded_rows()
		{
			// These values hold only while no earlier call on the shared server has taken a
			// base_warehouse key.
			Assert.Equal(2L, BaseOp.GetTableId("base_warehouse"));
			Assert.Equal(3L, BaseOp.GetTableId("base_warehouse"));
		}

		[Fact]
		public void GetBillNo_hands_out_increasing_numbers_of_the_day()
		{
			string first = BaseOp.GetBillNo("IN"), second = BaseOp.GetBillNo("IN");
			Assert.StartsWith("IN" + DateTime.Now.ToString("yyyyMMdd"), first);
			// Compared ordinally, the second number must sort after the first.
			Assert.True(string.CompareOrdinal(second, first) > 0, first + " / " + second);
		}

		[Fact]
		public void Parameterised_select_binds_values_apart_from_the_text()
		{
			// The second value carries quotes, but bound as a parameter it is compared as a plain
			// usercode, so only the admin row comes back.
			var t = new CallCommonService().ReturnDataTable("select username from users where usercode = @code or usercode = @other",
				new[] { "@code", "@other" }, new object[] { "admin", "x' or '1'='1" });
			Assert.Single(t.Rows);
		}

		[Fact]
		public void Files_go_up_list_come_back_and_are_deleted_within_the_files_folder()
		{
			var fm = new CallFileManageService();
			string local = Path.GetTempFileName(), back = local + ".back";
			File.WriteAllText(local, "hello");
			// Compress reads the local file into data, and Decompress writes that data into the
			// server folder under the given name; 1 means done.
			Assert.Equal(1, fm.Decompress(fm.Compress(local), "TORSAZO", "a.txt"));
			Assert.True(fm.FileExists("TORSAZO", "a.txt"));
			Assert.Equal("a.txt", fm.GetFiles("TORSAZO").Rows[0]["FileName"]);
			// The two-argument Compress fetches the server file, and Decompress writes it to a
			// local path so its text can be compared.
			Assert.Equal(1, fm.Decompress(fm.Compress("TORSAZO", "a.txt"), back));
			Assert.Equal("hello", File.ReadAllText(back));
			Assert.Equal(1, fm.DelFile("TORSAZO", "a.txt"));
			// Once the file is deleted there is nothing to fetch, and Compress answers null.
			Assert.Null(fm.Compress("TORSAZO", "a.txt"));
			// A folder that climbs out of the files folder is refused with an exception rather
			// than a false answer.
			Assert.ThrowsAny<Exception>(() => fm.FileExists("../..", "passwd"));
			File.Delete(local);
			File.Delete(back);
		}
	}
}
