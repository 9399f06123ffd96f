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
    /// <summary>The contract screen's partner picks (FrmFindAllcs through BaseOp.SelectUseCs), on a contract opened by the in list's 修改.</summary>
    [Collection("server")]
    public class PartnerPickTests
    {
        const string UI = "GalteZo.Contract.UI";

        /// <summary>
        /// The customer (Btn_FindCsno, which fills 经营单位 too), 经营单位 (Btn_Jy) and 收货单位 (Btn_Sh) picks, each: the test's partner searched by name,
        /// ticked, 确定. The header's boxes show the partner, and 保存 runs on to the known SaveSql stop (客户名称 and
        /// 经营单位编码, which it asks for, come from the picks; no box shows).
        /// </summary>
        [Fact]
        public void InContract_PartnerPicksFillTheHeaderAndTheFormSaves()
        {
            string no = Unique("IP"), name = Unique("华东货代");
            // as FrmCs saves a partner; cstype 3, customer and supplier, which the customer pick (SelectUseCs("0", "csname")) lists
            string csno = Partners.Save(new OparateClient(), name, "王五", "cstype", "3")["csno"].ToString();
            NewContract("FrmInContractList", no, Now(0), "待派工", "storetype", "一般贸易", "isbranch", "否", "scottare", "美国", "billcur", "USD",
                "sumcost", 1000m);

            using (Answers answers = new Answers())
            using (Form frm = Open(UI, "FrmInContractList"))
            {
                Refreshed(frm, no);
                Click(frm, "Btn_Modify_Click");
                using (Form edit = frm.OwnedForms.Single(f => f.GetType().Name == "FrmInContract"))
                {
                    Tick<FrmFindAllcs>(() => Click(edit, "Btn_FindCsno_Click"), name);
                    // the customer pick also fills 经营单位 (number, full name), as it writes them into the row
                    Assert.Equal(new[] { csno, name + "有限公司" }, new[] { "tradeunitno", "tradeunit" }.Select(b => Field<Control>(edit, b).Text));
                    // 经营单位's last line moves on to 进境口岸, whose Enter (Combox_Enter) fills its list through BaseOp.CodeView
                    // (a hidden-string filter): the known stop, after the boxes are filled
                    Assert.IsType<NullReferenceException>(Record.Exception(() => Tick<FrmFindAllcs>(() => Click(edit, "Btn_Jy_Click"), name)));
                    Tick<FrmFindAllcs>(() => Click(edit, "Btn_Sh_Click"), name);

                    Assert.Equal(new[] { name + "有限公司", name, csno, name, csno },
                        new[] { "csname", "tradeunit", "tradeunitno", "consignee", "consigneeno" }.Select(b => Field<Control>(edit, b).Text));
                    Field<Control>(edit, "payment").Text = "一般征税";
                    Click(edit, "Btn_Save_Click");
                    Assert.Equal(1, Convert.ToInt32(Field<DataSet>(edit, "MySet").Tables[0].Rows[0]["isModify"]));
                }
                // the only boxes: the edit form's and each pick's Load stop at BaseOp.CodeView (a hidden-string filter)
                Assert.All(answers.Messages, m => Assert.Matches("FrmInContract.IniDw|FrmFindAllcs.FrmSelectcs_Load", m));
            }
        }
    }
}
