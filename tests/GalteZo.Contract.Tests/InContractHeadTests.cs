using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using GalteZo.Tests.Shared;
using static GalteZo.Contract.Tests.Contracts;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>FrmInContract's header boxes (issue 54.2, 54.3), on a contract opened by the in list's 修改.</summary>
    [Collection("server")]
    public class InContractHeadTests
    {
        /// <summary>The contract's edit form, opened from the in list's 修改, given to act; both are disposed after.</summary>
        static void Edit(string no, Action<Form> act)
        {
            using (Form frm = Open("GalteZo.Contract.UI", "FrmInContractList"))
            {
                Refreshed(frm, no);
                Click(frm, "Btn_Modify_Click");
                using (Form edit = frm.OwnedForms.Single(f => f.GetType().Name == "FrmInContract")) act(edit);
            }
        }

        /// <summary>The customer pick alone fills the 经营单位 boxes (number, full name), and 保存 runs past their check to the known SaveSql stop.</summary>
        [Fact]
        public void InContract_CustomerPickFillsTradeUnitAndTheFormSaves()
        {
            string no = Unique("IH"), name = Unique("华南贸易");
            string csno = Partners.Save(new OparateClient(), name, "赵六", "cstype", "3")["csno"].ToString();
            NewContract("FrmInContractList", no, Now(0), "待派工", "storetype", "一般贸易", "isbranch", "否",
                "scottare", "美国", "billcur", "USD", "sumcost", 1000m);
            using (Answers answers = new Answers())
                Edit(no, edit =>
                {
                    Tick<FrmFindAllcs>(() => Click(edit, "Btn_FindCsno_Click"), name);
                    Assert.Equal(new[] { csno, name + "有限公司" }, new[] { "tradeunitno", "tradeunit" }.Select(b => Field<Control>(edit, b).Text));
                    Field<Control>(edit, "payment").Text = "一般征税";
                    Click(edit, "Btn_Save_Click");
                    // past every check (no 请选择 box): the save runs on to OparateContract.SaveData, the known SaveSql stop
                    Assert.Equal(1, Convert.ToInt32(Field<DataSet>(edit, "MySet").Tables[0].Rows[0]["isModify"]));
                    Assert.All(answers.Messages, m => Assert.Matches("FrmInContract.IniDw|FrmFindAllcs.FrmSelectcs_Load", m));
                });
        }

        /// <summary>总金额 cleared and left: 保存 answers 总金额不能为空!, and the window closes (否 to 数据已经修改).</summary>
        [Fact]
        public void InContract_SumcostClearedLetsTheWindowClose()
        {
            string no = Unique("IH");
            NewContract("FrmInContractList", no, Now(0), "待派工", "csname", "华北物流", "storetype", "一般贸易", "isbranch", "否", "tradeunitno", "C9",
                "scottare", "美国", "billcur", "USD", "sumcost", 1000m);
            using (Answers answers = new Answers())
                Edit(no, edit =>
                {
                    Field<Control>(edit, "payment").Text = "一般征税";
                    Control sumcost = Field<Control>(edit, "Sumcost");
                    sumcost.Focus();
                    sumcost.Text = "";
                    Field<Control>(edit, "exchange").Focus();
                    Click(edit, "Btn_Save_Click");
                    answers.Reply = DialogResult.No;
                    edit.Close();
                    Assert.True(edit.IsDisposed);
                    Assert.Contains("总金额不能为空!", answers.Messages);
                });
        }
    }
}
