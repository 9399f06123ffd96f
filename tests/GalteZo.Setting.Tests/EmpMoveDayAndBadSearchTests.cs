using System;
using System.Windows.Forms;
using GalteZo.Common.Client;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Setting.Tests
{
    /// <summary>The move list's 查询 over one day, and its search box after a search that is no regular expression.</summary>
    public partial class SettingScreenTests
    {
        /// <summary>A move at 2026-12-05 00:00 and one the next day, same name: 查询 from 2026-12-05 to 2026-12-05 shows the first.</summary>
        [Fact]
        public void EmployeeMove_QueriedOverOneDay_ListsThatDaysMoves()
        {
            long id = BaseOp.GetTableId("MovMaster");
            Insert("MovMaster", "MovID", id, "UserName", "周九" + id, "Moveday", new DateTime(2026, 12, 5), "EmpID", 1L, "RecStatus", "N", "isdel", "");
            Insert("MovMaster", "MovID", id + 1000, "UserName", "周九" + id, "Moveday", new DateTime(2026, 12, 6), "EmpID", 1L, "RecStatus", "N", "isdel", "");
            using (Form frm = Open(UI, "FrmEmpMoveList"))
            {
                DataGridView list = Queried(frm, () => Drive<FrmBase>(() => Click(frm, "Btn_Qry_ButtonClick"), dlg =>
                {
                    if (dlg.GetType().Name != "FrmEmpMoveQry") return false;
                    Field<Control>(dlg, "Moveday_bg").Text = "2026-12-05";
                    Field<Control>(dlg, "Moveday_ed").Text = "2026-12-05";
                    Field<Control>(dlg, "UserName").Text = "周九" + id;
                    Click(dlg, "Btn_Qry_Click");
                    return true;
                }));
                Assert.Equal(new[] { id.ToString() }, Shown(list, "EmpMoveID"));
            }
            Assert.Empty(errors);
        }

        /// <summary>After a search for "(" the same list's next search and another screen's list still answer.</summary>
        [Fact]
        public void EmployeeMove_SearchedForAParenthesis_NextQueriesStillAnswer()
        {
            long id = BaseOp.GetTableId("MovMaster");
            Insert("MovMaster", "MovID", id, "dept", "调" + id + "部", "EmpID", 1L, "RecStatus", "N", "isdel", "");
            using (Form frm = Open(UI, "FrmEmpMoveList"))
            {
                Queried(frm, () => Search(frm, "("));
                DataGridView list = Queried(frm, () => Search(frm, "调" + id + "部"));
                Assert.Equal(new[] { id.ToString() }, Shown(list, "EmpMoveID"));
            }
            using (Form other = Open(UI, "FrmEmpCheckList"))
            {
                Assert.NotNull(Queried(other).DataSource);
            }
        }
    }
}
