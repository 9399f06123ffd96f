/*
 * Lets the user choose which columns of the passed-in grid whose names contain "Sum" are shown as
 * totals, and saves that choice per user and sum type in Set_WhsSumCol. On Load, CreateTable reads
 * the saved row, builds a string-typed table with one row per such column, checks those listed in
 * the saved comma-separated Col value, and binds it to MainList. Btn_Ok_Click gathers the checked
 * rows into a comma-terminated list, then inserts or updates the single settings row, saves it and
 * closes with OK. Btn_Retstore_Click deletes the settings row, and the header check box sets every
 * row at once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Store.UI
{
    /// <summary>
    /// Sommaires winform
    /// </summary>
    public partial class FrmSetWhsSumCol : FrmBase
    {
        /// <summary>
        /// alle kolomen die getoond zijn
        /// </summary>
        public string ShowColNames = "";
        /// <summary>
        /// tabel van kolomgegeven
        /// </summary>
        private DataTable Mytable = new DataTable("Mytable");
        /// <summary>
        /// The data gridview
        /// </summary>
        private DataGridView MyView;
        /// <summary>
        /// Settings rows for the current user and sum type. CreateTable fills this table and
        /// Btn_Ok_Click writes it back, so Load must run before OK; only the first row is read or
        /// changed.
        /// </summary>
        private DataTable SetWhsSumCol;
        /// <summary>
        /// Sum type given by the caller; it filters the query and is stored on a new settings row.
        /// </summary>
        private string stype;
        /// <summary>
        /// Constructor methode, classe die grid is
        /// </summary>
        public FrmSetWhsSumCol(DataGridView argView, string arg_stype)
        {
            InitializeComponent();
            this.MyView = argView;
            this.stype = arg_stype;
        }
        /// <summary>
        /// Gebeurtenissen voor het laden, word gebruikt om params te initialiseren.
        /// </summary>
        private void FrmSetWhsSumCol_Load(object sender, EventArgs e)
        {
            // Builds the table before binding, so each grid column's DataPropertyName finds its
            // matching table column.
            CreateTable(Mytable);
            MainList.AutoGenerateColumns = false;
            MainList.DataSource = Mytable;
            Mytable.DefaultView.Sort = "Order";
            MainList.Focus();
        }
        /// <summary>
        /// Doubles each single quote; null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        private void CreateTable(DataTable arg_table)
        {
            string ColHeadText = "";
            string ColName = "";
            int iOrder = 0;
            // All four columns are strings; ColVisible holds "0" or "1", matching the check box
            // column's FalseValue and TrueValue, and Btn_Ok_Click compares it against "1".
            arg_table.Columns.Add("ColText", System.Type.GetType("System.String"));
            arg_table.Columns.Add("ColName", System.Type.GetType("System.String"));
            arg_table.Columns.Add("ColVisible", System.Type.GetType("System.String"));
            arg_table.Columns.Add("Order", System.Type.GetType("System.String"));
            string SelectColumns = "";
            // With no saved row, SelectColumns stays empty and every column starts unchecked.
            SetWhsSumCol = BaseOp.GetDt("Select * from Set_WhsSumCol Where UserId=" + BaseOp.Userid.ToString() + " and SumType=" + SqlText(stype) + "");
            if (SetWhsSumCol.Rows.Count > 0)
            {
                SelectColumns = SetWhsSumCol.Rows[0]["Col"].ToString();
            }
            foreach (DataGridViewColumn col in this.MyView.Columns)
            {
                ColHeadText = col.HeaderText;
                ColName = col.DataPropertyName;
                iOrder = col.DisplayIndex;
                // Only columns with a non-empty header and a name containing "Sum"
                // (case-sensitive) are offered.
                if ((ColHeadText != "") && (col.Name.Contains("Sum") == true))
                {
                    DataRow dr = arg_table.NewRow();
                    dr["ColText"] = ColHeadText;
                    dr["ColName"] = ColName;
                    dr["ColVisible"] = 0;
                    dr["Order"] = iOrder;
                    // Adds to Mytable rather than to arg_table; Load passes Mytable, so both are
                    // the same table.
                    Mytable.Rows.Add(dr);
                    // Exact match against the saved list: "QtySum,AmtSum," splits into QtySum,
                    // AmtSum and an empty item, so a column bound to AmtSum starts checked.
                    if (Array.IndexOf(SelectColumns.Split(','), ColName) >= 0)
                    {
                        dr["ColVisible"] = 1;
                    }
                }
            }
        }
        /// <summary>
        /// Nadat u op deze knop geklikt, worden de gekozen kolommen opgeslagen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Commits a pending check-box edit so the last click is counted.
            MainList.EndEdit();
            string Cols = "";
            ShowColNames = "";
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                string SelectValue = MainList["ColVisible", i].Value.ToString();
                string strColName = MainList["ColName", i].Value.ToString();
                if (SelectValue == "1")
                {
                    // Both strings get the same value, each name followed by a comma, e.g.
                    // "QtySum,AmtSum,".
                    ShowColNames += strColName + ",";
                    Cols += strColName + ",";
                }
            }
            DataRow dr;
            // With no saved row yet, a new one is added through BaseOp.AddRow with SetID as key;
            // otherwise the first loaded row is overwritten.
            if (SetWhsSumCol.Rows.Count == 0)
            {
                dr = BaseOp.AddRow(SetWhsSumCol, "set_WhsSumCol", "SetID");
                dr["UserId"] = BaseOp.Userid;
                dr["SumType"] = stype;
                dr["Col"] = Cols;
                dr["ShowColNames"] = ShowColNames;
            }
            else
            {
                SetWhsSumCol.Rows[0]["Col"] = Cols;
                SetWhsSumCol.Rows[0]["ShowColNames"] = ShowColNames;
            }
            int r = BaseOp.SaveData(SetWhsSumCol, "set_WhsSumCol", "SetID");
            if (r > 0)
            {
                BaseOp.OpenSaved();
            }
            // The caller can read ShowColNames after an OK result.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        private void Btn_Retstore_Click(object sender, EventArgs e)
        {
            if (BaseOp.Msg("Wilt u de instellingen van Sommaires kolommen herstellen?", BaseOp.MsgType.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // Deletes the stored selection; this form's grid and SetWhsSumCol keep the rows
                // they already loaded.
                int r = BaseOp.ExcStr("Delete from Set_WhsSumCol Where UserId=" + BaseOp.Userid.ToString() + " and SumType=" + SqlText(stype) + "");
                if (r > 0)
                {
                    BaseOp.OpenSaved();
                }
            }
        }
        /// <summary>
        /// Nadat u op deze knop geklikt, word dit form gesloten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetOrder()
        {
            for (int i = 0; i < MainList.RowCount; i++)
            {
                MainList["Order", i].Value = i;
            }
        }

        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (Btn_Select.Checked)
            {
                Select(1);
            }
            else
            {
                Select(0);
            }
        }

        /// <summary>
        /// Writes 1 or 0 into every row's check cell; the bound string column stores it as "1" or
        /// "0".
        /// </summary>
        private void Select(int arg_select)
        {
            for (int i = 0; i < MainList.Rows.Count; i++)
            {
                MainList["ColVisible", i].Value = arg_select;
            }
        }
    }
}
