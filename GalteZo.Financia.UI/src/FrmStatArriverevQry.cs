/*
 * Collects filter criteria for a query: an order-number fragment, a loading port and three date
 * ranges. On Query, each filled field adds an " and ..." SQL condition to the public StrWhere, and
 * the form closes with DialogResult.OK so the caller can read it; Cancel returns DialogResult.No.
 * On load, the first date range is preset to the last three months of server time. The port list
 * is filled only when the port box first gets focus.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Financia.UI
{
    public partial class FrmStatArriverevQry : FrmBase
    {
        public FrmStatArriverevQry(string arg_type)
        {
            InitializeComponent();

            stype = arg_type;
        }

        /// <summary>
        /// Conditions are appended, never assigned, so a second Query click on the same instance
        /// adds its conditions on top of the first set.
        /// </summary>
        public string StrWhere = "";
        private string stype = "";

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Doubling single quotes keeps the text inside the SQL literal, and the % on both
            // sides matches any substring.
            if (csname.Text != "")
                StrWhere += " and cs.agentcsno like '%" + csname.Text.Replace("'", "''") + "%'";

            if (port.Text != "")
                StrWhere += " and cs.loading_port = '" + port.Text.Replace("'", "''") + "'";



            
            // A start day D matches only after D 00:00 (strict >), and an end day D matches only
            // before D 23:59.
            if (declarationdate_bg.Text != "")
                StrWhere += " and cs.finishdate > to_date('" + DateText(declarationdate_bg) + "','yyyy/mm/dd')";

            if (declarationdate_ed.Text != "")
                StrWhere += " and cs.finishdate < to_date('" + DateText(declarationdate_ed) + " 23:59','yyyy/mm/dd hh24:mi')";



            if (declaredate_bg.Text != "")
                StrWhere += " and cs.customsfinishdate > to_date('" + DateText(declaredate_bg) + "','yyyy/mm/dd')";

            if (declaredate_ed.Text != "")
                StrWhere += " and cs.customsfinishdate < to_date('" + DateText(declaredate_ed) + " 23:59','yyyy/mm/dd hh24:mi')";



            if (accdate_bg.Text != "")
                StrWhere += " and cs.declardate > to_date('" + DateText(accdate_bg) + "','yyyy/mm/dd')";

            if (accdate_ed.Text != "")
                StrWhere += " and cs.declardate < to_date('" + DateText(accdate_ed) + " 23:59','yyyy/mm/dd hh24:mi')";


            this.DialogResult = DialogResult.OK;
        }

        private static string DateText(MyDateTimePaicker picker)
        {
            // The invariant culture keeps the slashes literal, so the text fits the 'yyyy/mm/dd'
            // mask in to_date.
            return picker.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }


        private void Btn_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void FrmStatArriverevQry_Load(object sender, EventArgs e)
        {
            this.declarationdate_bg.Text = BaseOp.GetServerDateTime().AddMonths(-3).ToString("yyyy/MM/dd");
            this.declarationdate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy/MM/dd");
        }

        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // Only the first returned row is used; null means no selection was made.
            DataRow[] row = BaseOp.SelectCs("");
            if (row != null)
            {
                this.csname.Text = row[0]["csname"].ToString();
            }
        }

        private void port_Enter(object sender, EventArgs e)
        {
            string colname = "";
            MyComBox ct = (sender as MyComBox);
            colname = ct.Name;
            // The switch uses the control Name "cbxport", not the field name port.
            switch (colname)
            {
                case "cbxport":
                    // The data is loaded once. The user's port table is used when it has rows;
                    // otherwise codes are looked up by category name.
                    if (port.Dt == null)
                    {
                        DataTable dt = null;
                        if (GetBaseData.UserPort.Rows.Count > 0)
                            dt = GetBaseData.UserPort;
                        else
                            dt = BaseOp.CodeView("and ccode in (select guid from cs_data_code where cname = '目的口岸')").ToTable();
                        port.Dt = dt;
                    }
                    break;
                default:
                    break;
            }

        }
    }
}
