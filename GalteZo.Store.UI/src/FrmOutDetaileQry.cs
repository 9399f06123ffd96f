/*
 * Lets the user pick detail-query filters and turns them into a SQL condition fragment for the
 * caller, which reads StrWhere, BgDate and EdDate once the dialog closes with OK. The
 * constructor's arg_type string decides two things that must stay in step: the date label set on
 * load, and which date column the search filters on. Load fills the warehouse list and defaults
 * the date range. Find builds the fragment one non-empty field at a time, then closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Store.UI
{
    public partial class FrmOutDetaileQry : FrmBase
    {
        /// <summary>
        /// Holds zero or more clauses, each starting with " and ", so the caller must append it
        /// after an existing condition. It is empty until Find is clicked.
        /// </summary>
        public string StrWhere;
        /// <summary>
        /// Copies of the two date-box texts taken on Find, so the caller gets the range even when
        /// no date clause was added.
        /// </summary>
        public string BgDate,EdDate;

        private string strType;
        public FrmOutDetaileQry(string arg_type)
        {
            InitializeComponent();
            StrWhere="";
            BgDate="";EdDate="";
            strType = "入库";
            strType = arg_type;
        }

        /// <summary>
        /// Doubles single quotes so input stays inside its quoted literal, for example O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("'", "''");
        }

        private void FrmOutDetaileQry_Load(object sender, EventArgs e)
        {

            DataTable dt = null;
            // Uses the user's own warehouses when that table has rows, and falls back to the full
            // warehouse table otherwise.
            if (GetBaseData.UserWhs.Rows.Count > 0)
                dt = GetBaseData.UserWhs;
            else
                dt = BaseOp.whs;
            foreach (DataRow dr in dt.Rows)
            {
                this.whsname.Items.Add(dr["whsname"]);
            }
            this.ActiveControl = this.csno;
            // Any type not listed here keeps the designer's default date label.
            switch (strType)
            {
                case "入库":
                    this.Lbl_indate.Text = "入库日期";
                    break;
                case "采购":
                    this.Lbl_indate.Text = "发货日期";
                    break;
                case "发货":
                    this.Lbl_indate.Text = "发货日期";
                    break;
                case "盘点":
                    this.Lbl_indate.Text = "盘点日期";
                    break;
                case "退库":
                    this.Lbl_indate.Text = "退库日期";
                    break;
            }
            // Defaults the range to the three months ending on the server's date, for example
            // 2024-03-15 to 2024-06-15.
            indate_bg.Text = BaseOp.GetServerDateTime().AddMonths(-3).ToString("yyyy-MM-dd");
            indate_ed.Text = BaseOp.GetServerDateTime().ToString("yyyy-MM-dd");
        }

        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            DataRow[] dr = BaseOp.SelectCs("");
            // A null result means nothing was picked, and the supplier box is then left unchanged.
            // Otherwise only the first returned row is used.
            if (dr != null)
            {
                this.csno.Text = dr[0]["csno"].ToString();
            }
        }

        private void Btn_Find_Click(object sender, EventArgs e)
        {
            // Each filled box adds one exact-match clause. For example, order A1 and supplier C'1
            // give " and orderno='A1' and csno='C''1'".
            if (this.orderno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and orderno='" + EscapeSql(this.orderno.Text) + "'";
            }
            if (this.batchno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and batchno='" + EscapeSql(this.batchno.Text) + "'";
            }
            if (this.pdno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and pdno='" + EscapeSql(this.pdno.Text) + "'";
            }
            if (this.pdname.Text.Length > 0)
            {
                StrWhere = StrWhere + " and pdname='" + EscapeSql(this.pdname.Text) + "'";
            }
            if (this.placeno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and placeno='" + EscapeSql(this.placeno.Text) + "'";
            }
            if (this.whsname.Text.Length > 0)
            {
                StrWhere = StrWhere + " and whsname='" + EscapeSql(this.whsname.Text) + "'";
            }
            if (this.csno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and csno='" + EscapeSql(this.csno.Text) + "'";
            }
            if (this.billno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and billno='" + EscapeSql(this.billno.Text) + "'";
            }
            if (this.spec.Text.Length > 0)
            {
                StrWhere = StrWhere + " and spec='" + EscapeSql(this.spec.Text) + "'";
            }
            if (this.carryno.Text.Length > 0)
            {
                StrWhere = StrWhere + " and carryno='" + EscapeSql(this.carryno.Text) + "'";
            }
            // The range is applied only when both dates are present, and both bounds are inclusive
            // string comparisons in yyyy-MM-dd form. An unlisted type adds no date clause.
            if (this.indate_bg.Text.Length > 0 && this.indate_ed.Text.Length > 0)
            {
                switch (strType)
                {
                    case "入库":
                        StrWhere = StrWhere + " and indate>='" + EscapeSql(indate_bg.Text) + "' and indate<='" + EscapeSql(indate_ed.Text) + "'";
                        break;
                    case "采购":
                        // Both 采购 and 退库 filter on outdate, the same column as 发货.
                        StrWhere = StrWhere + " and outdate>='" + EscapeSql(indate_bg.Text) + "' and outdate<='" + EscapeSql(indate_ed.Text) + "'";
                        break;
                    case "发货":
                        StrWhere = StrWhere + " and outdate>='" + EscapeSql(indate_bg.Text) + "' and outdate<='" + EscapeSql(indate_ed.Text) + "'";
                        break;
                    case "盘点":
                        StrWhere = StrWhere + " and takedate>='" + EscapeSql(indate_bg.Text) + "' and takedate<='" + EscapeSql(indate_ed.Text) + "'";
                        break;
                    case "退库":
                        StrWhere = StrWhere + " and outdate>='" + EscapeSql(indate_bg.Text) + "' and outdate<='" + EscapeSql(indate_ed.Text) + "'";
                        break;
                }

            }
            BgDate = indate_bg.Text; EdDate = indate_ed.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Sets Cancel, so the caller can tell it to ignore StrWhere, which keeps its empty
        /// starting value.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
