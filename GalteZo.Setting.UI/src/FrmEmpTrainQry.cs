/*
 * Turns a query dialog's optional filter fields into a SQL WHERE fragment kept in the public
 * StrWhere field. The constructor builds the controls and then binds the department drop-down. The
 * query button appends one escaped condition for each filled field and returns DialogResult.OK,
 * while the cancel button just closes the form. Callers read StrWhere after an OK result.
 */
using System;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Setting.UI
{
    /// <summary>
    /// 培训人员参训查询类
    /// </summary>
    public partial class FrmEmpTrainQry : FrmBase
    {
        /// <summary>
        /// where查询
        /// </summary>
        public string StrWhere;

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmEmpTrainQry()
        {
            StrWhere = "";
            InitializeComponent();
            IniDDW();
        }

        /// <summary>
        /// 加载下拉菜单
        /// </summary>
        private void IniDDW()
        {
            // The department list shows and filters on the dept_no column, so the chosen text
            // later becomes the f.fk_dept_code value.
            dept.DisplayField = "dept_no";
            dept.SetFilterCol = "dept_no";
            dept.SetColName = "dept_no";
            dept.Dt = GetBaseData.UserDept;
          
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">输入值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeSql(string value)
        {
            // A null input is returned as null, and each single quote is doubled, so O'Neil
            // becomes O''Neil inside the quoted literal.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件参数</param>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Empty fields add no condition. Every clause ends with an "and", so a non-empty
            // StrWhere always ends with that connector.
            if (PayAdjday_bg.Text != "")
                StrWhere = StrWhere+"f.fk_enroll_time >='" + EscapeSql(PayAdjday_bg.Text) + "'and ";

            if (PayAdjday_ed.Text != "")
                StrWhere = StrWhere + "f.fk_enroll_time <='" + EscapeSql(PayAdjday_ed.Text) + "'and ";

            if (UserName.Text != "")
                StrWhere = StrWhere + "e.first_name='" + EscapeSql(UserName.Text) + "' And ";

            if (UserNO.Text != "")
                StrWhere = StrWhere + "e.card='" + EscapeSql(UserNO.Text) + "' And ";
             
            if (Reason.Text != "")
                StrWhere = StrWhere + "f.fk_remark='" + EscapeSql(Reason.Text) + "' And ";

            if (dept.Text != "")
                StrWhere = StrWhere + "f.fk_dept_code='" + EscapeSql(dept.Text) + "' And ";

            // Setting DialogResult closes a modal dialog and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 自定义取消
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件参数</param>
        private void myButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 表单加载事件
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件参数</param>
        private void FrmEmpTrainQry_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the employee number box first.
            ActiveControl = UserNO;//光标设置
        }




    }
}
