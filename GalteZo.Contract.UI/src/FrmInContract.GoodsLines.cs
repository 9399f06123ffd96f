/*
 * Handles the goods lines of the inbound contract form: keyboard helpers, line ordering, adding,
 * copying and deleting lines, and filling lines from product lookups or declaration data. MySet
 * holds a single header row in Tables[0] and the goods lines in Tables[1], which both MainList and
 * PdShowList display. Most line handlers first read the header ID and, when it is zero, show a
 * message and switch to the first tab instead of acting. Bulk edits detach ContractDetailChanged
 * from Tables[1].ColumnChanged, change the rows, renumber SortNo2, recompute totals with SumPdInfo
 * and then reattach the handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalteZo.Job.UI;

namespace GalteZo.Contract.UI
{
    public partial class FrmInContract : GalteZo.Common.Client.FrmAutoSizeBase
    {
        #region ???????
        /// <summary>
        /// Up and Down select all the text in the box that raised the event, so a value reached by
        /// arrow keys can be overtyped at once; other keys do nothing here.
        /// </summary>
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            MyControls.MyTextBox txt = sender as MyControls.MyTextBox;
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                    SetTextSelectAll(txt);
                    break;
            }
        }

        /// <summary>
        /// Focus is set before SelectAll so that the selection is visible and the next keystroke
        /// replaces the whole value.
        /// </summary>
        private void SetTextSelectAll(TextBox arg_txt)
        {
            this.ActiveControl = arg_txt;
            arg_txt.SelectAll();
        }
        #endregion

        #region ????
        private void StoreMoveUp_Click(object sender, EventArgs e)
        {
            // Sorting the default view by SortNo first makes the grid show rows in the same order
            // as the column that MoveRow edits.
            MySet.Tables[1].DefaultView.Sort = "SortNo";
            GalteZo.Common.Client.MoveRow.MoveUp(MainList, "SortNo");
        }

        private void StoreMoveDown_Click(object sender, EventArgs e)
        {
            MySet.Tables[1].DefaultView.Sort = "SortNo";
            GalteZo.Common.Client.MoveRow.MoveDown(MainList, "SortNo");
        }
        #endregion

        /// <summary>
        /// While packtype2 is empty, every character typed into this box is swallowed, so a second
        /// quantity can only be entered once its pack type is set.
        /// </summary>
        private void qty2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (String.IsNullOrEmpty(packtype2.Text))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same rule for lawqty: it accepts no input until lawpacktype has a value.
        /// </summary>
        private void lawqty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (String.IsNullOrEmpty(lawpacktype.Text))
            {
                e.Handled = true;
            }
        }

        #region ?????
        /// <summary>
        /// Opens FrmCopyPd for the customer in csname and merges the chosen products into the
        /// detail table at the current line through Logic.AddInPd.
        /// </summary>
        private void Btn_SelecPd_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count == 0)
            {
                return;
            }

            // A DBNull ID reads as 0; any other value is parsed from its text, and zero stops the
            // action.
            long headid = MySet.Tables[0].Rows[0]["ID"] == System.DBNull.Value ? 0 : long.Parse(MySet.Tables[0].Rows[0]["ID"].ToString());
            if (headid == 0)
            {
                GalteZo.Common.Client.BaseOp.Msg("??????????????????????");
                MainTab.SelectTab(0);
                return;
            }

            DataRow rec = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;

            // Detaching the handler keeps the rows written by AddInPd from raising
            // ContractDetailChanged once per column; it is reattached below whether the dialog
            // returns OK or not.
            MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(ContractDetailChanged);

            using (GalteZo.Common.Client.FrmCopyPd x = new GalteZo.Common.Client.FrmCopyPd(this.csname.Text))
            {
                if (x.ShowDialog() == DialogResult.OK)
                {
                    this.Refresh();
                    Logic.AddInPd(Jobtype, MySet.Tables[1], rec, MainList.CurrentRow.Index, x.SelectRow);
                    this.ActiveControl = informqty;
                }
            }

            // Totals and SortNo2 are recomputed after the dialog even when it was cancelled.
            SumPdInfo();
            SetSortNo2();

            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(ContractDetailChanged);

        }
        #endregion

        #region ???䵽???
        /// <summary>
        /// Sends the current line to Logic.UpdateStoreToPd only after four checks pass: the grid
        /// has rows, the header ID is non-zero, PDNo is not empty, and the user answers Yes.
        /// </summary>
        private void Btn_AddToPd_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count == 0)
            {
                return;
            }
            //??????mydatagridview?»?notifycurrentcellchanged???¡é??endedit

            DataRow rec = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
            // EndEdit commits pending edits on the row so that PDNo and the values passed on are
            // the ones just typed.
            rec.EndEdit();

            string pdno = rec["PDNo"] == System.DBNull.Value ? "" : rec["PDNo"].ToString();

            long headid = MySet.Tables[0].Rows[0]["ID"] == System.DBNull.Value ? 0 : long.Parse(MySet.Tables[0].Rows[0]["ID"].ToString());
            if (headid == 0)
            {
                GalteZo.Common.Client.BaseOp.Msg("??????????????????????");
                MainTab.SelectTab(0);
                this.ActiveControl = csname;
                return;
            }
            if (pdno == "")
            {
                GalteZo.Common.Client.BaseOp.Msg("?????????????????????");
                this.ActiveControl = this.pdno;
                return;
            }
            if (GalteZo.Common.Client.BaseOp.Msg("????¨D???????????????????????????§Þ??????", GalteZo.Common.Client.BaseOp.MsgType.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Any return code of zero or more marks the line IsSave = "Y". A return of -1 shows a
            // message and leaves the flag unchanged, and other negative codes do nothing.
            int okcode = Logic.UpdateStoreToPd(rec, headid, this.csname.Text);
            if (okcode >= 0)
            {
                rec["IsSave"] = "Y";
            }

            if (okcode == -1)
            {
                GalteZo.Common.Client.BaseOp.Msg("????????????????????");
                return;
            }

        }
        #endregion

        /// <summary>
        /// Copies DeclarationNo from the row picked in the dept selector into the header row.
        /// </summary>
        private void dept_AfterSelector(object sender, MyControls.MyComBox.AfterSelectorEventArgs e)
        {
            MySet.Tables[0].Rows[0]["DeclarationNo"] = e.Row["DeclarationNo"];
        }

        /// <summary>
        /// Replaces MySet with the data set from Logic.AddRow for the job type, binds both grids to
        /// its detail table, rebinds the controls and disables Btn_Files.
        /// </summary>
        private void AddRow(string arg_Jobtype)
        {
            MySet = Logic.AddRow(arg_Jobtype);

            MainList.DataSource = MySet.Tables[1];
            PdShowList.DataSource = MySet.Tables[1];

            DataBinds();

            Btn_Files.Enabled = false;
        }

        /// <summary>
        /// Jobtype is taken from the loaded header so that later lookups and defaults use the
        /// stored type; SetTextNotChanged runs last, after DataBinds has filled the controls.
        /// </summary>
        private void RetrieveRow(long arg_InContractID)
        {
            MySet = Logic.RetrieveRow(arg_InContractID);
            Jobtype = MySet.Tables[0].Rows[0]["Jobtype"].ToString();


            MainList.DataSource = MySet.Tables[1];
            PdShowList.DataSource = MySet.Tables[1];

            DataBinds();

            SetTextNotChanged();

        }

        /// <summary>
        /// Same sequence as RetrieveRow, but the data set comes from Logic.RetrieveInvalid.
        /// </summary>
        private void RetrieveInvalid(long arg_InContractID)
        {
            MySet = Logic.RetrieveInvalid(arg_InContractID);
            Jobtype = MySet.Tables[0].Rows[0]["Jobtype"].ToString();


            MainList.DataSource = MySet.Tables[1];
            PdShowList.DataSource = MySet.Tables[1];

            DataBinds();

            SetTextNotChanged();
        }

        /// <summary>
        /// Only the first selected partner is used, and a null result leaves the form unchanged.
        /// The header stores the partner's csid as TradeUnitID, while the text boxes show its name
        /// and number.
        /// </summary>
        private void Btn_Jy_Click(object sender, EventArgs e)
        {
            DataRow[] partners = GalteZo.Common.Client.BaseOp.SelectUseCs("Partner");
            if (partners != null)
            {
                this.tradeunit.Text = partners[0]["CsName"].ToString();
                this.tradeunitno.Text = partners[0]["CsNo"].ToString();

                MySet.Tables[0].Rows[0]["TradeUnitID"] = partners[0]["csid"];


                this.ActiveControl = arrive;

            }
        }

        /// <summary>
        /// Same pattern for the consignee: the ID goes into the header's ConsigneeID, then focus
        /// moves to consigner.
        /// </summary>
        private void Btn_Sh_Click(object sender, EventArgs e)
        {
            DataRow[] partners = GalteZo.Common.Client.BaseOp.SelectUseCs("Partner");
            if (partners != null)
            {
                this.consignee.Text = partners[0]["CsName"].ToString();
                this.consigneeno.Text = partners[0]["CsNo"].ToString();

                MySet.Tables[0].Rows[0]["ConsigneeID"] = partners[0]["csid"];

                this.ActiveControl = consigner;
            }
        }

        /// <summary>
        /// Numbers SortNo from 1 in grid order, so three rows get 1, 2 and 3; EndCurrentEdit then
        /// commits the current row's edit.
        /// </summary>
        private void SetSortNo()
        {
            for (int i = 0; i < MainList.RowCount; i++)
            {
                MainList["SortNo", i].Value = i + 1;
            }
            MyPdBinding.EndCurrentEdit();
        }

        /// <summary>
        /// Same numbering, written to SortNo2.
        /// </summary>
        private void SetSortNo2()
        {
            for (int i = 0; i < MainList.RowCount; i++)
            {
                MainList["SortNo2", i].Value = i + 1;
            }
            MyPdBinding.EndCurrentEdit();
        }

        /// <summary>
        /// ct is read before the row is added, so it is the new row's index: with 4 lines, ct is 4
        /// and row 4 becomes the current cell.
        /// </summary>
        private void Btn_AddPd_Click(object sender, EventArgs e)
        {
            int ct = MainList.Rows.Count;

            // As in the other handlers, a DBNull ID is read as 0 and the user is sent back to the
            // first tab.
            long headid = MySet.Tables[0].Rows[0]["ID"] == System.DBNull.Value ? 0 : long.Parse(MySet.Tables[0].Rows[0]["ID"].ToString());
            if (headid == 0)
            {
                GalteZo.Common.Client.BaseOp.Msg("??????????????????????");
                MainTab.SelectTab(0);
                return;
            }

            // SortNo2 starts as the new ContractDetailID; the SetSortNo call below renumbers
            // SortNo only.
            DataRow dr = GalteZo.Common.Client.BaseOp.AddRow(MainList, MySet.Tables[1], "ID", "ContractDetailID", false);

            GalteZo.Contract.Logic.GetDefaultData so = new GalteZo.Contract.Logic.GetDefaultData();
            dr["ContractID"] = headid;
            dr["SortNo2"] = dr["ContractDetailID"];
            dr["QtyDeclared"] = 0;
            dr["QtyBeUsed"] = 0;
            dr["IsSave"] = "Y";
            // Only job type IS copies the header's arrival text into the line; GetPdData then
            // fills the remaining defaults for the job type.
            if (Jobtype == "IS")
            {
                dr["Arrive"] = this.arrive.Text;
            }
            so.GetPdData(Jobtype, dr);



            SetSortNo();
            this.MainTab.SelectTab(1);
            this.MainList.CurrentCell = this.MainList[0, ct];
            this.ActiveControl = pdno;


        }

        /// <summary>
        /// Duplicates the current line into a row created by InsertRow, copies every column, then
        /// gives the copy back its own ContractID, ContractDetailID and ID.
        /// </summary>
        private void Btn_Copy_Click(object sender, EventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(ContractDetailChanged);

                this.MainTab.SelectTab(1);

                DataRow r = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;

                int ct = MainList.Rows.Count;

                long headid = MySet.Tables[0].Rows[0]["ID"] == System.DBNull.Value ? 0 : long.Parse(MySet.Tables[0].Rows[0]["ID"].ToString());
                if (headid == 0)
                {
                    // This early return skips the reattach at the end, so the handler is restored
                    // here.
                    MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(ContractDetailChanged);
                    GalteZo.Common.Client.BaseOp.Msg("??????????????????????");
                    MainTab.SelectTab(0);
                    return;
                }

                DataRow dr = GalteZo.Common.Client.BaseOp.InsertRow(MainList, this.MySet.Tables[1], "ID", "ContractDetailID");

                // The new ID is read before the copy loop, because the loop overwrites
                // ContractDetailID with the source row's value.
                long newDetailId = long.Parse(dr["ContractDetailID"].ToString());

                foreach (DataColumn dc in MySet.Tables[1].Columns)
                {
                    dr[dc.ColumnName] = r[dc.ColumnName];
                }

                dr["ContractID"] = headid;
                dr["ContractDetailID"] = newDetailId;
                dr["ID"] = newDetailId;

                SetSortNo2();
                this.MyPdBinding.EndCurrentEdit();

                this.ActiveControl = enterno;
            }
            else
            {
                GalteZo.Common.Client.BaseOp.Msg("????????????????????");
            }
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(ContractDetailChanged);
        }


        /// <summary>
        /// Deletes the current line after a Yes answer. Any exception from the delete, totals or
        /// renumbering is caught and ignored, so processing simply stops at that step.
        /// </summary>
        private void Btn_DelPd_Click(object sender, EventArgs e)
        {
            this.MainTab.SelectTab(1);
            try
            {
                if (GalteZo.Common.Client.BaseOp.Msg("??????????????????", GalteZo.Common.Client.BaseOp.MsgType.YesNo) == DialogResult.Yes)
                {
                    GalteZo.Common.Client.BaseOp.DeleteRow(MainList);
                    SumPdInfo();
                    SetSortNo2();
                    this.ActiveControl = enterno;
                }
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// arg_type names the edited line field (pdno, csname, csspec or cspdname) and Arg_pdno
        /// holds its value. A blank value returns without a lookup.
        /// </summary>
        private void PdnoChanged(string arg_type, string Arg_pdno)
        {
            DataTable dt = null;

            DataRow dr = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;
            if (Arg_pdno.Trim() == "")
            {
                return;
            }


            long headid = MySet.Tables[0].Rows[0]["ID"] == System.DBNull.Value ? 0 : long.Parse(MySet.Tables[0].Rows[0]["ID"].ToString());
            if (headid == 0)
            {
                GalteZo.Common.Client.BaseOp.Msg("??????????????????????");
                MainTab.SelectTab(0);
                this.ActiveControl = csname;
                // Without a header ID, the paired column of the edited field is cleared: pdno
                // clears csname, csname clears jyname, csspec clears jygg, and cspdname clears
                // jytgb.
                switch (arg_type)
                {
                    case "pdno":
                        dr["csname"] = System.DBNull.Value;
                        break;
                    case "csname":
                        dr["jyname"] = System.DBNull.Value;
                        break;
                    case "csspec":
                        dr["jygg"] = System.DBNull.Value;
                        break;
                    case "cspdname":
                        dr["jytgb"] = System.DBNull.Value;
                        break;
                    default:
                        break;
                }
                return;
            }
            dt = Logic.SelectPd(headid, Jobtype, arg_type, Arg_pdno, "", "");

            // With no match the line is flagged IsSave = "N". With one match it is filled
            // directly. With several matches the user picks one in FrmCopyPd.
            if (dt.Rows.Count == 0)
            {
                dr["IsSave"] = "N";
            }
            else if (dt.Rows.Count == 1)
            {
                this.Refresh();
                Logic.SetItem(Jobtype, dt.Rows[0], dr);
            }
            else
            {
                using (GalteZo.Common.Client.FrmCopyPd x = new GalteZo.Common.Client.FrmCopyPd(this.csname.Text, dt, arg_type, Arg_pdno))
                {
                    if (x.ShowDialog() == DialogResult.OK)
                    {
                        this.Refresh();
                        Logic.AddInPd(Jobtype, MySet.Tables[1], dr, MainList.CurrentRow.Index, x.SelectRow);
                    }
                }
            }
            // The row edit is committed in all three branches before the totals are recomputed.
            dr.EndEdit();
            SumPdInfo();

        }

        /// <summary>
        /// Fills the current line from the declaration data for ciqno. An empty ciqno or a null
        /// result does nothing, and only the first returned row is used.
        /// </summary>
        private void GetDeclareitem()
        {
            if (String.IsNullOrEmpty(this.ciqno.Text))
            {
                return;
            }
            GalteZo.GetDeclarekey.GetTongGuanData da = new GalteZo.GetDeclarekey.GetTongGuanData();
            DataTable dt = da.DataContent(this.ciqno.Text);

            if (dt != null)
            {
                DataRow dr = dt.Rows[0];
                DataRow lineRow = ((DataRowView)MainList.Rows[MainList.CurrentRow.Index].DataBoundItem).Row;

                lawpacktype.Text = dr["LawPackType"].ToString();
                string packType = dr["PackType"].ToString();
                // A PackType of "992" is shown as an empty packtype2, which also blocks typing in
                // qty2 through qty2_KeyPress.
                if (packType == "992")
                {
                    packType = "";
                }
                packtype2.Text = packType;

                string unit2 = dr["Unit2"].ToString();
                lineRow["Unit"] = unit2;

                // Qty1 goes to the GoodNo column, Qty2 to Amount, and the source Amount to Weight.
                string qty1 = dr["Qty1"].ToString();
                lineRow["GoodNo"] = qty1;

                string qty2 = dr["Qty2"].ToString();
                string amount = dr["Amount"].ToString();
                double qty;
                // Commas are stripped before parsing, so "1,250.5" becomes 1250.5; a value that
                // fails to parse leaves its column unchanged.
                if (Double.TryParse(qty2.Replace(",", ""), out qty))
                {
                    lineRow["Amount"] = qty;
                }
                if (Double.TryParse(amount.Replace(",", ""), out qty))
                {
                    lineRow["Weight"] = qty;
                }


                // The spec dialog receives ciqno, the product name, Qty1 and the unit; only an OK
                // result writes the chosen spec to both the text box and the line.
                using (GalteZo.GetDeclarekey.FrmDeclarekey f = new GalteZo.GetDeclarekey.FrmDeclarekey(this.ciqno.Text, this.cspdname.Text, qty1, unit2))
                {
                    f.Owner = this;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.csspec.Text = f.Spec;
                        lineRow["csspec"] = f.Spec;
                    }
                }

            }
        }

    }
}
