/*
 * A query-condition dialog for the warehouse receive, issue and stock statistics. On load it fills
 * the warehouse combo and presets the date range. Confirming checks both dates, builds the filter
 * text in StrWhere, copies the dates to BgDate and EdDate, and closes with OK so the caller can
 * read these three public fields. Closing with Cancel leaves them unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Store.UI
{
    public partial class FrmStatHistoryWhsPdQry : FrmBase
    {
        /// <summary>
        /// Starts empty and is only appended to here. Every clause begins with " and ", so it is
        /// meant to follow an existing condition.
        /// </summary>
        public string StrWhere = "";
        public string BgDate = "";
        public string EdDate = "";

        public FrmStatHistoryWhsPdQry()
        {
            InitializeComponent();
        }

        private void FrmStatHistoryWhsPdQry_Load(object sender, EventArgs e)
        {
            DataTable dtWhs = null;
            // Uses the user's own warehouses when there are any; otherwise it lists every
            // warehouse from BaseOp.whs.
            if (GetBaseData.UserWhs.Rows.Count > 0)
            {
                dtWhs = GetBaseData.UserWhs;
            }
            else
            {
                dtWhs = BaseOp.whs;
            }
            foreach (DataRow dr in dtWhs.Rows)
            {
                whsname.Items.Add(dr["whsname"]);
            }
            ActiveControl = csno;

            string[] dates = BaseOp.PreMonthFirstDAyAndLastDay();
            // The first returned string is the start date and the second is the end date.
            indate_bg.Text = dates[0];
            indate_ed.Text = dates[1];
        }

        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // A null result leaves csno unchanged; otherwise only the first row's csno is used.
            DataRow[] rows = BaseOp.SelectCs("");
            if (rows != null)
            {
                csno.Text = rows[0]["csno"].ToString();
            }
        }

        /// <summary>
        /// Doubling single quotes keeps the value inside its quoted literal, e.g. O'Neil becomes
        /// O''Neil. The characters % and _ still act as LIKE wildcards.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        private void Btn_Find_Click(object sender, EventArgs e)
        {
            // Both dates are checked before any clause is appended, so an early return leaves
            // StrWhere untouched.
            if (indate_bg.Text == "")
            {
                BaseOp.Msg("请选择起始日期!");
                ActiveControl = indate_bg;
                return;
            }
            if (indate_ed.Text == "")
            {
                BaseOp.Msg("请选择终止日期!");
                ActiveControl = indate_ed;
                return;
            }
            // Each non-empty field adds a substring match, e.g. "A1" in orderno gives " and
            // orderno like '%A1%'".
            if (orderno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and orderno like '%" + SqlText(orderno.Text) + "%'";
            }
            if (cspdno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and cspdno like '%" + SqlText(cspdno.Text) + "%'";
            }
            if (pdno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and pdno like '%" + SqlText(pdno.Text) + "%'";
            }
            if (pdname.Text.Length > 0)
            {
                StrWhere = StrWhere + " and pdname like '%" + SqlText(pdname.Text) + "%'";
            }
            if (placeno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and placeno like '%" + SqlText(placeno.Text) + "%'";
            }
            if (instoreno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and instoreno like '%" + SqlText(instoreno.Text) + "%'";
            }
            if (sealno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and sealno like '%" + SqlText(sealno.Text) + "%'";
            }
            if (whsname.Text.Length > 0)
            {
                StrWhere = StrWhere + " and whsname like '%" + SqlText(whsname.Text) + "%'";
            }
            if (csno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and csno like '%" + SqlText(csno.Text) + "%'";
            }
            if (billno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and billno like '%" + SqlText(billno.Text) + "%'";
            }
            if (spec.Text.Length > 0)
            {
                StrWhere = StrWhere + " and spec like '%" + SqlText(spec.Text) + "%'";
            }
            if (lotno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and lotno like '%" + SqlText(lotno.Text) + "%'";
            }
            // The dates are passed back as the controls' text, not as DateTime values.
            BgDate = indate_bg.Text;
            EdDate = indate_ed.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
