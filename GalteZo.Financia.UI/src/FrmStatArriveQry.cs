/*
 * Collects filter values in a query dialog and turns them into an SQL condition string that the
 * calling form reads from StrWhere. The query button appends one " and ..." clause for each
 * non-empty field, quoting text through SqlText, then sets DialogResult to OK; cancel sets No and
 * adds nothing. Loading binds the currency list, presets the declaration-date range from the
 * server clock and relabels two fields when the form type is 出口合同, while the port list loads on
 * first focus.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GalteZo.Common.Client;
using MyControls;

namespace GalteZo.Financia.UI
{
    public partial class FrmStatArriveQry : FrmBase
    {
        /// <summary>
        /// Holds the clauses built so far; each starts with " and ", so the caller must join it
        /// after an existing condition.
        /// </summary>
        public string StrWhere = "";
        private string stype = "";
        /// <summary>
        /// arg_type is kept only to choose label texts in the load handler.
        /// </summary>
        public FrmStatArriveQry(string arg_type)
        {
            InitializeComponent();
            stype = arg_type;
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the text stays inside its SQL literal, e.g. a'b becomes
            // a''b.
            return value.Replace("'", "''");
        }

        private void Btn_Qry_Click(object sender, EventArgs e)
        {
            // Text fields match as prefixes through like '...%', while billcur below must match
            // exactly.
            if (owname.Text != "")
            {
                StrWhere += " and owname like '" + SqlText(owname.Text) + "%'";
            }
            if (csname.Text != "")
            {
                StrWhere += " and csname like '" + SqlText(csname.Text) + "%'";
            }
            if (port.Text != "")
            {
                StrWhere += " and port like '" + SqlText(port.Text) + "%'";
            }
            if (declarationdate_bg.Text != "")
            {
                // Start dates get 00:00:00 and end dates 23:59:59, so a range from 2011-04-01 to
                // 2011-04-01 covers that whole day; the pickers' yyyy-MM-dd text fits the to_date
                // mask.
                StrWhere += " and declarationdate >= to_date('" + SqlText(declarationdate_bg.Text) + " 00:00:00','yyyy-mm-dd hh24:mi:ss')";
            }
            if (declarationdate_ed.Text != "")
            {
                StrWhere += " and declarationdate <= to_date('" + SqlText(declarationdate_ed.Text) + " 23:59:59','yyyy-mm-dd hh24:mi:ss')";
            }
            if (declaredate_bg.Text != "")
            {
                StrWhere += " and declaredate >= to_date('" + SqlText(declaredate_bg.Text) + " 00:00:00','yyyy-mm-dd hh24:mi:ss')";
            }
            if (declaredate_ed.Text != "")
            {
                StrWhere += " and declaredate <= to_date('" + SqlText(declaredate_ed.Text) + " 23:59:59','yyyy-mm-dd hh24:mi:ss')";
            }
            if (accdate_bg.Text != "")
            {
                StrWhere += " and accdate >= to_date('" + SqlText(accdate_bg.Text) + " 00:00:00','yyyy-mm-dd hh24:mi:ss')";
            }
            if (accdate_ed.Text != "")
            {
                StrWhere += " and accdate <= to_date('" + SqlText(accdate_ed.Text) + " 23:59:59','yyyy-mm-dd hh24:mi:ss')";
            }
            if (billcur.Text != "")
            {
                StrWhere += " and billcur = '" + SqlText(billcur.Text) + "'";
            }
            // Clauses are appended to whatever StrWhere already holds, so each click adds to
            // earlier ones.
            this.DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
        private void FrmStatArriveQry_Load(object sender, EventArgs e)
        {

            // These settings override the column roles given in the designer and are applied
            // before Dt is assigned.
            DataTable bcur = BaseOp.CurrencyTable;
            billcur.DisplayField = "val";                                   //查询显示列名
            billcur.SetColName = "txt";                                    //设置显示列名
            billcur.SetFilterCol = "val";                                  //设置过滤列名
            billcur.Dt = bcur;

            // The default range runs from three months before the server time to the server's
            // current day.
            declarationdate_bg.Text = Convert.ToDateTime(BaseOp.GetServerDateTime().AddMonths(-3)).ToString("yyyy-MM-dd");
            declarationdate_ed.Text = Convert.ToDateTime(BaseOp.GetServerDateTime()).ToString("yyyy-MM-dd");
            if (stype == "出口合同")
            {
                this.Lbl_port.Text = "出口口岸:";
                this.Lbl_fkrq.Text = "收款日期:";
            }


        }

        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            DataRow[] drs = BaseOp.SelectCs("");
            if (drs != null)
            {
                // Only the first selected row is used.
                csname.Text = drs[0]["csname"].ToString();
            }
        }

        private void port_Enter(object sender, EventArgs e)
        {
            MyControls.MyComBox combox = sender as MyControls.MyComBox;
            switch (combox.Name)
            {
                case "port":
                    DataTable dt_port = null;
                    // Loads the port list only on first entry, and later entries keep it; the
                    // user's own ports are used when that table has rows, otherwise the PORT code
                    // list.
                    if (port.Dt == null)
                    {
                        if (GalteZo.Common.Client.GetBaseData.UserPort.Rows.Count > 0)
                        {
                            dt_port = GalteZo.Common.Client.GetBaseData.UserPort;
                        }
                        else
                        {
                            dt_port = BaseOp.CodeView("PORT").ToTable();
                        }
                        port.Dt = dt_port;
                    }
                    break;

                default:
                    break;
            }
        }

        private void Btn_Selectowname_Click(object sender, EventArgs e)
        {
            DataRow[] drs = BaseOp.SelectCs("");
            if (drs != null)
            {
                owname.Text = drs[0]["csname"].ToString();
            }
        }
    }
}
