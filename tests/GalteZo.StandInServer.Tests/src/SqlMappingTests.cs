using System;
using System.Data;
using GalteZo.Common.Client;
using Xunit;

namespace GalteZo.StandInServer.Tests
{
	/// <summary>The T-SQL forms the client sends, run by the stand-in's SQLite.</summary>
	[Collection("server")]
	public class SqlMappingTests
	{
		public SqlMappingTests(ServerFixture fixture)
		{
			BaseOp.UrlPath = fixture.Server.UrlPath;
			BaseOp.ExcStr("create table if not exists map_t (id bigint primary key, name nvarchar(20), d datetime) "
				+ "insert or ignore into map_t values (1, 'a', '2024-03-01 10:20:30') insert or ignore into map_t values (2, 'b', '2024-03-02 00:00:00') "
				+ "insert or ignore into map_t values (3, 'c', '2024-03-03 23:00:00')");
		}

		[Fact]
		public void Top_becomes_limit_in_the_query_and_in_its_subqueries()
		{
			var t = BaseOp.GetDt("select top 2 id, (select top 1 name from dbo.map_t m2 with(nolock) where m2.id < map_t.id order by id desc) as prev "
				+ "from KF100.dbo.map_t (nolock) order by id desc");
			Assert.Equal(2, t.Rows.Count);
			Assert.Equal(3L, t.Rows[0]["id"]);
			Assert.Equal("b", t.Rows[0]["prev"]);
		}

		[Fact]
		public void Order_by_a_name_two_joined_tables_hold_takes_the_select_list_column()
		{
			var t = BaseOp.GetDt("select a.id, b.name from map_t a join map_t b on b.id = a.id order by id desc");
			Assert.Equal(3L, t.Rows[0]["id"]);
		}

		[Fact]
		public void Alias_assignment_isnull_unicode_literals_and_plus_concatenation()
		{
			var t = BaseOp.GetDt("select label = isnull(null, N'名') + '-' + name + '(' + [name] + ')', zzc_1 = convert(bigint, 0) from map_t where id = 1");
			Assert.Equal("名-a(a)", t.Rows[0]["label"]);
			Assert.Equal(0L, t.Rows[0]["zzc_1"]);
		}

		[Fact]
		public void Selects_without_separators_give_one_table_each()
		{
			DataSet ds = BaseOp.GetDs("select zzc_1=convert(bigint,0),usercode=space(20),users.* from users where 1<>1 "
				+ "select userroleid zzc_1,rolename,roletype from userrole where ifright=1");
			Assert.Equal(2, ds.Tables.Count);
			Assert.Empty(ds.Tables[0].Rows);
			Assert.Single(ds.Tables[1].Rows);
		}

		[Fact]
		public void Convert_styles_and_date_functions_follow_SQL_Server()
		{
			var t = BaseOp.GetDt("select convert(varchar(10), d, 120) a, convert(char(7), d, 120) b, convert(varchar(10), d, 111) c, "
				+ "datediff(day, d, '2024-03-03') e, convert(varchar(19), dateadd(dd, 1, d), 120) f, year(d) y from map_t "
				+ "where d <= convert(datetime, '2024-03-01' + ' 23:59:59', 120)");
			Assert.Single(t.Rows);
			var r = t.Rows[0];
			Assert.Equal(new object[] { "2024-03-01", "2024-03", "2024/03/01", 2L, "2024-03-02 10:20:30", 2024L },
				new[] { r["a"], r["b"], r["c"], r["e"], r["f"], r["y"] });
		}

		[Fact]
		public void Declared_variables_carry_into_the_next_statements()
		{
			// 008 OparateCollectReg.RetrieveRow's form: no space before the second select.
			DataSet ds = BaseOp.GetDs("select * from map_t where id = 1 declare @Arg_ID int select @Arg_ID=2select name from map_t where [id] = @Arg_ID");
			Assert.Equal(2, ds.Tables.Count);
			Assert.Equal("b", ds.Tables[1].Rows[0]["name"]);
		}

		[Fact]
		public void Exec_runs_the_procedure_held_in_the_database()
		{
			BaseOp.ExcStr("insert or replace into standin_procedure (name, params, body) values ('p_test', '@a,@b', 'select @a * 10 + @b as s')");
			Assert.Equal(23L, BaseOp.GetDt("exec dbo.p_test 2, @b = 3").Rows[0]["s"]);
			// A batch may begin with the procedure's name alone (009 FrmFeeSta: SP_FEE_STA 'FEE','123').
			Assert.Equal(23L, BaseOp.GetDt("p_test 2, 3").Rows[0]["s"]);
			Assert.ThrowsAny<Exception>(() => BaseOp.GetDt("exec p_missing 1"));
		}
	}
}
