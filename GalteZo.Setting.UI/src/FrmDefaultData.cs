/*
 * Loads this company's single row of default data into a table, binds every matching input box on
 * the tabs to it, and writes the row back with a parameterised insert or update when the user
 * confirms. Load must run first, because it creates DefaultPutable and MyPuBinding, which the
 * save, selector and leave handlers all use. Typed values reach the row only when the binding
 * manager ends the current edit, so each commit point calls EndCurrentEdit before the row is read.
 * A failed save leaves the row's changes pending.
 */
using FastReport;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;
using GalteZo.Setting.Logic;

namespace GalteZo.Setting.UI {
    public partial class FrmDefaultData : FrmBase {

        /// <summary>
        /// Container that Dispose releases when disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 本公司的默认申报数据(defaultdata 表的一行,按 orgid);各输入框按名称绑定到同名列
        /// </summary>
        private System.Data.DataTable DefaultPutable;
        /// <summary>
        /// Currency manager for DefaultPutable; its EndCurrentEdit pushes the values shown in the
        /// bound boxes into row 0.
        /// </summary>
        private BindingManagerBase MyPuBinding;

        public FrmDefaultData() {
            InitializeComponent();
        }

        private void FrmDefaultData_Load(object sender, EventArgs e) {
            // Copy gives an editable table that tracks its own row state; only row 0 is read or
            // saved later.
            DefaultPutable = new CallCommonService().ReturnDataTable("select * from defaultdata where orgid=@orgid",
                new[] { "@orgid" }, new object[] { BaseOp.Orgid }).Copy();
            // No saved defaults yet: a new row for this company is bound and inserted on save.
            if (DefaultPutable.Rows.Count == 0) {
                System.Data.DataRow row = DefaultPutable.NewRow();
                row["orgid"] = BaseOp.Orgid;
                DefaultPutable.Rows.Add(row);
            }
            // Binding runs after the row is ensured, so a company with no saved defaults still
            // gets its boxes bound to the new empty row.
            BindControls(MainTab);
            // Boxes bound to DefaultPutable share this manager, so ending its edit commits all of
            // them at once.
            MyPuBinding = this.BindingContext[DefaultPutable];
        }

        private void BindControls(Control arg_parent) {
            foreach (Control ctrl in arg_parent.Controls) {
                // Recurses through all nested containers; a box is bound only when its Name equals
                // a column name, so a box whose name matches no column is never saved.
                if ((ctrl is MyComBox || ctrl is MyTextBox) && DefaultPutable.Columns.Contains(ctrl.Name)) {
                    // Clearing first keeps a repeated call from adding a second Text binding.
                    ctrl.DataBindings.Clear();
                    ctrl.DataBindings.Add(new Binding("Text", DefaultPutable, ctrl.Name, false));
                }
                BindControls(ctrl);
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e) {
            // Without this, the value in the box that still has focus would not be in the row, and
            // the row could still read as Unchanged.
            this.MyPuBinding.EndCurrentEdit();
            System.Data.DataRow row = DefaultPutable.Rows[0];
            // An Added row is never Unchanged, so a new company's row is always inserted, even
            // with no edits.
            if (row.RowState == System.Data.DataRowState.Unchanged) {
                return;
            }
            System.Collections.Generic.List<string> cols = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
            foreach (System.Data.DataColumn col in DefaultPutable.Columns) {
                cols.Add(col.ColumnName);
                // Names follow column order, e.g. columns orgid,a,b give insert into defaultdata
                // (orgid,a,b) values (@p0,@p1,@p2).
                names.Add("@p" + names.Count);
                values.Add(row[col]);
            }
            string sql;
            if (row.RowState == System.Data.DataRowState.Added) {
                sql = "insert into defaultdata (" + string.Join(",", cols) + ") values (" + string.Join(",", names) + ")";
            } else {
                string[] sets = new string[cols.Count];
                for (int i = 0; i < cols.Count; i++) {
                    sets[i] = cols[i] + "=" + names[i];
                }
                // For the same columns this gives set orgid=@p0,a=@p1,b=@p2 where orgid=@orgid;
                // @orgid is appended as a fourth name and value so both lists stay aligned.
                sql = "update defaultdata set " + string.Join(",", sets) + " where orgid=@orgid";
                names.Add("@orgid");
                values.Add(BaseOp.Orgid);
            }
            try {
                // ReturnDataTable only runs the statement here; its result is ignored.
                new CallCommonService().ReturnDataTable(sql, names.ToArray(), values.ToArray());
            } catch (Exception) {
                // The row keeps its pending state, so pressing OK again retries the same insert or
                // update.
                BaseOp.Msg("保存失败！");
                return;
            }
            // Marks the row Unchanged, so a later OK with no edits returns early, and a newly
            // inserted row is next saved by update.
            DefaultPutable.AcceptChanges();
            BaseOp.OpenSaved();
        }

        private void Btn_Close_Click(object sender, EventArgs e) {
            this.Close();
        }

        // The pick lists of these boxes come from the code tables (BaseOp.CodeView), whose filter
        // text is hidden; the boxes keep what is typed or bound.
        private void Combox_Enter(object sender, EventArgs e) {
        }

        private void ComboxUnite_Enter(object sender, EventArgs e) {
        }

        // A pick or leaving a unit box commits the edit, so the value reaches DefaultPutable.
        private void tradeunit_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e) {
            this.MyPuBinding.EndCurrentEdit();
        }

        private void tradeunit1_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e) {
            this.MyPuBinding.EndCurrentEdit();
        }

        private void orgname1_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e) {
            this.MyPuBinding.EndCurrentEdit();
        }

        private void consignee1_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e) {
            this.MyPuBinding.EndCurrentEdit();
        }

        private void tradeunit_Leave(object sender, EventArgs e) {
            this.MyPuBinding.EndCurrentEdit();
        }

        private void tradeunit1_Leave(object sender, EventArgs e) {
            this.MyPuBinding.EndCurrentEdit();
        }

        private void orgname1_Leave(object sender, EventArgs e) {
            this.MyPuBinding.EndCurrentEdit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void consignee1_Leave(object sender, EventArgs e) {
          
            // Only an emptied consignee box clears four columns of row 0 and commits; a non-empty
            // value is not committed here.
            if (consignee1.Text == "") {
                DefaultPutable.Rows[0][StringTable.StringLookup.KX0HrYNeb(12378)] = "";
                DefaultPutable.Rows[0][StringTable.StringLookup.KX0HrYNeb(12292)] = "";
                DefaultPutable.Rows[0][StringTable.StringLookup.KX0HrYNeb(13890)] = "";
                DefaultPutable.Rows[0][StringTable.StringLookup.KX0HrYNeb(13848)] = "";
                this.MyPuBinding.EndCurrentEdit();
                return;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only for managed disposal and when it exists; the base form
            // then disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
