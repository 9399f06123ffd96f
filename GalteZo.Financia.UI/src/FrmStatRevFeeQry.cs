/*
 * Collects query filters and turns them into a SQL condition string for the caller. On load, the
 * declaration-date range is prefilled from BaseOp, and the warehouse-type and fee-name dropdowns
 * are bound to BaseOp tables. The lookup buttons and Enter-key handlers resolve customer,
 * settlement-unit and trade-unit names into the text boxes. On Find, every non-empty field adds
 * one fragment to StrWhere, and the form closes with OK so the caller can read StrWhere.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    public partial class FrmStatRevFeeQry : FrmBase
    {
        /// <summary>
        /// Every fragment added here starts with " AND ", so this string only forms valid SQL when
        /// placed after an existing condition. Filters on A and B assume the caller's query uses
        /// those aliases.
        /// </summary>
        public string StrWhere = "";

        public FrmStatRevFeeQry()
        {
            InitializeComponent();
        }

        private void FrmStatRevFeeQry_Load(object sender, EventArgs e)
        {
            ActiveControl = cname;

            // Element 0 becomes the start bound and element 1 the end bound, so the array must
            // hold at least two strings.
            string[] strindate = BaseOp.PreMonthFirstDAyAndLastDay();
            declarationdate_bg.Text = strindate[0];
            declarationdate_ed.Text = strindate[1];

            //填充仓库类型信息
            DataView dw = new DataView(BaseOp.SysCodeTable);
            // Keeps only the warehouse-type rows of the shared code table. Sorting by orderid sets
            // the order in which they appear in the dropdown.
            dw.RowFilter = "typecode='CABINET_TYPE'";
            DataTable dwdt = dw.ToTable();
            dwdt.DefaultView.Sort = "orderid";
            this.storetype.DisplayField = "codename";
            this.storetype.Dt = dwdt;
            this.storetype.IsExists = false;
            this.storetype.PopAutosize = true;
            //科目名称ENGLISH_NAME
            feename.DisplayField = "ENGLISH_NAME";
            feename.SetColName = "FEENAME";
            feename.SetFilterCol = "ENGLISH_NAME";
            feename.IsExists = false;
            feename.PopAutosize = true;
            feename.Dt = BaseOp.FeeName;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its SQL literal; for example, O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void Btn_Find_Click(object sender, EventArgs e)
        {
            if (cname.Text.Length > 0)
            {
                // Apart from the trailing % on SCOTTARE, these LIKE fragments add no wildcards.
                // They match the exact text unless the user types % or _ themselves.
                StrWhere = StrWhere + " AND A.CSNAME LIKE '" + EscapeSql(cname.Text) + "' ";
            }

            if (tradeunit.Text.Length > 0)
            {
                StrWhere = StrWhere + " AND A.TRADEUNIT LIKE '" + EscapeSql(tradeunit.Text) + "' ";
            }
            if (scottare.Text.Length > 0)
            {
                // A selection of 进口 produces A.SCOTTARE LIKE '进口%', which is a prefix match.
                StrWhere = StrWhere + " AND A.SCOTTARE LIKE '" + EscapeSql(scottare.Text) + "%' ";
            }
            if (storetype.Text.Length > 0)
            {
                StrWhere = StrWhere + " AND A.STORTYPE LIKE '" + EscapeSql(storetype.Text) + "' ";
            }
            if (sealno.Text.Length > 0)
            {
                StrWhere = StrWhere + " AND A.SEALNO LIKE '" + EscapeSql(sealno.Text) + "' ";
            }
            if (billno.Text.Length > 0)//提单
            {
                StrWhere = StrWhere + " AND A.BILLNO LIKE '" + EscapeSql(billno.Text) + "' ";
            }
            if (carryno.Text.Length > 0)//运输号
            {
                StrWhere = StrWhere + " AND A.CARRYNO LIKE '" + EscapeSql(carryno.Text) + "' ";
            }
            if (contractno.Text.Length > 0)//合同
            {
                StrWhere = StrWhere + " AND A.CONTRACTNO LIKE '" + EscapeSql(contractno.Text) + "' ";
            }
            if (jsdw.Text.Length > 0)//结算单位
            {
                StrWhere = StrWhere + " AND A.CNAME LIKE '" + EscapeSql(jsdw.Text) + "' ";
            }
            if (feename.Text.Length > 0)//科目名称
            {
                StrWhere = StrWhere + " AND B.FEENAME LIKE '" + EscapeSql(feename.Text) + "' ";
            }
            //报关日期
            if (declarationdate_bg.Text.Length > 0)
            {
                // The pickers use the format yyyy-MM-dd, which matches the to_date mask. An end
                // bound such as 2024-03-31 therefore compares against midnight at the start of
                // that day.
                StrWhere += " AND A.DECLARATIONDATE >= to_date('" + EscapeSql(declarationdate_bg.Text) + "', 'yyyy-mm-dd') ";
            }
            if (declarationdate_ed.Text.Length > 0)
            {
                StrWhere += " AND A.DECLARATIONDATE <= to_date('" + EscapeSql(declarationdate_ed.Text) + "', 'yyyy-mm-dd') ";
            }
            //进库日期
            if (indate_bg.Text.Length > 0)
            {
                StrWhere += " AND A.INDATE >= to_date('" + EscapeSql(indate_bg.Text) + "', 'yyyy-mm-dd') ";
            }
            if (indate_ed.Text.Length > 0)
            {
                StrWhere += " AND A.INDATE <= to_date('" + EscapeSql(indate_ed.Text) + "', 'yyyy-mm-dd') ";
            }
            //财务日期
            if (feedate_bg.Text.Length > 0)
            {
                StrWhere += " AND A.FEEDATE >= to_date('" + EscapeSql(feedate_bg.Text) + "', 'yyyy-mm-dd') ";
            }
            if (feedate_ed.Text.Length > 0)
            {
                StrWhere += " AND A.FEEDATE <= to_date('" + EscapeSql(feedate_ed.Text) + "', 'yyyy-mm-dd') ";
            }
            //入库日期
            if (this.rptdate_bg.Text.Length > 0)
            {
                StrWhere += " AND B.RPTDATE >= to_date('" + EscapeSql(this.rptdate_bg.Text) + "', 'yyyy-mm-dd') ";
            }
            if (this.rptdate_ed.Text.Length > 0)
            {
                StrWhere += " AND B.RPTDATE <= to_date('" + EscapeSql(this.rptdate_ed.Text) + "', 'yyyy-mm-dd') ";
            }
            // Setting OK tells the caller to read StrWhere. Only the Find path sets it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Cancel signals the caller to leave StrWhere unused.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // Only the first returned row is read, so a non-null result is taken to hold at least
            // one row.
            DataRow[] rowArray = BaseOp.SelectCs("Highway");
            if (rowArray != null)
            {
                jsdw.Text = rowArray[0]["CsName"].ToString();
            }
        }

        private void Btn_SelectCs_Click(object sender, EventArgs e)
        {
            DataRow[] rowArray = BaseOp.SelectCs("Highway");
            if (rowArray != null)
            {
                cname.Text = rowArray[0]["CsName"].ToString();
            }
        }

        private void csname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // This handler is wired to both tradeunit and jsdw, but it always reads and
                // rewrites jsdw, whichever box raised the event. If no match is found, jsdw is
                // cleared.
                DataRow dr = SelectCs.ReturnCs(jsdw.Text);
                if (dr != null)
                {
                    jsdw.Text = dr["NAME_C"].ToString();
                }
                else
                {
                    jsdw.Text = "";
                }
            }
        }

        private void cs_no_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // This handler is shared by cname, sealno, billno, carryno and contractno. In
                // every case it looks up and overwrites cname only, and an unmatched name empties
                // cname.
                DataRow dr = SelectCs.ReturnCs(cname.Text);
                if (dr != null)
                {
                    cname.Text = dr["NAME_C"].ToString();
                }
                else
                {
                    cname.Text = "";
                }
            }
        }

        private void myFlatButton2_Click(object sender, EventArgs e)
        {
            // Fills tradeunit with the TRADE_NAME of the first selected row. A null result leaves
            // the box unchanged.
            DataRow[] rowArray = BaseOp.SelectTrade("TRADE");
            if (rowArray != null)
            {
                tradeunit.Text = rowArray[0]["TRADE_NAME"].ToString();
            }
        }
    }
}
