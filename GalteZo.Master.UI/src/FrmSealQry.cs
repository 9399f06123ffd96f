/*
 * Gathers seal search filters from the dialog and hands them back to the caller as a SQL condition
 * fragment in StrWhere. Each non-empty field appends an " and a.column ..." clause, so the caller
 * must join it after an existing condition on a query aliasing the table as a.
 */
using System;
using System.Windows.Forms; 

namespace GalteZo.Master.UI
{
    public partial class FrmSealQry : GalteZo.Common.Client.FrmBase
    {
        #region 单效变量  
        /// <summary>
        /// Read by the caller after the dialog returns OK; starts empty.
        /// </summary>
        public string StrWhere;
        #endregion
        public FrmSealQry()
        {
            InitializeComponent();
            IniDDW();
            StrWhere = "";
        }

        #region 初始化下拉列表
        private void IniDDW()
        { 
        }
        #endregion

        #region  查询封条信息
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            if (Sealno.Text != "")
            {
                // Prefix match with single quotes doubled, so typing O'K yields like 'O''K%'.
                StrWhere += " and a.Sealno like '" + Sealno.Text.Replace("'", "''") + "%'";
            }
            if (Sealno.Text != "")
            {
                StrWhere += " and a.Sealno like '" + Sealno.Text.Replace("'", "''") + "%'";
            }
            if (isUse.Text != "")
            { 
                StrWhere += " and a.IsUse like '" + isUse.Text.Replace("'", "''") + "%'";
            }
            if (updater.Text != "")
            {
                StrWhere += " and a.updater like '" + updater.Text.Replace("'", "''") + "%'";
            }
            if (billdate_bg.Text != "")
            {
                // Together with the end clause this makes an inclusive range covering whole days
                // in the pickers' yyyy-MM-dd text.
                StrWhere += " and a.updatedate >='" + billdate_bg.Text + " 00:00:00'";
            }
            if (billdate_ed.Text != "")
            {
                StrWhere += " and a.updatedate <='" + billdate_ed.Text + " 23:59:59'";
            }
            // On a modal dialog this closes the form and signals the caller to use StrWhere.
            this.DialogResult = DialogResult.OK;
            //关闭该窗体
        }
        #endregion

        #region 关闭当前FORM
        private void myButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 默认封条编号焦点
        private void FrmSealQry_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the seal-number box when the form opens.
            ActiveControl = Sealno;
        }
        #endregion
    }
}
