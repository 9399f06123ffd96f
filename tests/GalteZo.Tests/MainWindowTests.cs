/*
 * Drives the login window and the main window through reflection on their private controls, in the
 * "main" collection whose fixture writes a settings file pointing the login at its server. Each
 * test first opens a Dialogs helper, so that message boxes are recorded and closed, and then logs
 * in through LogIn. Buttons of the main window open modal dialogs. The test answers each one with
 * an action given to Dialogs.On and queued with BeginInvoke, so that it runs inside that dialog's
 * own message loop. The assertions read BaseOp's static login state, the base-data tables and the
 * database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Main;
using MyControls;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Tests
{
	[Collection("main")]
	public class MainWindowTests
	{
		/// <summary>Types the account into FrmLogin and presses 登录; gives the main window it opens, or null.</summary>
		private static FrmMain LogIn(string user, string pwd, Dialogs dialogs)
		{
			FrmLogin login = new FrmLogin();
			login.Show();
			Field<TextBox>(login, "Txt_UserNo").Text = user;
			Field<TextBox>(login, "Txt_Pwd").Text = pwd;
			Field<Button>(login, "btn_ok").PerformClick();
			// The wait ends either when the login window has disposed itself after a good login,
			// or when Dialogs has recorded a message such as the refusal.
			Pump(() => login.IsDisposed || dialogs.Messages.Count > 0);
			// A refused login leaves its window open; it is closed so that it is not among
			// Application.OpenForms in later steps.
			if (!login.IsDisposed)
			{
				login.Close();
			}
			// Only a visible FrmMain counts, so a refused login gives null.
			return Application.OpenForms.OfType<FrmMain>().FirstOrDefault(f => f.Visible);
		}

		private static void AddUser(string code, string pwd)
		{
			// The userid is 100 plus the code's length, so "tester" gets 106; company and
			// department are both 1 and the account is marked 'Y'.
			new CallCommonService().ReturnDataTable("insert into users (userid, usercode, username, password, zjgsid, deptid, isuse) values (@id, @code, @code, @pwd, 1, 1, 'Y')",
				new[] { "@id", "@code", "@pwd" }, new object[] { 100 + code.Length, code, pwd });
		}

		[Fact]
		public void GoodUserReachesTheMainWindowWithTheBaseDataLoaded()
		{
			using (Dialogs dialogs = new Dialogs())
			using (FrmMain main = LogIn("admin", "admin", dialogs))
			{
				Assert.Empty(dialogs.Messages);
				Assert.NotNull(main);
				Assert.Equal("系统管理员", BaseOp.Username);
				Assert.Equal("admin", BaseOp.UserPwd);
				Assert.Same(main, BaseOp.MainForm);
				Assert.Equal(2, BaseOp.CurrencyTable.Rows.Count);
				Assert.Equal("管理部", GetBaseData.UserDept.Rows[0]["dept"]);
				// The filter matches on the logged-in user's number, and exactly one exported row
				// must carry it.
				Assert.Single(GetBaseData.UserExport.Select("用户编号=" + BaseOp.Userid));
				Assert.IsType<UserMyWork>(Field<TabPage>(main, "TabMain").Controls[0]);
			}
		}

		[Fact]
		public void WrongPasswordIsRefusedWithTheLoginMessage()
		{
			using (Dialogs dialogs = new Dialogs())
			{
				Assert.Null(LogIn("admin", "wrong", dialogs));
				Assert.Equal(new[] { "请检查登录账户或密码是否正确！" }, dialogs.Messages);
			}
		}

		[Fact]
		public void HomeButtonOpensTheWorkPanelWithTheMostUsedWindowsInTheHomeTab()
		{
			using (Dialogs dialogs = new Dialogs())
			using (FrmMain main = LogIn("admin", "admin", dialogs))
			{
				// The rows are added after login with counts 1 and 5; the test expects the button
				// with the higher count (用户注册) first.
				GetBaseData.Workdt.Rows.Add("FrmSysLog", "系统日志", "GalteZo.Setting.UI FrmSysLog", 1);
				GetBaseData.Workdt.Rows.Add("FrmUserReg", "用户注册", "GalteZo.Setting.UI FrmUserReg", 5);
				TabPage home = Field<TabPage>(main, "TabMain");
				// The home tab is emptied so the UserMyWork found below can only have been added
				// by the button.
				home.Controls.Clear();

				Field<MyFlatButton>(main, "Btn_News").PerformClick();

				UserMyWork work = Assert.IsType<UserMyWork>(Assert.Single(home.Controls.Cast<Control>()));
				Assert.Same(home, Field<QQTabControl>(main, "MyTabList").SelectedTab);
				FlowLayoutPanel buttons = Field<FlowLayoutPanel>(work, "MyFlowButtons");
				Assert.Equal(new[] { "用户注册", "系统日志" }, buttons.Controls.Cast<Control>().Select(c => c.Text));
				Assert.Equal("GalteZo.Setting.UI FrmUserReg", buttons.Controls[0].Tag);
			}
		}

		[Fact]
		public void LockScreenOpensOnlyWithTheUsersPassword()
		{
			using (Dialogs dialogs = new Dialogs())
			using (FrmMain main = LogIn("admin", "admin", dialogs))
			{
				bool openAfterWrongPassword = false;
				// The action runs once the lock window's modal loop is running. "Admin" differs
				// from the password only in case, so the window must still be visible after it;
				// then the right password must close it.
				dialogs.On<FrmLock>(lk => lk.BeginInvoke((MethodInvoker)delegate
				{
					TextBox pwd = Field<TextBox>(lk, "password");
					Button ok = Field<Button>(lk, "Btn_Ok");
					pwd.Text = "Admin";
					ok.PerformClick();
					openAfterWrongPassword = lk.Visible;
					pwd.Text = "admin";
					ok.PerformClick();
				}));

				Field<MyFlatButton>(main, "Btn_Help").PerformClick();

				Assert.True(openAfterWrongPassword);
				// The one message expected is the one shown for the wrong password.
				Assert.Single(dialogs.Messages);
				Assert.Empty(Application.OpenForms.OfType<FrmLock>());
			}
		}

		[Fact]
		public void ChangePictureWithTheCustomPictureCancelledGivesNoPicture()
		{
			DialogResult result = DialogResult.None;
			using (Timer cancel = new Timer { Interval = 50 })
			{
				// the open-file dialog that 自定义 shows, closed by the user
				cancel.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Namespace == "System.Windows.Forms").ToList().ForEach(f => f.Close());
				cancel.Start();
				// As the main window's picture menu opens it (FrmMain.Menu_ChangePic_Click).
				Drive<FrmChangPic>(() => { using (FrmChangPic frm = new FrmChangPic()) result = frm.ShowDialog(); },
					dlg => { dlg.BeginInvoke((MethodInvoker)delegate { Click(dlg, "Btn_Custom_Click"); }); return true; });
			}
			Assert.NotEqual(DialogResult.OK, result);
		}

		[Fact]
		public void ChangePasswordChecksTheOldAndRepeatedPasswordAndSavesTheNewOne()
		{
			using (Dialogs dialogs = new Dialogs())
			{
				AddUser("tester", "old");
				using (FrmMain main = LogIn("tester", "old", dialogs))
				{
					// The three presses give three messages in order: a wrong old password, then
					// new passwords that differ, then a matching pair that saves n1.
					dialogs.On<FrmModifyPassWord>(f => f.BeginInvoke((MethodInvoker)delegate
					{
						Button ok = Field<Button>(f, "Btn_Ok");
						Field<TextBox>(f, "Txt_OldPwd").Text = "wrong";
						Field<TextBox>(f, "Txt_NewPwd").Text = "n1";
						Field<TextBox>(f, "Txt_NewPwd2").Text = "n2";
						ok.PerformClick();
						Field<TextBox>(f, "Txt_OldPwd").Text = "old";
						ok.PerformClick();
						Field<TextBox>(f, "Txt_NewPwd2").Text = "n1";
						ok.PerformClick();
					}));

					Field<MyFlatButton>(main, "myFlatButton2").PerformClick();

					Assert.Equal(new[] { "原密码不正确！", "两次输入的新密码不一致！", "密码修改成功！" }, dialogs.Messages);
					Assert.Equal("n1", BaseOp.UserPwd);
					// Login returning 0 for the old password and 1 for the new one shows that the
					// change reached the users table, not only BaseOp.
					Assert.Equal(0, new CallCommonService().Login("tester", "old"));
					Assert.Equal(1, new CallCommonService().Login("tester", "n1"));
				}
			}
		}
	}
}
