using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyControls.Tests
{
    /// <summary>
    /// The grid's own dialogs (column setting, sort, filter), opened the way MyDataGridView opens them,
    /// driven while they are shown, and read back the way MyDataGridView reads them.
    /// </summary>
    public class GridDialogTests : IDisposable
    {
        private static int count;
        private readonly Form host;
        private readonly MyDataGridView grid;
        private readonly DataTable table;
        private Exception driveError;

        public GridDialogTests()
        {
            table = new DataTable("t");
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("qty", typeof(decimal));
            table.Columns.Add("memo", typeof(string));
            table.Rows.Add("b", 7m, "x");
            table.Rows.Add("a", 3m, "y");
            table.Rows.Add("c", 9m, "z");

            // Each test has its own form name: the dialogs keep their settings in files named after it.
            host = new Form { Name = "FrmGridTest" + (++count) + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) };
            grid = new MyDataGridView { Name = "MainList", Dock = DockStyle.Fill, AllowUserToAddRows = false };
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "name", DataPropertyName = "name", HeaderText = "名称" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "qty", DataPropertyName = "qty", HeaderText = "数量", ValueType = typeof(decimal) });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "memo", DataPropertyName = "memo", HeaderText = "备注" });
            host.Controls.Add(grid);
            grid.DataSource = table;
            host.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            host.Dispose();
            string start = Application.StartupPath;
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(start + "\\x")).Concat(Directory.GetFiles(start)))
                if (f.Contains(host.Name))
                    File.Delete(f);
        }

        private List<string> Column(string name)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].FormattedValue.ToString()).ToList();
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Click(object dialog, string button)
        {
            Field<Button>(dialog, button).PerformClick();
        }

        private static int RowOf(DataGridView list, string column, string value)
        {
            return list.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Index;
        }

        /// <summary>
        /// Runs open (which shows dialog T modally) and, once T is on screen, drive(T) on it;
        /// message boxes the dialog shows meanwhile are answered with their default button.
        /// </summary>
        private void Drive<T>(Action open, Action<T> drive) where T : Form
        {
            bool driven = false;
            DateTime until = DateTime.Now.AddSeconds(20);
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    File.AppendAllText("/tmp/mct.log", (Form.ActiveForm == null ? "-" : Form.ActiveForm.GetType().FullName) + "|" + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().FullName + ":" + f.Visible)) + "\n");
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (DateTime.Now > until && f != host)
                        {
                            driveError = driveError ?? new TimeoutException(f.GetType().Name + " still open");
                            f.Close();
                        }
                        else if (f.GetType().Name.Contains("MessageBox"))
                            f.Close();
                        else if (!driven && f is T && f.Visible)
                        {
                            driven = true;
                            try { drive((T)f); }
                            catch (Exception ex) { driveError = ex; f.Close(); }
                        }
                    }
                };
                timer.Start();
                open();
            }
            if (driveError != null)
                throw new Exception("driving " + typeof(T).Name + ": " + driveError, driveError);
            Assert.True(driven, typeof(T).Name + " was not shown");
        }

        [Fact]
        public void SetColHidesAndOrdersColumns()
        {
            Drive<FrmSetCol>(() => grid.ItemSet_Click(null, EventArgs.Empty), dlg =>
            {
                DataGridView list = dlg.MainList;
                list["Visible", RowOf(list, "Name", "memo")].Value = "0";
                list.CurrentCell = list["Text", RowOf(list, "Name", "qty")];
                Click(dlg, "Btn_Up");
                Click(dlg, "Btn_Ok");
            });

            Assert.False(grid.Columns["memo"].Visible);
            Assert.True(grid.Columns["name"].Visible);
            Assert.Equal(0, grid.Columns["qty"].DisplayIndex);
            Assert.Equal(1, grid.Columns["name"].DisplayIndex);
        }

        [Fact]
        public void SetSortSortsRows()
        {
            Drive<FrmSetSort>(() => grid.ItemSort_Click(null, EventArgs.Empty), dlg =>
            {
                DataGridView list = dlg.MainList;
                int row = RowOf(list, "ColName", "qty");
                list["selec", row].Value = "1";
                list["Asc", row].Value = "1";
                Click(dlg, "Btn_Ok");
                Assert.Equal("qty Asc", dlg.strSort);
            });

            Assert.Equal(new[] { "3", "7", "9" }, Column("qty"));
        }
    }
}
