/*
 * Edits one in-list contract through 修改, then drives FrmInContract's focus, save and close in the
 * order a user would.
 */
using System.Linq;
using System.Windows.Forms;
using static GalteZo.Contract.Tests.Contracts;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Contract.Tests
{
    /// <summary>FrmInContract's number boxes, on a contract opened by the in list's 修改.</summary>
    [Collection("server")]
    public class InContractHeadTests
    {
        /// <summary>总金额 cleared and left: 保存 answers 总金额不能为空!, and the window closes (否 to 数据已经修改).</summary>
        [Fact]
        public void InContract_SumcostClearedLetsTheWindowClose()
        {
            string no = Unique("IH");
            // Every head field is given a value here; only Sumcost is cleared later in the edit
            // window.
            NewContract("FrmInContractList", no, Now(0), "待派工", "csname", "华北物流", "storetype", "一般贸易", "isbranch", "否", "tradeunitno", "C9",
                "scottare", "美国", "billcur", "USD", "sumcost", 1000m);
            using (Answers answers = new Answers())
            using (Form frm = Open("GalteZo.Contract.UI", "FrmInContractList"))
            {
                Refreshed(frm, no);
                Click(frm, "Btn_Modify_Click");
                using (Form edit = frm.OwnedForms.Single(f => f.GetType().Name == "FrmInContract"))
                {
                    Field<Control>(edit, "payment").Text = "一般征税";
                    Control sumcost = Field<Control>(edit, "Sumcost");
                    // Focus enters Sumcost, the text is cleared, and focus then moves to exchange,
                    // so the box is left empty before the save, as when a user clears it and tabs
                    // out.
                    sumcost.Focus();
                    sumcost.Text = "";
                    Field<Control>(edit, "exchange").Focus();
                    Click(edit, "Btn_Save_Click");
                    // No is set only after the save, so the prompt raised by Close is the one
                    // answered 否.
                    answers.Reply = DialogResult.No;
                    edit.Close();
                    // IsDisposed proves the Close went through rather than being cancelled by the
                    // prompt.
                    Assert.True(edit.IsDisposed);
                    Assert.Contains("总金额不能为空!", answers.Messages);
                }
            }
        }
    }
}
