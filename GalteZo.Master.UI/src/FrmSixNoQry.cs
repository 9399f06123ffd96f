/*
 * Builds a SQL filter from search fields in a dialog and hands it back to the caller. The
 * constructor starts StrWhere empty. The confirm button appends one " and d.column ..." clause for
 * each non-empty field, then sets DialogResult to OK so the caller can read StrWhere. The lookup
 * button fills the company name from a selection dialog.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Master.UI
{
    public partial class FrmSixNoQry : FrmBase
    {
        /// <summary>
        /// Each clause begins with " and ", so this text only fits after an existing condition.
        /// </summary>
        public string StrWhere;

        public FrmSixNoQry()
        {
            InitializeComponent();
            StrWhere = "";
            IniDDW();
        }

        #region 初始化下拉数据
        void IniDDW()
        {

        }
        #endregion

        #region 查询
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            if (SixNono.Text != "")
            {
                // Single quotes are doubled so the text stays inside the quoted literal, e.g.
                // O'Neil becomes like '%O''Neil%'.
                StrWhere += " and d.SixNono like '%" + SixNono.Text.Replace("'", "''") + "%'";
            }
            if (csname.Text != "")
            {
                StrWhere += " and d.csname like '%" + csname.Text.Replace("'", "''") + "%'";
            }
            if (billno.Text != "")
            {
                StrWhere += " and d.billno like '%" + billno.Text.Replace("'", "''") + "%'";
            }
            if (carno.Text != "")
            {
                StrWhere += " and d.carno like '%" + carno.Text.Replace("'", "''") + "%'";
            }
            if (isUse.Text != "")
            {
                StrWhere += " and d.isUse like '%" + isUse.Text.Replace("'", "''") + "%'";
            }
            if (updater.Text != "")
            {
                StrWhere += " and d.updater like '%" + updater.Text.Replace("'", "''") + "%'";
            }
            if (billdate_bg.Text != "")
            {
                // The picker's text is used as given, and each date bound is inclusive.
                StrWhere += " and d.billdate>='" + billdate_bg.Text.Replace("'", "''") + "'";
            }
            if (billdate_ed.Text != "")
            {
                StrWhere += " and d.billdate<='" + billdate_ed.Text.Replace("'", "''") + "'";
            }
            // Setting DialogResult closes a modal dialog with OK, leaving StrWhere ready for the
            // caller.
            this.DialogResult = DialogResult.OK;
        }


        #endregion
        #region 关闭
        private void myButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        private void FrmSixNoQry_Load(object sender, EventArgs e)
        {
            this.ActiveControl = SixNono;

        }

        #region 选择报关方
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // Only the first returned row is used, and a null result leaves the name unchanged.
            var rows = BaseOp.SelectUseCs(BaseParameter.OtherCsCats.QYB, Function.FUNC_LICENSE_SIX); if (rows != null) { csname.Text = rows[0]["csname"].ToString(); } ;

        }

        #endregion

    }
}
