using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Financia.Tests
{
    public partial class FinanceListTests
    {
        /// <summary>The rebate list (FrmFeeStrikeList, 返费记录) on a saved rebate bill: 所有数据 lists it with the 合计 row under the 附件 column, the wait window closed.</summary>
        [Fact]
        public void RebateList_AllBills_ListsTheSavedBillWithTheSumsRow()
        {
            long mid = FinanciaRuleTests.NewFinanciaBill(new OparateFinancia(), "3010", BaseOp.GetTableId("tb_Fi_FeeM"), 42.5m);
            // its 批准合计, which no screen here writes
            new CallCommonService().ReturnDataTable("update tb_Fi_AccBill set Accbill_Selectamt = @amt where Accbill_MID = @id", new[] { "@amt", "@id" }, new object[] { 40m, mid });

            using (Form list = Open(UI, "FrmFeeStrikeList"))
            {
                FinanciaScreenTests.Listed(list);
                // 查询 ▸ 所有数据
                Click(list, "Rabtn_Now_Click");
                Assert.Contains(mid.ToString(), Shown(list, "accbill_MID"));
                DataGridViewRow[] rows = Field<DataGridView>(list, "MainList").Rows.Cast<DataGridViewRow>().ToArray();
                DataGridViewRow bill = Choose(list, "accbill_MID", mid.ToString(), "accbillno");
                Assert.Equal(new[] { 42.5m, 40m }, new[] { "accamt", "selectamt" }.Select(c => Convert.ToDecimal(bill.Cells[c].Value)));
                DataGridViewRow sum = rows.Last();
                Assert.Equal("合计：", sum.Cells["filecount"].Value);
                foreach (string c in new[] { "accamt", "selectamt" })
                    Assert.Equal(rows.Take(rows.Length - 1).Sum(r => r.Cells[c].Value is DBNull ? 0m : Convert.ToDecimal(r.Cells[c].Value)), Convert.ToDecimal(sum.Cells[c].Value));
            }
        }

        /// <summary>The rebate list's 新增 (FrmFeeStrike): one line typed (备注, 金额) and 保存 store that line only, not the blank line below it.</summary>
        [Fact]
        public void RebateList_New_StoresTheOneLineTyped()
        {
            object mid;
            using (Form list = Open(UI, "FrmFeeStrikeList"))
            {
                FinanciaScreenTests.Listed(list);
                using (Form edit = Opened(list, "Btn_Add_Click"))
                {
                    mid = Field<DataSet>(edit, "MySet").Tables[0].Rows[0]["Accbill_MID"];
                    TypeLine(edit, -1, new[] { "accbill_bz", "accbill_fcost" }, "返费", "75.5");
                    Field<Button>(edit, "Btn_Save").PerformClick();
                }
            }
            Assert.Equal(new[] { "返费 75.5" }, BaseOp.GetDt("select * from tb_Fi_AccbillItem where Accbill_MID = " + mid).Rows.Cast<DataRow>()
                .Select(r => r["accbill_bz"] + " " + r["accbill_fcost"]));
        }
    }
}
