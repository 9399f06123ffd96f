/*
 * Fills the read-only address and organization-name boxes on load and puts focus on the code box;
 * OK rejects a blank code, writes the code into the current organization's row, then closes on
 * success or stays open with an error message.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Main
{
    public partial class FrmRegIp : FrmBase
    {
        public FrmRegIp()
        {
            InitializeComponent();
        }
        private void FrmRegIp_Load(object sender, EventArgs e)
        {
            ActiveControl = this.Txt_RegNo;
            CallCommonService s = new CallCommonService();
            this.Txt_Server.Text = s.IPaddress();
            this.Txt_Orgname.Text = BaseOp.OrgName;
        }

        private void Btn_ok_Click(object sender, EventArgs e)
        {
            // Blank means whitespace only, yet the untrimmed text is what gets stored.
            if (this.Txt_RegNo.Text.Trim() == "")
            {
                BaseOp.Msg("授权码不能为空！");
                ActiveControl = this.Txt_RegNo;
                return;
            }
            string strsql = "Update tb_orgnization set regno='{0}'  where orgid={1}";
            // Doubling single quotes keeps the code inside the SQL string literal, e.g. ab'c
            // becomes ab''c.
            strsql = string.Format(strsql, Txt_RegNo.Text.Replace("'", "''"), BaseOp.Orgid);
            int succ = BaseOp.ExcStr(strsql);
            // A result of zero means no row matched BaseOp.Orgid.
            if (succ > 0)
            {
                BaseOp.Msg("授权完成，请重新登录系统！");
                this.Close();
            }
            else
            {
                BaseOp.Msg("授权失败，请联系开发人员！");
            }
        }

        private void Btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
