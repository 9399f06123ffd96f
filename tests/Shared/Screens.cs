using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace GalteZo.Tests.Shared
{
	/// <summary>
	/// What the screen tests do to a screen: open it as the main window does, call its handlers, read its
	/// fields and run the message loop while it works. One source file, linked into each test project.
	/// </summary>
	public static class Screens
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		/// <summary>As FrmMain opens a screen: Assembly.Load(namespace), GetType(namespace.class), created (with args, if given) and shown.</summary>
		public static Form Open(string ns, string cls, params object[] args)
		{
			Type type = Assembly.Load(ns).GetType(ns + "." + cls, true);
			Form form = (Form)type.InvokeMember("", BindingFlags.CreateInstance, null, null, args.Length == 0 ? null : args);
			form.Show();
			return form;
		}

		/// <summary>Calls a method of the object's class or of a base class; what the method throws is thrown as it is.</summary>
		public static object Call(object o, string method, params object[] args)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(method, Any);
				if (m == null) continue;
				try { return m.Invoke(o, args); }
				catch (TargetInvocationException e) { throw e.InnerException; }
			}
			throw new MissingMethodException(o.GetType().Name, method);
		}

		/// <summary>Runs a handler of the form, (sender, e) as its event would.</summary>
		public static void Click(object form, string handler, EventArgs e = null)
		{
			Call(form, handler, form, e ?? EventArgs.Empty);
		}

		/// <summary>A field of the object's class or of a base class.</summary>
		public static T Field<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, Any);
				if (f != null) return (T)f.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		/// <summary>Runs the message loop until done answers true (at most 30 s).</summary>
		public static void Pump(Func<bool> done)
		{
			DateTime until = DateTime.Now.AddSeconds(30);
			while (!done() && DateTime.Now < until)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Runs open (which shows dialog T modally) and drives the dialog from its own message loop: step is
		/// called on each tick until it answers true. A dialog still open after 20 seconds is closed.
		/// </summary>
		public static void Drive<T>(Action open, Func<T, bool> step) where T : Form
		{
			DateTime until = DateTime.Now.AddSeconds(20);
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
			{
				timer.Tick += (s, e) =>
				{
					T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
					if (dlg == null) return;
					if (DateTime.Now > until) { timer.Stop(); dlg.Close(); }
					else if (step(dlg)) timer.Stop();
				};
				timer.Start();
				open();
			}
		}

		/// <summary>
		/// The control a user meets at the middle of c on the shown form: the deepest visible child there, as
		/// GetChildAtPoint finds it from the form down (a control lying under another one is not it).
		/// </summary>
		public static Control SeenAt(Form form, Control c)
		{
			Point p = form.PointToClient(c.PointToScreen(new Point(c.Width / 2, c.Height / 2)));
			Control hit = form;
			for (Control next; (next = hit.GetChildAtPoint(p)) != null; hit = next)
			{
				p = next.PointToClient(hit.PointToScreen(p));
			}
			return hit;
		}

		/// <summary>
		/// Drives pick dialog T, which open shows: text typed into its box, its query (Btn_Qry_Click), and, once its
		/// worker has ended with rows, the first row's cell of column made current and double-clicked.
		/// </summary>
		public static void Pick<T>(Action open, string box, string text, string column) where T : Form
		{
			bool asked = false;
			Drive<T>(open, dlg =>
			{
				DataGridView grid = Field<DataGridView>(dlg, "MainList");
				if (!asked)
				{
					Field<Control>(dlg, box).Text = text;
					Click(dlg, "Btn_Qry_Click");
					asked = true;
					return false;
				}
				if (Field<BackgroundWorker>(dlg, "MyWork").IsBusy || grid.Rows.Count == 0) return false;
				grid.CurrentCell = grid.Rows[0].Cells[column];
				Click(dlg, "MainList_DoubleClick");
				return true;
			});
		}

		/// <summary>
		/// Runs act as in the program (Program.Main): an exception in a handler goes to the UI thread's exception handler and
		/// the window stays open (as where a Load stops at a hidden filter, BaseOp.CodeView). The handler is removed after.
		/// </summary>
		public static void Reported(Action act)
		{
			ThreadExceptionEventHandler reported = (s, e) => { };
			Application.ThreadException += reported;
			try { act(); }
			finally { Application.ThreadException -= reported; }
		}

		/// <summary>A click on a check cell's box: the cell made current (which ends the edit of the cell current before, as a click does), then its content click.</summary>
		public static void ClickBox(DataGridView grid, DataGridViewCell cell)
		{
			grid.CurrentCell = cell;
			Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
		}

		/// <summary>The grid's 排序 (FrmSetSort): the column of that header ticked by a click on its box, then (after a click on its name) 确定.</summary>
		public static void SortOn(DataGridView grid, string header)
		{
			Drive<MyControls.FrmSetSort>(() => ((MyControls.MyDataGridView)grid).ItemSort_Click(grid, EventArgs.Empty), dlg =>
			{
				DataGridView columns = Field<DataGridView>(dlg, "MainList");
				DataGridViewRow row = columns.Rows.Cast<DataGridViewRow>().Single(r => header.Equals(r.Cells["ColText"].Value));
				ClickBox(columns, row.Cells["selec"]);
				columns.CurrentCell = row.Cells["ColText"];
				Click(dlg, "Btn_Ok_Click");
				return true;
			});
		}

		/// <summary>Drives pick dialog T, which open shows: the name typed, its query, the first row's 选择 box clicked (the form's handler, then the tick) and 确定.</summary>
		public static void Tick<T>(Action open, string name) where T : Form
		{
			bool asked = false;
			Exception failed = null;
			Drive<T>(open, dlg =>
			{
				DataGridView grid = Field<DataGridView>(dlg, "MainList");
				if (!asked)
				{
					Field<Control>(dlg, "txt_csname").Text = name;
					Click(dlg, "Btn_Qry_Click");
					return !(asked = true);
				}
				if (Field<BackgroundWorker>(dlg, "MyWork").IsBusy || grid.Rows.Count == 0) return false;
				try
				{
					grid.CurrentCell = grid.Rows[0].Cells["selec"];
					Call(dlg, "MainList_CellContentClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
					grid.CurrentCell.Value = true;
					Click(dlg, "Btn_Ok_Click");
				}
				catch (Exception e) { failed = e; dlg.Close(); }
				return true;
			});
			// Thrown once the dialog's modal loop has ended: out of it, Mono leaves later forms unshown.
			if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
		}
	}
}
