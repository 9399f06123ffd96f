/*
 * Tests MyDataGridView's column-setting, sort and filter dialogs, its shift-click marking and its
 * sum rows, on a three-row table bound to a grid that sits on a new host form for each test. Drive
 * opens a dialog the way the grid does. A 50 ms timer then finds the dialog among the open forms
 * and queues the test's steps on it with BeginInvoke, so they run inside the dialog's modal loop.
 * Any exception raised there is kept in driveError and rethrown once the dialog has returned.
 * Private members are reached through reflection. Dispose deletes the settings files that the
 * dialogs wrote under the host form's name. The assembly attribute runs the tests one at a time.
 */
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
        /// <summary>
        /// The counter together with the Guid fragment gives each host form, and so each settings
        /// file, a name of its own.
        /// </summary>
        private static int count;
        private readonly Form host;
        private readonly MyDataGridView grid;
        private readonly DataTable table;
        /// <summary>
        /// Set from inside the queued steps or by the timeout, and read only after the dialog's
        /// ShowDialog has returned.
        /// </summary>
        private Exception driveError;

        public GridDialogTests()
        {
            table = new DataTable("t");
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("qty", typeof(decimal));
            table.Columns.Add("memo", typeof(string));
            // Rows b/7, a/3, c/9: qty totals 19, sorts ascending to 3, 7, 9, and only b is above 5
            // and below 8.
            table.Rows.Add("b", 7m, "x");
            table.Rows.Add("a", 3m, "y");
            table.Rows.Add("c", 9m, "z");

            // Each test has its own form name: the dialogs keep their settings in files named after it.
            host = new Form { Name = "FrmGridTest" + (++count) + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) };
            // With no new-row placeholder, grid.Rows.Count equals the table's row count, which
            // Column and the sum tests rely on.
            grid = new MyDataGridView { Name = "MainList", Dock = DockStyle.Fill, AllowUserToAddRows = false };
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "name", DataPropertyName = "name", HeaderText = "名称" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "qty", DataPropertyName = "qty", HeaderText = "数量", ValueType = typeof(decimal) });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "memo", DataPropertyName = "memo", HeaderText = "备注" });
            host.Controls.Add(grid);
            grid.DataSource = table;
            host.Show();
            // Lets the newly shown form handle its pending messages before a test drives it.
            Application.DoEvents();
        }

        public void Dispose()
        {
            host.Dispose();
            // The dialogs keep their settings beside the program (Config\, 有事Data\); remove this test's.
            foreach (string dir in new[] { "Config", "有事Data" })
            {
                string path = Path.Combine(Application.StartupPath, dir);
                if (!Directory.Exists(path))
                    continue;
                // Only files whose names contain this host's name are deleted; a folder is removed
                // only when nothing else is left in it.
                foreach (string f in Directory.GetFiles(path, "*" + host.Name + "*"))
                    File.Delete(f);
                if (Directory.GetFileSystemEntries(path).Length == 0)
                    Directory.Delete(path);
            }
        }

        private List<string> Column(string name)
        {
            // Uses FormattedValue, so the decimal 3m is read as "3" and compared as text.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].FormattedValue.ToString()).ToList();
        }

        private static T Field<T>(object o, string name)
        {
            // Finds public or private instance fields; a wrong name makes GetField return null, so
            // GetValue throws.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Click(object dialog, string button)
        {
            Field<Button>(dialog, button).PerformClick();
        }

        /// <summary>Ticks a check box of a dialog's list: its TrueValue goes into the bound row.</summary>
        private static void Tick(DataGridView list, string column, int row)
        {
            // Writes through the bound DataRowView, and EndEdit commits it, so the dialog reads
            // the tick from its table and not from an uncommitted cell.
            DataRowView bound = (DataRowView)list.Rows[row].DataBoundItem;
            bound[column] = ((DataGridViewCheckBoxColumn)list.Columns[column]).TrueValue;
            bound.EndEdit();
        }

        private static int RowOf(DataGridView list, string column, string value)
        {
            // First throws when no row holds the value.
            return list.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Index;
        }

        // Mono's Application.OpenForms loses forms once others are activated, so the forms are also
        // collected as Mono's WinForms announces them (its internal Application.FormAdded event).
        private static readonly List<Form> announced = new List<Form>();

        static GridDialogTests()
        {
            // Where the runtime has no FormAdded event, added is null and only
            // Application.OpenForms is used.
            EventInfo added = typeof(Application).GetEvent("FormAdded", BindingFlags.Static | BindingFlags.NonPublic);
            if (added != null)
                added.GetAddMethod(true).Invoke(null, new object[] { new EventHandler((s, e) => announced.Add((Form)s)) });
        }

        private static List<Form> OpenForms()
        {
            announced.RemoveAll(f => f.IsDisposed);
            // Distinct drops a form that appears both in OpenForms and in the announced list.
            return Application.OpenForms.Cast<Form>().Concat(announced).Where(f => !f.IsDisposed).Distinct().ToList();
        }

        /// <summary>
        /// Runs open (which shows dialog T modally) and, once T is on screen, drive(T) on it from the
        /// dialog's message loop; message boxes shown meanwhile are closed. Whatever is still open
        /// after 20 seconds is closed and fails the test.
        /// </summary>
        private void Drive<T>(Action open, Action<T> drive) where T : Form
        {
            bool driven = false;
            DateTime until = DateTime.Now.AddSeconds(20);
            using (Timer timer = new Timer { Interval = 50 })
            {
                // The ticks fire only while a message loop pumps, which here means during open's
                // modal ShowDialog.
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in OpenForms())
                    {
                        // Message boxes are recognised by type name and closed, so a warning
                        // cannot block the modal loop.
                        if (f.GetType().Name.Contains("MessageBox"))
                            f.Close();
                        else if (DateTime.Now > until && f != host)
                        {
                            // The ?? keeps the first error; after the deadline every form but the
                            // host is closed, so open returns.
                            driveError = driveError ?? new TimeoutException(f.GetType().Name + " still open");
                            f.Close();
                        }
                        else if (!driven && f is T && f.Visible)
                        {
                            // Set before the queued call so that later ticks do not drive the same
                            // dialog twice.
                            driven = true;
                            T dlg = (T)f;
                            dlg.BeginInvoke((Action)(() =>
                            {
                                try { drive(dlg); }
                                catch (Exception ex) { driveError = ex; dlg.Close(); }
                            }));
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
                // "0" in memo's Visible cell unticks it.
                list["Visible", RowOf(list, "Name", "memo")].Value = "0";
                list.CurrentCell = list["Text", RowOf(list, "Name", "qty")];
                // With qty current, Btn_Up moves it above name: name, qty, memo becomes qty, name,
                // memo, the order checked when the dialog is opened again.
                Click(dlg, "Btn_Up");
                Click(dlg, "Btn_Ok");
            });

            // ItemSet_Click reloaded the saved layout into the grid (SetCol).
            Assert.False(grid.Columns["memo"].Visible);
            Assert.True(grid.Columns["name"].Visible);
            // Mono's DataGridView re-sorts columns with equal DisplayIndex by their position, so
            // there the saved order reaches the grid's columns only on .NET.
            if (Type.GetType("Mono.Runtime") == null)
                Assert.True(grid.Columns["qty"].DisplayIndex < grid.Columns["name"].DisplayIndex);
            // The dialog opened again lists the columns in the saved order, memo unticked.
            Drive<FrmSetCol>(() => grid.ItemSet_Click(null, EventArgs.Empty), dlg =>
            {
                DataGridView list = dlg.MainList;
                Assert.Equal(new[] { "qty", "name", "memo" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()));
                // Row 2 is memo in the saved order.
                Assert.Equal("0", list["Visible", 2].Value.ToString());
                Click(dlg, "Btn_Close");
            });
        }

        [Fact]
        public void SetSortSortsRows()
        {
            Drive<FrmSetSort>(() => grid.ItemSort_Click(null, EventArgs.Empty), dlg =>
            {
                DataGridView list = dlg.MainList;
                int row = RowOf(list, "ColName", "qty");
                // Ticking selec and Asc on qty sorts ascending by qty: 3, 7, 9.
                Tick(list, "selec", row);
                Tick(list, "Asc", row);
                Click(dlg, "Btn_Ok");
            });

            Assert.Equal(new[] { "3", "7", "9" }, Column("qty"));
        }

        [Fact]
        public void SetSortTakesTopTickedRowFirstAndDescendingWhenNotAsc()
        {
            // A second "a" row with qty 5 ties on name, so the second key shows: a/5, a/3, b/7,
            // c/9.
            table.Rows.Add("a", 5m, "w");
            Drive<FrmSetSort>(() => grid.ItemSort_Click(null, EventArgs.Empty), dlg =>
            {
                DataGridView list = dlg.MainList;
                Tick(list, "selec", RowOf(list, "ColName", "name"));
                Tick(list, "Asc", RowOf(list, "ColName", "name"));
                Tick(list, "selec", RowOf(list, "ColName", "qty"));
                Click(dlg, "Btn_Ok");
                // Name was ticked first and has Asc; qty has no Asc tick, so it is written DESC.
                Assert.Equal("name Asc,qty DESC", dlg.strSort);
            });

            Assert.Equal(new[] { "a", "a", "b", "c" }, Column("name"));
            Assert.Equal(new[] { "5", "3", "7", "9" }, Column("qty"));
        }

        /// <summary>Adds a condition row in the filter dialog and picks its column (and operator) the way the user does.</summary>
        private static void AddCondition(FrmSetFilter dlg, string column, string value, string operate = null)
        {
            DataGridView list = dlg.MainList;
            Click(dlg, "Btn_Add");
            // Btn_Add appends the new condition as the last row.
            int row = list.Rows.Count - 1;
            foreach (string cell in operate == null ? new[] { "col_text" } : new[] { "col_text", "operate_text" })
            {
                list.CurrentCell = list[cell, row];
                list.BeginEdit(true);
                DataWindow picker = (DataWindow)list.EditingControl;
                picker.SelectedIndex = picker.Items.Cast<DataRowView>().ToList().FindIndex(r => cell == "col_text" ? r["col_name"].ToString() == column : r["operate_name"].ToString() == operate);
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
                // handler that the user's pick would run is invoked directly.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker, new object[] { EventArgs.Empty });
                list.EndEdit();
            }
            // The value is typed into the value cell's editor.
            list.CurrentCell = list["value", row];
            list.BeginEdit(true);
            list.EditingControl.Text = value;
            list.EndEdit();
        }

        [Fact]
        public void SetFilterFiltersRows()
        {
            Drive<FrmSetFilter>(() => typeof(MyDataGridView).GetMethod("ItemFilter_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { null, EventArgs.Empty }), dlg =>
            {
                AddCondition(dlg, "qty", "5");
                // A range (范围) has its two ends joined by "and"; RowFilter has no between.
                AddCondition(dlg, "qty", "1 and 8", "Between");
                Click(dlg, "Btn_Ok");
                Assert.Equal("qty>5 and (qty>=1 and qty<=8)", dlg.strWhere);
            });

            // qty>5 removes a/3 and the range's upper end (8) removes c/9, leaving only b/7.
            Assert.Equal(new[] { "b" }, Column("name"));
        }

        [Fact]
        public void SetFilterContainsFiltersText()
        {
            Drive<FrmSetFilter>(() => typeof(MyDataGridView).GetMethod("ItemFilter_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { null, EventArgs.Empty }), dlg =>
            {
                AddCondition(dlg, "name", "b");
                // The operator is picked from the operator list the column offers: 包含.
                DataGridView list = dlg.MainList;
                list.CurrentCell = list["operate_text", 0];
                list.BeginEdit(true);
                DataWindow picker = (DataWindow)list.EditingControl;
                // "like" on name with "b" keeps only the b row.
                picker.SelectedIndex = picker.Items.Cast<DataRowView>().ToList().FindIndex(r => r["operate_name"].ToString() == "like");
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker, new object[] { EventArgs.Empty });
                list.EndEdit();
                Click(dlg, "Btn_Ok");
            });

            Assert.Equal(new[] { "b" }, Column("name"));
        }

        [Fact]
        public void SetFilterSkipsAnEmptyFirstCondition()
        {
            Drive<FrmSetFilter>(() => typeof(MyDataGridView).GetMethod("ItemFilter_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { null, EventArgs.Empty }), dlg =>
            {
                // A row added and left without a column, then a full one under it.
                Click(dlg, "Btn_Add");
                AddCondition(dlg, "qty", "5");
                Click(dlg, "Btn_Ok");
            });

            // The empty first row is left out of the filter, so only qty>5 applies and keeps b/7
            // and c/9.
            Assert.Equal(new[] { "b", "c" }, Column("name"));
        }

        [Fact]
        public void ReturnWhereJoinsConditionsWithAndAndQuotesText()
        {
            string where = null;
            Drive<FrmSetFilter>(() => where = grid.ReturnWhere(), dlg =>
            {
                AddCondition(dlg, "qty", "5");
                AddCondition(dlg, "name", "b");
                AddCondition(dlg, "memo", "x or y");
                Click(dlg, "Btn_Ok");
            });

            // The text values are quoted, so "x or y" stays one comparison; the conditions are
            // joined with and, after a leading " and (".
            Assert.Equal(" and (qty>5 and name>'b' and memo>'x or y')", where);
            // ReturnWhere only returns the condition; the grid's three rows stay unfiltered.
            Assert.Equal(3, grid.Rows.Count);
        }

        [Fact]
        public void EmptyFilterValueOnNumberColumnIsRefused()
        {
            string where = null;
            Drive<FrmSetFilter>(() => where = grid.ReturnWhere(), dlg =>
            {
                AddCondition(dlg, "qty", "");
                // The dialog refuses the empty number with a message and stays open.
                Click(dlg, "Btn_Ok");
                Assert.True(dlg.Visible);
                Click(dlg, "Btn_Close");
            });

            // Closing after the refused empty number gives an empty string, not null.
            Assert.Equal("", where);
            Assert.Equal(3, grid.Rows.Count);
        }

        [Fact]
        public void ShiftClickUpwardMarksTheRowsFromTheClickedOneToTheFirst()
        {
            table.Columns.Add("selec", typeof(int));
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "selec", DataPropertyName = "selec", TrueValue = 1, FalseValue = 0 });
            grid.SelectColName = "selec";
            BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            // Shift held down, a click on the last row, then one on the first.
            typeof(MyDataGridView).GetMethod("OnKeyDown", any).Invoke(grid, new object[] { new KeyEventArgs(Keys.ShiftKey) });
            // A click on row 2 and then one on row 0 with Shift held must mark rows 0 to 2, all
            // with the TrueValue 1.
            foreach (int row in new[] { 2, 0 })
            {
                grid.CurrentCell = grid["name", row];
                typeof(MyDataGridView).GetMethod("OnCellClick", any).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
            }

            Assert.Equal(new object[] { 1, 1, 1 }, table.Rows.Cast<DataRow>().Select(r => r["selec"]));
        }

        [Fact]
        public void ShowSumTotalsEachColumnOfTheList()
        {
            table.Columns.Add("amt", typeof(decimal));
            for (int i = 0; i < table.Rows.Count; i++)
                table.Rows[i]["amt"] = i + 1;
            grid.ShowSum("qty,amt");

            // ShowSum adds the totals as a new last row of the table, labelled 合计： in the name
            // column.
            DataRow total = table.Rows[table.Rows.Count - 1];
            Assert.Equal(19m, total["qty"]);
            Assert.Equal(6m, total["amt"]);
            Assert.Equal("合计：", grid["name", grid.Rows.Count - 1].Value);
        }

        [Fact]
        public void DataGridViewShowSumSkipsColumnsThatAreNotNumbers()
        {
            // memo is text and nosuch is not a column, so only qty is totalled and memo's total
            // cell stays DBNull.
            grid.DataGridViewShowSum("memo,qty,nosuch");

            DataRow total = table.Rows[table.Rows.Count - 1];
            Assert.Equal(19m, total["qty"]);
            Assert.Equal(DBNull.Value, total["memo"]);
        }
    }
}
