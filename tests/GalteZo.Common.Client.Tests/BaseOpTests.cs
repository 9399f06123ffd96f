using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using GalteZo.Common.Client;
using Xunit;

namespace GalteZo.Common.Client.Tests
{
	// BaseOp and its web-service wrappers share static state (BaseOp.UrlPath): run these one at a time.
	[Collection("BaseOp")]
	public class BaseOpDataTests
	{
		private static DataTable People()
		{
			DataTable t = new DataTable("people");
			t.Columns.Add("personid", typeof(long));
			t.Columns.Add("name", typeof(string));
			t.Rows.Add(1L, "Ann");
			t.Rows.Add(2L, "Bob");
			return t;
		}

		[Fact]
		public void GetDtAndGetDsReachCommonWebServiceAndTurnTheAnswerBack()
		{
			using (SoapStub stub = new SoapStub(c =>
			{
				DataSet ds = new DataSet();
				ds.Tables.Add(People());
				return SoapStub.DataSetAnswer(ds);
			}))
			{
				BaseOp.UrlPath = stub.Url;
				DataTable dt = BaseOp.GetDt("select personid,name from people");
				DataSet set = BaseOp.GetDs("select * from people");

				Assert.Equal(2, dt.Rows.Count);
				Assert.Equal("Bob", dt.Rows[1]["name"]);
				Assert.Equal(typeof(long), dt.Columns["personid"].DataType);
				Assert.Equal("Ann", set.Tables[0].Rows[0]["name"]);
				SoapStub.Call call = stub.Calls[0];
				Assert.Equal("/CommonWebService.asmx", call.Path);
				Assert.Equal("\"http://tempuri.org/ReturnDataSet\"", call.Action);
				Assert.Contains("<strSql>select personid,name from people</strSql>", call.Body);
			}
		}

		[Fact]
		public void ExcStrReturnsMinusOneOnAServerFaultAndZeroForNoSql()
		{
			using (SoapStub stub = new SoapStub(c => null))
			{
				BaseOp.UrlPath = stub.Url;
				Assert.Equal(-1, BaseOp.ExcStr("update people set name='x'"));
				Assert.Equal(0, BaseOp.ExcStr(""));
				Assert.Single(stub.Calls);
			}
		}

		[Fact]
		public void ServerDateTimeFallsBackToLocalTimeWhenTheServerIsAway()
		{
			string url;
			using (SoapStub stub = new SoapStub(c => "2001-02-03T04:05:06"))
			{
				BaseOp.UrlPath = url = stub.Url;
				Assert.Equal(new DateTime(2001, 2, 3, 4, 5, 6), BaseOp.GetServerDateTime());
			}
			BaseOp.UrlPath = url;
			Assert.True(Math.Abs((BaseOp.GetServerDateTime() - DateTime.Now).TotalMinutes) < 1);
		}

		// InsertSql/UpdateSql/DeleteSql build their text from hidden strings (keywords, quotes,
		// separators and the suffix that marks columns to skip), which are empty here: an added or
		// modified row makes InsertSql/UpdateSql throw (Substring/Replace on empty pieces), so the
		// SQL text itself cannot be checked. DeleteSql still gives one piece per deleted row, so
		// SaveData is followed through deleted rows.
		[Fact]
		public void SaveDataSendsTheDeletedRowsAndAcceptsChangesOnlyWhenTheServerTakesThem()
		{
			int answer = 1;
			using (SoapStub stub = new SoapStub(c => answer > 0 ? answer.ToString() : null))
			{
				BaseOp.UrlPath = stub.Url;
				DataTable t = People();
				t.AcceptChanges();
				t.Rows[0].Delete();

				Assert.Equal(1, BaseOp.SaveData(t, "people", "personid"));
				Assert.Equal("\"http://tempuri.org/ExcStr\"", stub.Calls[0].Action);
				Assert.Contains("people", stub.Calls[0].Body);
				Assert.Single(t.Rows);
				Assert.Equal(DataRowState.Unchanged, t.Rows[0].RowState);

				answer = 0;
				t.Rows[0].Delete();
				Assert.Equal(-1, BaseOp.SaveData(t, "people", "personid"));
				Assert.Equal(DataRowState.Deleted, t.Rows[0].RowState);

				DataTable clean = People();
				clean.AcceptChanges();
				Assert.Equal(0, BaseOp.SaveData(clean, "people", "personid"));
				Assert.Equal(2, stub.Calls.Count);
			}
		}

		[Fact]
		public void ImportQpLookReturnFileDoublesQuotesInTheBillNumber()
		{
			using (SoapStub stub = new SoapStub(c =>
			{
				DataSet ds = new DataSet();
				ds.Tables.Add(People());
				return SoapStub.DataSetAnswer(ds);
			}))
			{
				BaseOp.WebAddress = stub.Url.Substring("http://".Length);
				BaseOp.UrlPath = stub.Url;
				DataTable dt = new CallImportQpService().LookReturnFile("O'B");

				Assert.Equal(2, dt.Rows.Count);
				Assert.Equal("/Wmsservice/ImportQpService.asmx", stub.Calls[0].Path);
				Assert.Contains("onlybillno='O''B'", stub.Calls[0].Body);
			}
		}
	}

	public class IniTests
	{
		// BaseOp.IniFilePath is Application.StartupPath plus a hidden string; with the text not held
		// here it names the program folder itself, so ReadIniData/WriteIniData never find a file.
		// The round trip therefore goes through BaseOp's own kernel32 declarations (mapped by
		// GalteZo.Common.Client.dll.config to libNativeIni.so) on a file of the test's own.
		private static object Native(string name, params object[] args)
		{
			return typeof(BaseOp).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
		}

		[Fact]
		public void EncryptedValuesSurviveAWriteAndReadThroughTheKernel32Declarations()
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ini");
			File.WriteAllText(file, "[Other]\nkeep=1\n[LoginPara]\nIP=old\n");
			try
			{
				string enc = PublicClass.Encrypt("127.0.0.1", "CHANGEME");
				Assert.NotEqual(0L, Native("WritePrivateProfileString", "LoginPara", "IP", enc, file));
				Assert.NotEqual(0L, Native("WritePrivateProfileString", "loginpara", "Pass", "x", file));

				StringBuilder val = new StringBuilder(1024);
				Native("GetPrivateProfileString", "LoginPara", "ip", "", val, 1024, file);
				Assert.Equal("127.0.0.1", PublicClass.Decrypt(val.ToString(), "CHANGEME"));
				Native("GetPrivateProfileString", "Other", "keep", "", val, 1024, file);
				Assert.Equal("1", val.ToString());
				Native("GetPrivateProfileString", "LoginPara", "port", "none", val, 1024, file);
				Assert.Equal("none", val.ToString());
				Assert.Equal("", PublicClass.Decrypt("", "CHANGEME"));
				Assert.Equal("", BaseOp.ReadIniData("LoginPara", "IP", "x"));
				Assert.Equal(2, File.ReadAllText(file).Split('[').Length - 1);
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
