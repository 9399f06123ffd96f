/*
 * Opens the Setting UI screens as forms, seeds rows straight into their tables, drives the
 * screens' private handlers and workers by reflection, and then checks the grid or the database.
 * The constructor subscribes to Application.ThreadException and loads base data; handler
 * exceptions collect in errors, which several tests assert empty, and Dispose unsubscribes. Insert
 * stores one row through CallCommonService.SaveTables. Listed waits until a list's MyWork worker
 * has bound a grid source other than a given earlier one, so a re-query can be told apart from the
 * Load's. Seeded keys come from BaseOp.GetTableId, and RowOf finds their rows again in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Setting.Tests
{
    /// <summary>
    /// The settings screens opened as the main window opens them (Assembly.Load + GetType + the
    /// parameterless constructor, then Show), with the base data the login loads, driven through
    /// their own handlers. Exceptions of event handlers (a Load stopping on a hidden pick-list
    /// filter, BaseOp.CodeView) are kept in errors instead of opening Mono's error dialog.
    /// </summary>
    [Collection("server")]
    public partial class SettingScreenTests : IDisposable
    {
        /// <summary>
        /// Passed to Open with a class name to find each settings screen.
        /// </summary>
        const string UI = "GalteZo.Setting.UI";
        /// <summary>
        /// Filled by Failed; xUnit builds a new instance for each test, so each test sees only its
        /// own exceptions.
        /// </summary>
        readonly List<Exception> errors = new List<Exception>();

        public SettingScreenTests()
        {
            // The handler is attached before any form opens, so exceptions from a Load are caught
            // as well.
            Application.ThreadException += Failed;
            // Loads the code and department base data that the login would otherwise have loaded.
            GetBaseData.SysCode();
            GetBaseData.GetDeptInfo();
        }

        void Failed(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            errors.Add(e.Exception);
        }

        public void Dispose()
        {
            // Application.ThreadException is static; a handler left attached would keep adding to
            // a finished test's list.
            Application.ThreadException -= Failed;
        }

        /// <summary>The list's grid once its background query has bound a new table.</summary>
        static DataGridView Listed(Form frm, object before = null)
        {
            // Passing before lets a caller wait for a re-query, because the table already bound
            // does not satisfy the wait.
            DataGridView list = Field<DataGridView>(frm, "MainList");
            BackgroundWorker work = Field<BackgroundWorker>(frm, "MyWork");
            Pump(() => !work.IsBusy && list.DataSource != null && list.DataSource != before);
            return list;
        }

        static int RowOf(DataGridView list, string column, object value)
        {
            // Single throws when the value matches no row or several rows. Values are compared as
            // strings, so a long id matches the cell whatever its numeric type.
            return list.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == value.ToString()).Index;
        }

        /// <summary>Stores one row (column, value, column, value ...) through the parameterised save.</summary>
        static void Insert(string table, params object[] pairs)
        {
            DataTable t = new DataTable();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                // Each column takes the type of its value, e.g. ("MovID", 5L) gives an Int64
                // column and "N" a string column.
                t.Columns.Add((string)pairs[i], pairs[i + 1].GetType());
            }
            // The values are the odd positions: for 14 items, Range(0, 7) picks indexes 1, 3, …,
            // 13.
            t.Rows.Add(Enumerable.Range(0, pairs.Length / 2).Select(i => pairs[2 * i + 1]).ToArray());
            // The first column's name is passed as the third argument, so every call lists that
            // column first.
            new CallCommonService().SaveTables(new[] { t }, new[] { table }, new[] { (string)pairs[0] });
        }

        static string Value(string sql)
        {
            // Trim lets the result compare directly with texts such as "0", "C" or a row count.
            return BaseOp.GetValue(sql).Trim();
        }

        /// <summary>Runs a handler that asks a yes/no question (BaseOp.Msg) and answers Yes.</summary>
        static void AnswerYes(Form frm, string handler)
        {
            // A WinForms Timer ticks on this thread, so it still fires while the handler's modal
            // box runs its own message loop.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (FrmMsg box in Application.OpenForms.OfType<FrmMsg>().Where(f => f.Visible).ToArray())
                    {
                        // Setting DialogResult on a modal form closes it, so the question is
                        // answered with Yes.
                        box.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                // When Click returns, the using disposes the timer, so later boxes are not
                // answered.
                Click(frm, handler);
            }
        }

        [Fact]
        public void EmployeeMove_IsListedAndAudited()
        {
            long id = BaseOp.GetTableId("MovMaster");
            Insert("MovMaster", "MovID", id, "RecStatus", "N", "EmpID", 1L, "UserNO", "M" + id, "UserName", "李四", "dept", "仓储部", "isdel", "");
            using (Form frm = Open(UI, "FrmEmpMoveList"))
            {
                // The seeded row is unaudited: the list shows isAuditing 0 for RecStatus N.
                DataGridView list = Listed(frm);
                int row = RowOf(list, "EmpMoveID", id);
                Assert.Equal("M" + id, list["UserNO", row].Value);
                Assert.Equal("0", list["isAuditing", row].Value);

                // The current cell chooses the row that the audit acts on.
                list.CurrentCell = list["UserNO", row];
                Click(frm, "Btn_Audit_Click");
                Assert.Equal("C", Value("select RecStatus from MovMaster where MovID=" + id));
                // The grid cell changes in place without a re-query.
                Assert.Equal("1", list["isAuditing", row].Value);
                Assert.Empty(errors);
            }
        }

        [Fact]
        public void EmployeeMove_AddOpensANewMoveDatedToday()
        {
            using (Form frm = Open(UI, "FrmEmpMoveList"))
            {
                Listed(frm);
                Click(frm, "Btn_Add_Click");
                using (Form add = frm.OwnedForms.Single(f => f.GetType().Name == "FrmEmpMove"))
                {
                    // Add opens the editor as an owned form whose MySet holds one new row; the
                    // move date defaults to today.
                    DataRow row = Field<DataSet>(add, "MySet").Tables[0].Rows[0];
                    Assert.Equal(DataRowState.Added, row.RowState);
                    Assert.Equal(DateTime.Today, Field<DateTimePicker>(add, "Moveday").Value.Date);
                }
            }
        }

        [Theory]
        [InlineData("FrmEmpCheckList", "JcJudge", "JudgID", "EmpCheckID", "FrmEmpCheck")]
        [InlineData("FrmEmpPayAdjList", "PaySalChgMaster", "PaySalChgID", "EmpPayAdjID", "FrmEmpPayAdj")]
        [InlineData("FrmEmpRandpList", "RandpChg", "RadpID", "EmpRandpID", "FrmEmpRandp")]
        public void EmployeeRecords_AreListedAndTheirAddFormOpens(string screen, string table, string key, string listKey, string editor)
        {
            long id = BaseOp.GetTableId(table);
            Insert(table, key, id, "RecStatus", "N", "EmpID", 1L, "UserNO", "U" + id, "UserName", "王五", "isdel", "");
            using (Form frm = Open(UI, screen))
            {
                DataGridView list = Listed(frm);
                Assert.Equal("U" + id, list["UserNO", RowOf(list, listKey, id)].Value);

                Click(frm, "Btn_Add_Click");
                using (Form add = frm.OwnedForms.Single(f => f.GetType().Name == editor))
                {
                    DataRow row = Field<DataSet>(add, "MySet").Tables[0].Rows[0];
                    // The editor's new key is greater than the id taken just above, so it does not
                    // reuse the seeded row's key.
                    Assert.True(Convert.ToInt64(row[key]) > id);
                    Assert.Equal(DataRowState.Added, row.RowState);
                }
            }
        }

        /// <summary>人员转档 with its 审核人 typed, then the member picked with the button beside 会员编号: the member fills in, 审核人 stays.</summary>
        [Fact]
        public void EmployeeRandp_MemberPicked_KeepsTheApproverTyped()
        {
            using (Form frm = Open(UI, "FrmEmpRandpList"))
            {
                Listed(frm);
                Click(frm, "Btn_Add_Click");
                using (Form add = frm.OwnedForms.Single(f => f.GetType().Name == "FrmEmpRandp"))
                {
                    Control checkman = Field<Control>(add, "Checkman");
                    // Each box is focused before typing and left afterwards, as a user would, so
                    // the typed approver is committed before the pick.
                    checkman.Focus();
                    checkman.Text = "审核人甲";
                    Field<Control>(add, "memo").Focus();
                    Drive<FrmFindUser>(() => Click(add, "Btn_Sh_Click"), dlg =>
                    {
                        Field<TextBox>(dlg, "Txt_Key").Text = "admin";
                        // The finder dialog is queried with the key admin and confirmed; its
                        // choice fills userno.
                        dlg.Query();
                        dlg.Confirm();
                        return true;
                    });
                    DataRow row = Field<DataSet>(add, "MySet").Tables[0].Rows[0];
                    Assert.Equal("admin", row["userno"]);
                    Assert.Equal("审核人甲", row["Checkman"]);
                }
            }
        }

        [Fact]
        public void EmployeeQuery_WithoutCriteriaListsAll_WithANumberOnlyThatEmployee()
        {
            long id = BaseOp.GetTableId("MovMaster");
            Insert("MovMaster", "MovID", id, "RecStatus", "N", "EmpID", 1L, "UserNO", "Q" + id, "UserName", "赵六", "isdel", "");
            using (Form frm = Open(UI, "FrmEmpMoveList"))
            {
                DataGridView list = Listed(frm);
                // The first pass uses an empty number, the second the seeded one.
                foreach (string userNo in new[] { "", "Q" + id })
                {
                    string where;
                    using (GalteZo.Setting.UI.FrmEmpQry qry = new GalteZo.Setting.UI.FrmEmpQry())
                    {
                        Field<Control>(qry, "UserNO").Text = userNo;
                        Click(qry, "Btn_Qry_Click");
                        // OK shows that the query dialog accepted the criteria and built StrWhere.
                        Assert.Equal(DialogResult.OK, qry.DialogResult);
                        where = qry.StrWhere;
                    }
                    object before = list.DataSource;
                    // BeginWork is the list's private query starter, called with the condition the
                    // dialog built.
                    frm.GetType().GetMethod("BeginWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { where });
                    // Passing before makes Listed wait for the new table instead of returning the
                    // current one.
                    list = Listed(frm, before);
                    Assert.NotSame(before, list.DataSource);
                    if (userNo == "")
                    {
                        // With no criteria, the grid's row count equals the table's total count.
                        Assert.Equal(Value("select count(*) from MovMaster"), list.Rows.Count.ToString());
                    }
                    else
                    {
                        // Single shows that the number alone narrows the list to the seeded move.
                        Assert.Equal(id, Convert.ToInt64(list["EmpMoveID", list.Rows.Cast<DataGridViewRow>().Single().Index].Value));
                    }
                }
            }
        }

        /// <summary>用户注册 saved with 确认密码 not the password typed above it: told so, and nothing is saved.</summary>
        [Fact]
        public void UserReg_WithTheConfirmationDifferent_IsRefusedAndNotSaved()
        {
            using (Form frm = Open(UI, "FrmUserReg"))
            {
                // The registration id is read from the form's own new row so that userreg can be
                // checked for it afterwards.
                long id = Convert.ToInt64(Field<DataSet>(frm, "MySet").Tables[0].Rows[0]["userregid"]);
                foreach (string[] typed in new[] { new[] { "UserNO", "reg" + id }, new[] { "UserPwd", "p1" }, new[] { "UserPwd2", "p2" } })
                {
                    Control box = Field<Control>(frm, typed[0]);
                    box.Focus();
                    box.Text = typed[1];
                }
                Field<Control>(frm, "tel").Focus();
                bool told = false;
                // Any FrmMsg counts as the refusal; it is closed so the save handler can return.
                Drive<FrmMsg>(() => Click(frm, "Btn_Save_Click"), box => { told = true; box.Close(); return true; });
                Assert.True(told);
                Assert.Equal("0", Value("select count(*) from userreg where userregid=" + id));
            }
        }

        [Theory]
        [InlineData("FrmSetImXmlList", "ImportXml", "FrmSetImXml")]
        [InlineData("FrmSetEdiXmlList", "EditXml", "FrmSetEdiXml")]
        [InlineData("FrmReportXmlList", "SysReportXml", "FrmReportXml")]
        public void XmlSettings_AreListedAndTheirAddFormOpens(string screen, string table, string editor)
        {
            long id = BaseOp.GetTableId(table);
            Insert(table, "OprID", id, "CopCode", "C" + id, "CopName", "示例报关行", "isdel", "");
            using (Form frm = Open(UI, screen))
            {
                DataGridView list = Listed(frm);
                Assert.Equal("示例报关行", list["CopName", RowOf(list, "CopCode", "C" + id)].Value);

                Click(frm, "Btn_Add_Click");
                using (Form add = frm.OwnedForms.Single(f => f.GetType().Name == editor))
                {
                    DataRow row = Field<DataSet>(add, "MySet").Tables[0].Rows[0];
                    Assert.Equal(DataRowState.Added, row.RowState);
                    // The editor gives OprID a value as soon as it opens.
                    Assert.NotEqual(DBNull.Value, row["OprID"]);
                }
            }
        }

        [Fact]
        public void FreightSettings_AreListed()
        {
            long id = BaseOp.GetTableId("Vic_SetLines");
            Insert("Vic_SetLines", "VSL_ID", id, "code", "Y" + id, "cur", "RMB", "isdel", "");
            using (Form frm = Open(UI, "FrmSetYunF"))
            {
                // The grid is read right after Open without waiting, so its rows must already be
                // bound while the form opens.
                DataGridView list = Field<DataGridView>(frm, "MainList");
                Assert.Equal("Y" + id, list["code", RowOf(list, "VSL_ID", id)].Value);
            }
        }

        [Fact]
        public void DataBackup_CopiesThePortTables_AndRestoreCarriesTheBoxesBack()
        {
            // Deriving the port code from the table id gives each run a new port row.
            string code = "P" + BaseOp.GetTableId("GalteZo_10_ItemCode_Port");
            Insert("GalteZo_10_ItemCode_Port", "c_PortCode", code, "N_PortCode", "深圳湾" + code, "c_Organ", "01", "c_Oper", "admin");
            using (Form frm = Open(UI, "FrmMoveData"))
            {
                Control label = Field<Control>(frm, "Lbl_Show");
                // Backup first asks for confirmation; AnswerYes answers it, and the label then
                // reports completion.
                AnswerYes(frm, "Btn_Begin_Click");
                Pump(() => label.Text == "数据备份完成");
                Assert.Equal("数据备份完成", label.Text);
                // The backup row joins the port name and its source table name with a bar.
                Assert.Equal("深圳湾" + code + "|GalteZo_10_ItemCode_Port", Value(
                    "select PortName || '|' || c_SourceTable from GalteZo_10_ItemCode_Port_Backup where c_PortCode='" + code + "'"));

                // the backed-up port gets a box; the working table and the component loaded under that port code take it back
                BaseOp.ExcStr("update GalteZo_10_ItemCode_Port_Backup set S_BOX='B" + code + "', N_BOX='箱1' where c_PortCode='" + code + "'");
                // The temporary row, a box load whose barcode is the port code, and a component
                // whose iText is that box load's code link the box from the backup down to the
                // component.
                Insert("GalteZo_10_ItemCode_Port_Tmp", "c_PortCode", code);
                Insert("GalteZo_08_ItemMat_BoxLoad", "s_BoxLoadCode", "L" + code, "cBarcodeValue", code);
                Insert("GalteZo_10_BaseMat_ComponentMsg", "iText", "L" + code);
                // Restore also asks first, and its completion text is awaited the same way.
                AnswerYes(frm, "Btn_Stop_Click");
                Pump(() => label.Text == "数据还原完成");
                Assert.Equal("B" + code + "|箱1", Value("select S_BOX || '|' || N_BOX from GalteZo_10_ItemCode_Port_Tmp where c_PortCode='" + code + "'"));
                Assert.Equal("B" + code, Value("select s_Box from GalteZo_10_BaseMat_ComponentMsg where iText='L" + code + "'"));
            }
        }

        /// <summary>Two organisations with a user of the same code: a port row of the second is backed up under its own organisation's and user's names.</summary>
        [Fact]
        public void DataBackup_NamesTheRowsOwnOrganisationAndUser()
        {
            long id = BaseOp.GetTableId("GalteZo_10_ItemCode_Port");
            string code = "Q" + id, first = "A" + id, second = "B" + id, oper = "op" + id;
            // Two organisations and two users share the operator code oper, so only the
            // organisation tells the users apart.
            Insert("Sys_SetUp", "c_Organ", first, "c_Code", "ORGAN", "c_Memo", "甲公司" + id);
            Insert("Sys_SetUp", "c_Organ", second, "c_Code", "ORGAN", "c_Memo", "乙公司" + id);
            Insert("Sys_User", "c_Organ", first, "c_Code", oper, "n_Name", "甲操作员");
            Insert("Sys_User", "c_Organ", second, "c_Code", oper, "n_Name", "乙操作员");
            // The port row belongs to the second organisation.
            Insert("GalteZo_10_ItemCode_Port", "c_PortCode", code, "N_PortCode", "蛇口" + code, "c_Organ", second, "c_Oper", oper);
            using (Form frm = Open(UI, "FrmMoveData"))
            {
                Control label = Field<Control>(frm, "Lbl_Show");
                AnswerYes(frm, "Btn_Begin_Click");
                Pump(() => label.Text == "数据备份完成");
                // The expected names are the second organisation's, showing that the backup
                // matches the operator within the row's own organisation.
                Assert.Equal("乙公司" + id + "|乙操作员", Value(
                    "select N_Organ || '|' || N_Oper from GalteZo_10_ItemCode_Port_Backup where c_PortCode='" + code + "'"));
            }
        }
    }
}
