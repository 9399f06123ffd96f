/*
 * Builds a SQL condition from the driver search inputs and stores it in the public StrWhere field,
 * for the caller to read once the dialog returns OK. Each non-empty text or combo field adds an "
 * and ... like '%value%'" clause with single quotes doubled. The two date pickers add an indate
 * range. The lookup button fills the motorcade box from the first row that BaseOp.SelectUseCs
 * returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Master.UI
{
    public partial class FrmDriverQry : FrmBase
    {
        /// <summary>
        /// 查询条件语句。
        /// </summary>
        public string StrWhere;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public FrmDriverQry()
        {
            // Starts empty, and every clause below begins with " and", so the result is a chain of
            // extra conditions rather than a complete WHERE clause.
            StrWhere = "";
            InitializeComponent();

        }

        /// <summary>
        /// 转义条件值中的单引号。
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its quoted literal, so O'Neil
            // becomes O''Neil. A null value gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询事件。
        /// </summary>
        private void Btn_Qry_Click(object sender, EventArgs e)
        {

            if (driveNo.Text != "")
            {
                StrWhere += " and all明细表.driveNo like '%" + EscapeSql(driveNo.Text) + "%'";
            }

            if (DriverName.Text != "")
            {
                StrWhere += " and all明细表.DriverName like '%" + EscapeSql(DriverName.Text) + "%'";
            }

            if (Wtel.Text != "")
            {
                StrWhere += " and all明细表.Wtel like '%" + EscapeSql(Wtel.Text) + "%'";
            }
                        

            if (tel.Text!= "")
            {
                StrWhere += " and all明细表.tel like '%" + EscapeSql(tel.Text) + "%'";
            }

            if (drivinglicence.Text != "")
            {
                StrWhere += " and all明细表.drivinglicence like '%" + EscapeSql(drivinglicence.Text) + "%'";
            }

            if (carno.Text != "")
            {
                StrWhere += " and all明细表.carno like '%" + EscapeSql(carno.Text) + "%' ";
            }

            if (motorcade.Text != "")
            {
                StrWhere += " and all明细表.motorcade like '%" + EscapeSql(motorcade.Text) + "%'";
            }

            // Combo box text is matched with like and wildcards on both sides, so this is a
            // substring test rather than an equality test.
            if (isAuditing.Text != "")
            {
                StrWhere += " and all明细表.isAuditing like '%" + EscapeSql(isAuditing.Text) + "%'";
            }

            if (isUse.Text != "")
            {
                StrWhere += " and all明细表.isUse like '%" + EscapeSql(isUse.Text) + "%'";
            }

            

            if (creater.Text != "")
            {
                StrWhere += " and all明细表.creater like '%" + EscapeSql(creater.Text) + "%'";
            }

            if (memo.Text != "")
            {
                StrWhere += " and all明细表.memo like '%" + EscapeSql(memo.Text) + "%'";
            }

            if (winfo.Text != "")
            {
                StrWhere += " and all明细表.winfo like '%" + EscapeSql(winfo.Text) + "%'";
            }

            //初始日期
            if (indate_bg.Text.Length > 0)
            {
              
                // Picker text is inserted as displayed and compared against indate as a string
                // literal.
                StrWhere += " and all明细表.indate >='" + this.indate_bg.Text + "'";
            }

            if (indate_ed.Text.Length > 0)
            {
                // Appending " 23:59:59.999" makes the bound cover the whole end day: for picker
                // text D the clause becomes indate <= 'D 23:59:59.999'.
                StrWhere += " and all明细表.indate <='" + this.indate_ed.Text + "" + " 23:59:59.999'";
            }

            // Setting DialogResult closes the modal dialog with OK, which tells the caller that
            // StrWhere is ready to read.
            DialogResult = DialogResult.OK;


        }

        /// <summary>
        /// 窗口关闭事件。
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting a result returns Cancel, so StrWhere is left
            // unused.
            Close();
        }

        /// <summary>
        /// 窗体装载事件。
        /// </summary>
        private void FrmDriverQry_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the first search field when the form opens.
            ActiveControl = driveNo;
        }

        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {

            DataRow[] rows = BaseOp.SelectUseCs("", "");
     

            if (rows != null)
            {
                // The lookup result fills the motorcade box, which the query button then turns
                // into a like clause.
                this.motorcade.Text = rows[0]["csname"].ToString();
            }
        }
    }
}
