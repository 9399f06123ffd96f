/*
 * Collects search criteria and turns them into a SQL filter fragment that the caller reads after
 * the dialog closes. The constructor stores a type code, which picks both the date label shown on
 * load and the date column filtered on search. Load fills the warehouse list and sets a default
 * date range from the server clock. Find appends one prefix-match clause per non-empty field to
 * StrWhere, copies the two date texts into BgDate and EdDate, and closes with OK. Close returns
 * Cancel and leaves those fields untouched.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Store.UI
{
    public partial class FrmInDetaileQry : FrmBase
    {
        /// <summary>
        /// Each added clause begins with "and", so the caller must append this to a condition that
        /// is already present. Find adds to the current value rather than replacing it.
        /// </summary>
        public string StrWhere = "";
        public string BgDate = "";
        public string EdDate = "";
        /// <summary>
        /// Only "CRK", "PDRK" and "HSLRK" change behaviour; any other code leaves the date label as
        /// designed and adds no date clause.
        /// </summary>
        private string strType = "CRK";

        public FrmInDetaileQry(string arg_type)
        {
            InitializeComponent();
            strType = arg_type;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL string literal, for example
        /// O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void FrmOutDetaileQry_Load(object sender, EventArgs e)
        {
            DataTable whsDt = null;
            // Lists only the user's own warehouses when any exist, otherwise every warehouse in
            // BaseOp.whs.
            if(GetBaseData.UserWhs.Rows.Count>0)
            {
                whsDt = GetBaseData.UserWhs;
            }
            else
            {
                whsDt = BaseOp.whs;
            }
            foreach (System.Data.DataRow dr in whsDt.Rows)
            {
                whsname.Items.Add(dr["whsname"]);
            }
            ActiveControl = csno;
            switch (strType)
            {
                case "CRK":
                    Lbl_indate.Text = "入库日期：";
                    break;
                case "PDRK":
                    Lbl_indate.Text = "盘点入库：";
                    break;
                case "HSLRK":
                    Lbl_indate.Text = "核损率入库：";
                    break;
            }
            // The default range runs from three months before the server's date up to the server's
            // date, formatted to match the pickers' yyyy-MM-dd display.
            indate_bg.Text = BaseOp.GetServerDateTime().AddMonths(-3).ToString("yyyy-MM-dd");
            indate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
        }

        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            System.Data.DataRow[] drs = BaseOp.SelectCs("");
            if (drs != null)
            {
                // Only the first row of the selection is used.
                csno.Text = drs[0]["csno"].ToString();
            }
        }
        private void Btn_Find_Click(object sender, EventArgs e)
        {
            if (orderno.Text.Length > 0)
            {
                // Each filter is a "starts with" match: the trailing % lets LIKE accept any
                // suffix, so entering AB matches AB1 and ABC.
                StrWhere = StrWhere + "and A.ORDERNO like '" + SqlText(orderno.Text) + "%'";
            }
            if (batchno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and B.BATCHNO like '" + SqlText(batchno.Text) + "%'";
            }
            if (pdno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and B.PDNO like '" + SqlText(pdno.Text) + "%'";
            }
            if (pdname.Text.Length > 0)
            {
                StrWhere = StrWhere + "and B.PDNAME like '" + SqlText(pdname.Text) + "%'";
            }
            if (placeno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and B.PLACENO like '" + SqlText(placeno.Text) + "%'";
            }
            if (whsname.Text.Length > 0)
            {
                StrWhere = StrWhere + "and A.WHSNAME like '" + SqlText(whsname.Text) + "%'";
            }
            if (csno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and A.CSNO like '" + SqlText(csno.Text) + "%'";
            }
            if (billno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and A.BILLNO like '" + SqlText(billno.Text) + "%'";
            }
            if (spec.Text.Length > 0)
            {
                StrWhere = StrWhere + "and B.spec like '" + SqlText(spec.Text) + "%'";
            }
            if (carryno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and A.CARRYNO like '" + SqlText(carryno.Text) + "%'";
            }
            // The date range is applied only when both ends are filled; style 120 reads the text
            // as yyyy-mm-dd, and the end day gets 23:59:59 added so that records from any time on
            // that day still match.
            if (indate_bg.Text.Length > 0 && indate_ed.Text.Length > 0)
            {
                switch (strType)
                {
                    case "CRK":
                        // CRK filters on transdate, while PDRK and HSLRK filter on indate.
                        StrWhere = StrWhere + " and (transdate>=convert(datetime,'" + SqlText(indate_bg.Text) + "',120))";
                        StrWhere = StrWhere + " and (transdate<=convert(datetime,'" + SqlText(indate_ed.Text) + "'+' 23:59:59',120))";
                        break;
                    case "PDRK":
                        StrWhere = StrWhere + " and (indate>=convert(datetime,'" + SqlText(indate_bg.Text) + "',120))";
                        StrWhere = StrWhere + " and (indate<=convert(datetime,'" + SqlText(indate_ed.Text) + "'+' 23:59:59',120))";
                        break;
                    case "HSLRK":
                        StrWhere = StrWhere + " and (indate>=convert(datetime,'" + SqlText(indate_bg.Text) + "',120))";
                        StrWhere = StrWhere + " and (indate<=convert(datetime,'" + SqlText(indate_ed.Text) + "'+' 23:59:59',120))";
                        break;
                }
            }
            // The raw picker texts are passed back even when no date clause was added.
            BgDate = indate_bg.Text;
            EdDate = indate_ed.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
