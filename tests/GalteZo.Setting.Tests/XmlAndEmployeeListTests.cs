using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Setting.Tests
{
    /// <summary>
    /// The XML setting lists (edit, search box) and the employee lists (toolbar 查询, search box),
    /// opened as the main window opens them and driven through their own handlers.
    /// </summary>
    public partial class SettingScreenTests
    {
        /// <summary>The grid once Listed; then runs start (nothing: the Load's query) and waits for the list's background query; no wait window left.</summary>
        static DataGridView Queried(Form frm, Action start = null)
        {
            DataGridView list = Listed(frm);
            if (start != null)
            {
                start();
                // the query's completion binds its rows and then closes the wait window
                Pump(() => !Field<BackgroundWorker>(frm, "MyWork").IsBusy && !Application.OpenForms.OfType<FrmMessage>().Any());
            }
            Assert.Empty(Application.OpenForms.OfType<FrmMessage>());
            return list;
        }

        static string[] Shown(DataGridView list, string column)
        {
            return list.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).OrderBy(v => v).ToArray();
        }

        /// <summary>Types text into the list's search box and presses Enter.</summary>
        static void Search(Form frm, string text)
        {
            Field<Control>(frm, "TxtSearch").Text = text;
            Call(frm, "TxtSearch_KeyDown", frm, new KeyEventArgs(Keys.Enter));
        }

        [Theory]
        [InlineData("FrmSetImXmlList", "ImportXml", "FrmSetImXml")]
        [InlineData("FrmSetEdiXmlList", "EditXml", "FrmSetEdiXml")]
        [InlineData("FrmReportXmlList", "SysReportXml", "FrmReportXml")]
        public void XmlSetting_OpensForEditingWithItsValues(string screen, string table, string editor)
        {
            long id = BaseOp.GetTableId(table);
            Insert(table, "OprID", id, "CopCode", "E" + id, "CopName", "编辑报关行" + id, "isdel", "");
            using (Form frm = Open(UI, screen))
            {
                DataGridView list = Queried(frm);
                list.CurrentCell = list["CopCode", RowOf(list, "CopCode", "E" + id)];
                Click(frm, "Btn_Modify_Click");
                using (Form edit = frm.OwnedForms.Single(f => f.GetType().Name == editor))
                {
                    Assert.Equal("E" + id, Field<Control>(edit, "CopCode").Text);
                    Assert.Equal("编辑报关行" + id, Field<Control>(edit, "CopName").Text);
                }
            }
            Assert.Empty(errors);
        }

        /// <summary>
        /// The report setting opened from its list, its 客户名称 box emptied and the window closed: Enter on the
        /// save question (是) and on the message of the empty box leaves the window open with the edit.
        /// </summary>
        [Fact]
        public void ReportXml_ClosedWithABoxEmptied_AndSaveAnswered_StaysOpen()
        {
            long id = BaseOp.GetTableId("SysReportXml");
            Insert("SysReportXml", "OprID", id, "CopCode", "R" + id, "CopName", "报关行" + id, "ICCode", "IC1", "EnterpriseCode", "E1",
                "InterfaceID", "I1", "RegistrationCode", "G1", "OperName", "张三", "Certificate", "C1", "MyEnterpriseCode", "M1",
                "WebAddress", "http://127.0.0.1", "MyCopCode", "K1", "MyCopName", "本公司", "isdel", "");
            using (Form frm = Open(UI, "FrmReportXmlList"))
            {
                DataGridView list = Queried(frm);
                list.CurrentCell = list["CopCode", RowOf(list, "CopCode", "R" + id)];
                Click(frm, "Btn_Modify_Click");
                using (Form edit = frm.OwnedForms.Single(f => f.GetType().Name == "FrmReportXml"))
                {
                    Control name = Field<Control>(edit, "CopName");
                    name.Focus();
                    name.Text = "";
                    Field<Control>(edit, "CopCode").Focus();
                    using (Timer timer = new Timer { Interval = 50 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            foreach (FrmMsg box in Application.OpenForms.OfType<FrmMsg>().Where(f => f.Visible).ToArray())
                            {
                                box.DialogResult = ((Button)box.AcceptButton).DialogResult;
                            }
                        };
                        timer.Start();
                        edit.Close();
                    }
                    Assert.False(edit.IsDisposed);
                    Assert.Equal("", name.Text);
                }
            }
        }

        [Theory]
        [InlineData("FrmSetImXmlList", "ImportXml")]
        [InlineData("FrmSetEdiXmlList", "EditXml")]
        [InlineData("FrmReportXmlList", "SysReportXml")]
        public void XmlSettings_AreSearchedByCode_AndAllListedWithTheBoxEmpty(string screen, string table)
        {
            long id = BaseOp.GetTableId(table);
            Insert(table, "OprID", id, "CopCode", "S" + id, "CopName", "查找报关行", "isdel", "");
            Insert(table, "OprID", id + 1000, "CopCode", "T" + id, "CopName", "其他报关行", "isdel", "");
            using (Form frm = Open(UI, screen))
            {
                DataGridView list = Queried(frm, () => Search(frm, "S" + id));
                Assert.Equal(new[] { "S" + id }, Shown(list, "CopCode"));

                list = Queried(frm, () => Search(frm, ""));
                Assert.Equal(BaseOp.GetValue("select count(*) from " + table).Trim(), list.Rows.Count.ToString());
                Assert.Contains("T" + id, Shown(list, "CopCode"));
            }
        }

        /// <summary>
        /// Three rows: A on the queried day with the name (a datetime at 00:00 for moves), B with the name
        /// outside it, C with another name; 查询 from that day to that day with the name shows A only.
        /// </summary>
        [Theory]
        [InlineData("FrmEmpMoveList", "FrmEmpMoveQry", "MovMaster", "MovID", "Moveday", "EmpMoveID")]
        [InlineData("FrmEmpCheckList", "FrmEmpCheckQry", "JcJudge", "JudgID", "Checkday", "EmpCheckID")]
        [InlineData("FrmEmpPayAdjList", "FrmEmpPayAdjQry", "PaySalChgMaster", "PaySalChgID", "PayAdjday", "EmpPayAdjID")]
        [InlineData("FrmEmpRandpList", "FrmEmpRandpQry", "RandpChg", "RadpID", "Randpday", "EmpRandpID")]
        public void EmployeeList_IsQueriedByDateRangeAndName(string screen, string dialog, string table, string key, string day, string listKey)
        {
            long id = BaseOp.GetTableId(table);
            Func<int, object> date = d => table == "MovMaster" ? (object)new DateTime(2031, 5, d) : "2031-05-" + d.ToString("00");
            Insert(table, key, id, "UserName", "钱七" + id, day, date(10), "EmpID", 1L, "RecStatus", "N", "isdel", "");
            Insert(table, key, id + 1000, "UserName", "钱七" + id, day, date(25), "EmpID", 1L, "RecStatus", "N", "isdel", "");
            Insert(table, key, id + 2000, "UserName", "孙八" + id, day, date(10), "EmpID", 1L, "RecStatus", "N", "isdel", "");
            using (Form frm = Open(UI, screen))
            {
                string prefix = day + "_";
                DataGridView list = Queried(frm, () => Drive<FrmBase>(() => Click(frm, "Btn_Qry_ButtonClick"), dlg =>
                {
                    if (dlg.GetType().Name != dialog) return false;
                    Field<Control>(dlg, prefix + "bg").Text = "2031-05-10";
                    Field<Control>(dlg, prefix + "ed").Text = "2031-05-10";
                    Field<Control>(dlg, "UserName").Text = "钱七" + id;
                    Click(dlg, "Btn_Qry_Click");
                    return true;
                }));
                Assert.Equal(new[] { id.ToString() }, Shown(list, listKey));
            }
            Assert.Empty(errors);
        }

        [Theory]
        [InlineData("FrmEmpMoveList", "MovMaster", "MovID", "dept", "EmpMoveID")]
        [InlineData("FrmEmpCheckList", "JcJudge", "JudgID", "UserNO", "EmpCheckID")]
        [InlineData("FrmEmpPayAdjList", "PaySalChgMaster", "PaySalChgID", "UserNO", "EmpPayAdjID")]
        public void EmployeeList_IsSearchedFromItsBox(string screen, string table, string key, string column, string listKey)
        {
            long id = BaseOp.GetTableId(table);
            Insert(table, key, id, column, "K" + id, "EmpID", 1L, "RecStatus", "N", "isdel", "");
            Insert(table, key, id + 1000, column, "L" + id, "EmpID", 1L, "RecStatus", "N", "isdel", "");
            using (Form frm = Open(UI, screen))
            {
                // "(" is no regular expression: its search fails, and the next one is still answered
                Queried(frm, () => Search(frm, "("));
                DataGridView list = Queried(frm, () => Search(frm, "K" + id));
                Assert.Equal(new[] { id.ToString() }, Shown(list, listKey));
            }
        }
    }
}
