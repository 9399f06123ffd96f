/*
 * Turns the filter fields of a query dialog into a SQL condition fragment that the caller reads
 * from StrWhere. On load, the contract-type combo is bound and the creation-date range is preset
 * from server time. Pressing OK, or Enter through Control_KeyDown, appends one clause per
 * non-empty field plus a void-flag clause, then closes the dialog with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using GalteZo.Common.Client;
using MyControls;
namespace GalteZo.Contract.UI
{
    public partial class FrmInContractQry : FrmBase
    {
        /// <summary>
        /// Every clause begins with " and a.", so this text only fits after an existing WHERE
        /// condition on a table aliased a.
        /// </summary>
        public string StrWhere;
        private string Jobtype;

        public FrmInContractQry(string arg_jobtype)
            : base()
        {
            StrWhere = "";
            Jobtype = "";
            InitializeComponent();
            Jobtype = arg_jobtype;

        }
        private void FrmInContractQry_Load(object sender, EventArgs e)
        {
            #region 绑定合同类型
            // The returned code table becomes the item source of the contract-type combo.
            DataTable iset1 = BaseOp.CodeView("-1").ToTable();
            bargaintype.Dt = iset1;
            #endregion
            ActiveControl = auditing;
            // Start is three calendar months before server time. It is formatted with the same
            // date format as the pickers so the text parses back into them.
            createtime_bg.Text = GalteZo.Common.Client.BaseOp.GetServerDateTime().AddMonths(-3).ToString(GalteZo.Common.Client.AppSet.sDateFormat);
            createtime_ed.Text = GalteZo.Common.Client.BaseOp.GetServerDateTime().ToString(GalteZo.Common.Client.AppSet.sDateFormat);
        }
        #region 保存当前查询内容到类变量StrWhere
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Audit state and the other combo use a prefix match, while reference number, customer
            // name and contract type below match anywhere. Single quotes are doubled to keep the
            // literal closed.
            if (auditing.Text.Length > 0)
                StrWhere += " and a.billaudit like '" + auditing.Text.Replace("'", "''") + "%'";

            if (scottare.Text.Length > 0)
                StrWhere += " and a.scottare like '" + scottare.Text.Replace("'", "''") + "%'";

            if (refno.Text.Length > 0) { StrWhere = StrWhere + " and a.refno like '%" + refno.Text.Replace("'", "''") + "%'"; }
            

            if (csname.Text.Length > 0) { StrWhere = StrWhere + " and a.csname like '%" + csname.Text.Replace("'", "''") + "%'"; }
            if (bargaintype.Text.Length > 0) { StrWhere = StrWhere + " and a.bargaintype like '%" + bargaintype.Text.Replace("'", "''") + "%'"; }

            // The opening quote is written here, so AppSet.sDateBg and sDateEd, appended after the
            // date text, must close the literal.
            if (contractdate_bg.Text.Length > 0) { StrWhere = StrWhere + " and a.contractdate >= '" + contractdate_bg.Text.Replace("'", "''") + AppSet.sDateBg; }
            if (contractdate_ed.Text.Length > 0) { StrWhere = StrWhere + " and a.contractdate <= '" + contractdate_ed.Text.Replace("'", "''") + AppSet.sDateEd; }

            if (createtime_bg.Text.Length > 0) { StrWhere = StrWhere + " and a.createtime >= '" + createtime_bg.Text.Replace("'", "''") + AppSet.sDateBg; }
            if (createtime_ed.Text.Length > 0) { StrWhere = StrWhere + " and a.createtime <= '" + createtime_ed.Text.Replace("'", "''") + AppSet.sDateEd; }

            // Checked selects only voided rows, and unchecked treats a null flag the same as 0.
            if (isZf.Checked)
            {//作废
                StrWhere += " and a.zuofei=1 ";
            }
            else 
            {
                StrWhere += " and (a.zuofei=0 or a.zuofei is null)";
            }
            // 关闭本窗口
            DialogResult = DialogResult.OK;
            // DialogResult is set before Close so the caller sees OK and knows StrWhere is ready.
            Close();
        }
        #endregion

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Btn_OK_Click ignores its arguments, so nulls are passed.
                Btn_OK_Click(null, null);
            }
        }

        private void myLabel1_Click(object sender, EventArgs e)
        {

        }

        private void bookingno_TextChanged(object sender, EventArgs e)
        {

        }
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // Only the first returned row's csname is used. When the result is null, the text box
            // keeps its value.
            DataRow[] rows = GalteZo.Common.Client.BaseOp.SelectCs("select * from cssnap with(nolock) where datastate='已生效'");
            if (rows != null)
            {
                csname.Text = rows[0]["csname"].ToString();
            }


        }
    }
}
