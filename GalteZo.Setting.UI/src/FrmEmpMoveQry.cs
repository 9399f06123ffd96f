/*
 * Collects search criteria for employee transfers and turns them into SQL filter text in StrWhere:
 * the constructor loads the department list, the search button appends one clause per non-empty
 * field and returns OK, and cancel closes the form.
 */
using System;
using GalteZo.Common.Client;

namespace GalteZo.Setting.UI
{
    public partial class FrmEmpMoveQry : FrmBase
    {
        #region 自定义变量

        /// <summary>
        /// Every clause starts with "and" after 1=1, so the caller puts this after its Where; it stays
        /// 1=1 when no field is filled.
        /// </summary>
        public string StrWhere = SQLDefine.W_READY;

        #endregion

        public FrmEmpMoveQry()
        {
            InitializeComponent();
            IniDDW();
        }

        private void IniDDW()
        {
            var baseData = GetBaseData.UserDept; 
            dept.DisplayField = "deptname";
            dept.SetFilterCol = "deptname";
            dept.SetColName = "deptname";
            dept.Dt = baseData;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Dates compare as yyyy-MM-dd text, the pickers' custom format, and both bounds are
            // inclusive.
            if(Moveday_bg.Text != "")
            {
                StrWhere = StrWhere + " and Moveday >= '" + SqlText(Moveday_bg.Text) + "' ";
            }
            if (Moveday_ed.Text != "")
            {
                StrWhere = StrWhere + " and Moveday <= '" + SqlText(Moveday_ed.Text) + "' ";
            }
            // Text fields match anywhere in the column through the surrounding % wildcards.
            if (UserName.Text != "")
            {
                StrWhere = StrWhere + " and username like '%" + SqlText(UserName.Text) + "%' ";
            }
            if (UserNO.Text != "")
            {
                StrWhere = StrWhere + " and userno like '%" + SqlText(UserNO.Text) + "%' ";
            }
            if (Reason.Text != "")
            {
                StrWhere = StrWhere + " and Reason like '%" + SqlText(Reason.Text) + "%' ";
            }
            if (dept.Text != "")
            {
                StrWhere = StrWhere + " and dept like '%" + SqlText(dept.Text) + "%' ";
            }
            // Setting DialogResult closes a modal form and hands OK to the caller, which then
            // reads StrWhere.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmEmpMoveQry_Load(object sender, EventArgs e)
        {
            this.ActiveControl = UserNO;
        }
    }
}
