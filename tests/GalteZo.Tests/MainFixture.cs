using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Main;
using GalteZo.Tests.Shared;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Tests
{
	/// <summary>
	/// The stand-in server (tests/Shared/StandInFixture.cs), and a settings file of the test's own
	/// pointing the login at it: the login, not the fixture, sets BaseOp.UrlPath.
	/// BaseOp's ini path is Application.StartupPath plus a hidden string (not held in this project), so
	/// the program itself never finds its settings file and FrmLogin's constructor stops at
	/// int.Parse(SysVersion). The tests begin behind that stop: they point BaseOp's private IniFilePath
	/// at their own file, as the Common tests call BaseOp's kernel32 declarations on a file of their own.
	/// </summary>
	public sealed class MainFixture : StandInFixture
	{
		public MainFixture() : base("main-tests", false)
		{
			string iniFile = Path.Combine(Folder, "GalteZo.ini");
			File.WriteAllText(iniFile, "[LoginPara]\nIP=" + PublicClass.Encrypt("127.0.0.1", "CHANGEME")
				+ "\nport=" + PublicClass.Encrypt(Server.Port.ToString(), "CHANGEME") + "\nSysVersion=1\nUserNoCode=False\nPassCode=False\n");
			typeof(BaseOp).GetField("IniFilePath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, iniFile);
		}
	}

	[CollectionDefinition("main")]
	public class MainCollection : ICollectionFixture<MainFixture> { }

	/// <summary>
	/// Answers the modal dialogs the code opens while a step runs: each message box (FrmMsg) is recorded
	/// and closed; a dialog of a type given to On is handed to its action once.
	/// </summary>
	public sealed class Dialogs : IDisposable
	{
		public readonly List<string> Messages = new List<string>();
		readonly Dictionary<Type, Action<Form>> actions = new Dictionary<Type, Action<Form>>();
		readonly HashSet<Form> driven = new HashSet<Form>();
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

		public Dialogs()
		{
			// As under Application.Run: the login's BackgroundWorker reports back on this (the UI) thread.
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			timer.Tick += Tick;
			timer.Start();
			Application.ThreadException += Failed;
		}

		/// <summary>An exception in an event handler fails the step instead of opening Mono's error dialog.</summary>
		void Failed(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			Messages.Add(e.Exception.ToString());
		}

		public Dialogs On<T>(Action<T> action) where T : Form
		{
			actions[typeof(T)] = f => action((T)f);
			return this;
		}

		void Tick(object sender, EventArgs e)
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				if (!f.Visible || driven.Contains(f))
				{
					continue;
				}
				if (f is FrmMsg)
				{
					driven.Add(f);
					Messages.Add(Field<Label>(f, "Lbl_Show").Text);
					f.DialogResult = DialogResult.OK;
				}
				else if (actions.ContainsKey(f.GetType()))
				{
					driven.Add(f);
					actions[f.GetType()](f);
				}
			}
		}

		public void Dispose()
		{
			Application.ThreadException -= Failed;
			timer.Dispose();
		}
	}
}
