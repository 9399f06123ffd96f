/*
 * Collects filter criteria in a dialog and turns them into a SQL condition fragment and an end
 * date for the caller. On load it fills the warehouse list, sets a default end date and binds the
 * cur code list. The find button requires an end date, appends one equality clause per non-empty
 * field with quotes doubled, then closes with OK so the caller can read StrWhere and EdDate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Store.Logic;
using GalteZo.Common.Client;
using GalteZo.Master.Logic;
using MyControls;

namespace GalteZo.Store.UI
{
    public partial class FrmHisstorageQry : GalteZo.Common.Client.FrmBase
    {
        /// <summary>
        /// Condition fragment built by the find button; every clause begins with "and", so the
        /// caller can append it after an existing condition. Starts empty.
        /// </summary>
        public string StrWhere;
        /// <summary>
        /// End date text copied from the date picker on a successful find; stays empty otherwise.
        /// </summary>
        public string EdDate;

       
        public FrmHisstorageQry()
        {
           
            InitializeComponent();
            StrWhere = "";
            EdDate = "";
        }


        private void FrmHisstorageQry_Load(object sender, EventArgs e)
        {
            // Warehouses come from the user's own list when it has rows, otherwise from the full
            // warehouse table; only the whsname column is added.
            DataTable dt = null;
            // 仓库名称
            if (GalteZo.Common.Client.GetBaseData.UserWhs.Rows.Count > 0)
            {
                dt = GalteZo.Common.Client.GetBaseData.UserWhs;
            }
            else
            {
                dt = GalteZo.Common.Client.BaseOp.whs;
            }
            foreach (DataRow dr in dt.Rows)
            {
                whsname.Items.Add(dr["whsname"]);
            }

            this.ActiveControl = csno;
            // 初始日期
            string[] DtValue = BaseOp.PreMonthFirstDAyAndLastDay();
            // Index 1 of the array returned by PreMonthFirstDAyAndLastDay becomes the default end
            // date.
            indate_ed.Text  = DtValue[1];

            // cur is bound to the "Lot_Cur" code table, which the designer settings filter by code
            // and show by codename.
            dt = GalteZo.Common.Client.BaseOp.CodeView("Lot_Cur").ToTable();
            cur.Dt = dt;
        }

        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used; a null result leaves csno unchanged.
            DataRow[] dr = GalteZo.Common.Client.BaseOp.SelectCs("");
            if (dr != null)
            {
                csno.Text = dr[0]["csno"].ToString();
            }
        }

        /// <summary>
        /// Doubles single quotes so a value such as O'Brien becomes O''Brien and stays inside its
        /// quoted literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("'", "''");
        }

        private void Btn_Find_Click(object sender, EventArgs e)
        {
            // The end date is required; an empty picker keeps the dialog open with focus on the
            // picker.
            if (indate_ed.Text == "")
            {
                GalteZo.Common.Client.BaseOp.Msg("请输入入库确认日期");
                this.ActiveControl = indate_ed;
                return;
            }
            // Clauses join with no space before "and": orderno A1 and pdno P2 give "and
            // b.orderno='A1'and C.pdno='P2'", where the closing quote separates them.
            // Whitespace-only text still counts as non-empty.
            if (orderno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and b.orderno='" + EscapeSql(orderno.Text) + "'";
            }
            if (cspdno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and b.cspdno='" + EscapeSql(cspdno.Text) + "'";
            }
            if (pdno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and C.pdno='" + EscapeSql(pdno.Text) + "'";
            }
            if (pdname.Text.Length > 0)
            {
                StrWhere = StrWhere + "and C.pdname='" + EscapeSql(pdname.Text) + "'";
            }
            if (placeno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and a.placeno='" + EscapeSql(placeno.Text) + "'";
            }
            if (instoreno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and a.instoreno='" + EscapeSql(instoreno.Text) + "'";
            }
            if (sealno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and C.sealno='" + EscapeSql(sealno.Text) + "'";
            }
            if (whsname.Text.Length > 0)
            {
                StrWhere = StrWhere + "and a.whsname='" + EscapeSql(whsname.Text) + "'";
            }
            if (csno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and a.csno='" + EscapeSql(csno.Text) + "'";
            }
            if (billno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and a.billno='" + EscapeSql(billno.Text) + "'";
            }
            if (spec.Text.Length > 0)
            {
                StrWhere = StrWhere + "and C.spec='" + EscapeSql(spec.Text) + "'";
            }
            if (lotno.Text.Length > 0)
            {
                StrWhere = StrWhere + "and C.lotno='" + EscapeSql(lotno.Text) + "'";
            }
            if (cur.Text.Length > 0)
            {
                StrWhere = StrWhere + "and L.cur='" + EscapeSql(cur.Text) + "' ";
            }
      
            // Both results are set before Close so they are ready when the dialog returns OK.
            EdDate = indate_ed.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Cancel leaves StrWhere and EdDate unchanged.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

    }
}
