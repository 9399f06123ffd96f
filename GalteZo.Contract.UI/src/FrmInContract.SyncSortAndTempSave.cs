/*
 * Event handlers for the contract editing form, working on two tables in MySet: Tables[0] holds
 * the single contract header row and Tables[1] holds the product detail rows shown in MainList.
 * The sync buttons push added or modified detail rows to stock through Logic. The sort and
 * item-number handlers renumber the sortno column and then order the default view by it. The
 * temporary save ends pending binding edits, fills default header values, saves the whole set and
 * copies the header back to TableList. The leave handlers turn cleared text boxes into DBNull in
 * the bound row, and ModifyReport builds change-log text for header and detail edits.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using MyControls;
using GalteZo.Contract.Logic;
using GalteZo.Common.Client;
using System.Data;

namespace GalteZo.Contract.UI
{
    public partial class FrmInContract : FrmAutoSizeBase
    {
        private void Btn_SysnNewData_Click(object sender, EventArgs e)
        {
            int index = 0;
            // Syncing continues only when the answer is Yes; any other result leaves the rows
            // untouched.
            DialogResult answer = BaseOp.Msg("系统检索到附件栏存在新增的产品信息，是否将新增的商品同步库存" + Environment.NewLine + "（只同步没有匹配到商品的行）", MessageBoxButtons.AbortRetryIgnore);
            if (answer == DialogResult.Yes)
            {
                // Only rows whose RowState is Added are taken, so rows already loaded from the
                // database are skipped here.
                DataRow[] newrows = MySet.Tables[1].Select("", "", DataViewRowState.Added);
                int rowscount = newrows.Length;
                if (rowscount == 0)
                {
                    return;
                }
                // A header with no csid, or csid 0, has not been saved with a customer, so syncing
                // stops and the user is sent to the header tab.
                long csid = MySet.Tables[0].Rows[0]["csid"] == DBNull.Value ? 0 : long.Parse(MySet.Tables[0].Rows[0]["csid"].ToString());
                if (csid == 0)
                {
                    BaseOp.Msg("请先保存合同抬头信息");
                    MainTab.SelectTab(0);
                    this.ActiveControl = csname;
                    return;
                }
                Progress.Progressbar(rowscount,true);

                foreach (DataRow row in newrows)
                {
                    index++;
                    string barcode = row["barcode"] == DBNull.Value ? "" : row["barcode"].ToString();
                    if (barcode != "")
                    {
                        // Rows without a barcode are skipped but still advance the progress bar; a
                        // result of 0 or more marks the row's sync flag as "N".
                        int i = Logic.UpdateStoreToPd(row, csid, csname.Text);
                        if (i >= 0)
                        {
                            row["sync"] = "N";
                        }
                    }
                    Progress.Position(index);
                    // DoEvents lets the progress bar repaint during the loop.
                    Application.DoEvents();
                }

                Progress.Progressbar(0, false);
            }
        }

        private void Btn_SysnModifyData_Click(object sender, EventArgs e)
        {
            int index = 0;
            DialogResult answer = BaseOp.Msg("系统检索到附件栏存在修改的数据，是否要同步库存", MessageBoxButtons.AbortRetryIgnore);
            if (answer == DialogResult.Yes)
            {
                // Same flow as the new-data sync, but only rows whose current values differ from
                // their loaded values (ModifiedCurrent) are taken.
                DataRow[] newrows = MySet.Tables[1].Select("", "", DataViewRowState.ModifiedCurrent);
                int rowscount = newrows.Length;
                if (rowscount == 0)
                {
                    return;
                }
                long csid = MySet.Tables[0].Rows[0]["csid"] == DBNull.Value ? 0 : long.Parse(MySet.Tables[0].Rows[0]["csid"].ToString());
                if (csid == 0)
                {
                    BaseOp.Msg("请先保存合同抬头信息");
                    MainTab.SelectTab(0);
                    this.ActiveControl = csname;
                    return;
                }
                Progress.Progressbar(rowscount, true);

                foreach (DataRow row in newrows)
                {
                    index++;
                    string barcode = row["barcode"] == DBNull.Value ? "" : row["barcode"].ToString();
                    if (barcode != "")
                    {
                        int i = Logic.UpdateStoreToPd(row, csid, csname.Text);
                        if (i >= 0)
                        {
                            row["sync"] = "N";
                        }
                    }
                    Progress.Position(index);
                    Application.DoEvents();
                }

                Progress.Progressbar(0, false);
            }
        }

        private void Btn_Sort_Click(object sender, EventArgs e)
        {
            using (FrmSetSort MySort= new FrmSetSort(MainList))
            {   
                if (MySort.ShowDialog() == DialogResult.OK)
                {
                    // SetSortNo runs while the view is in the user's chosen order; the view is
                    // then switched to sortno so the grid shows the new numbering.
                    MySet.Tables[1].DefaultView.Sort = MySort.strSort;
                    SetSortNo();
                    MySet.Tables[1].DefaultView.Sort = "sortno";
                    MyPdBinding.EndCurrentEdit();
                }
            }
        }

        private void Btn_TempSave_Click(object sender, EventArgs e)
        {
            // The modifier name and time are stamped only when isDataChanged is set, so a save
            // with no edits keeps the earlier stamp.
            if (isDataChanged)
            {
                MySet.Tables[0].Rows[0]["modifyman"] = BaseOp.Username;
                MySet.Tables[0].Rows[0]["modifydate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // The duplicate check runs only when contractno was edited and is non-empty and Logic
            // reports an existing match; answering No returns focus to the field without saving.
            if (PublicClass.IsDataChanged(MySet.Tables[0].Rows[0], "contractno") && ((contractno.Text != "") && (Logic.IsExistcontractno(contractno.Text) > 0)))
            {
                DialogResult re = BaseOp.Msg("系统检测到维护了重复的【合同单号】,如仍然保存请点【是】", MessageBoxButtons.AbortRetryIgnore);
                if (re == DialogResult.No)
                {
                    this.ActiveControl = contractno;
                    return;
                }
            }
            // An empty reference number gets a new bill number, with prefix "PP" when Jobtype is
            // "P" and "SS" for any other job type.
            if (refno.Text == "")
            {
                if (Jobtype == "P")
                {
                    MySet.Tables[0].Rows[0]["refno"] = BaseOp.GetBillNo("PP");
                }
                else
                {
                    MySet.Tables[0].Rows[0]["refno"] = BaseOp.GetBillNo("SS");
                }
            }
            string moneycode = MySet.Tables[0].Rows[0]["moneycode"].ToString();
            if (moneycode == "")
            {
                MySet.Tables[0].Rows[0]["moneycode"] = "RMB";
            }
            // Both bindings must end their current edit before SaveData, or values still being
            // typed in a text box or grid cell would not be in the rows being saved.
            MyMainBinding.EndCurrentEdit();
            MyPdBinding.EndCurrentEdit();
            int flag = Logic.SaveData(MySet);
            // Only -1 counts as failure; on failure isDataChanged stays set and the Files button
            // is not enabled.
            if (flag == -1)
            {
                BaseOp.Msg("保存失败，请检查数据信息");
                return;
            }
            if (TableList!=null)
            {
                // Copies the saved header row into TableList, matched on "id", so the list this
                // form was opened from shows the new values.
                BaseOp.ShareData(TableList, MySet.Tables[0].Rows[0], "id");
            }
            isDataChanged = false;
            Btn_Files.Enabled = true;
        }

        private void Btn_Files_Click(object sender, EventArgs e)
        {
            // The files form gets the header row and opens modeless with this form as owner.
            FrmContractFiles filesForm = new FrmContractFiles(MySet.Tables[0].Rows[0]);
            filesForm.Owner = this;
            filesForm.Show();
        }

        private void consignerno_Enter(object sender, EventArgs e)
        {
            // A DBNull csid gives "" here, so no supplier list is loaded until a customer is set.
            string csid = MySet.Tables[0].Rows[0]["csid"].ToString();
            if (csid != "")
            {
                DataTable suppliers = Logic.GetExternalsupplier(csid);
                consignerno.DisplayField = "suppliercode";
                consignerno.SetColName = "consignerno";
                consignerno.SetFilterCol = "suppliercode";
                consignerno.PopAutosize = false;
                consignerno.Dt = suppliers;
            }
        }
        
        private void consignerno_AfterSelector(object sender, MyComBox.AfterSelectorEventArgs e)
        {
            // Fills header fields from the selected supplier row; the tax refund flag is copied
            // only for sales contracts (Jobtype "S").
            consignerno.Text = e.Row["consignerno"].ToString();
            consigner.Text = e.Row["cname"].ToString();
            payment.Text = e.Row["settletype"].ToString();
            scottare.Text = e.Row["currencycode"].ToString();
            if (Jobtype == "S")
            {
                taxrefund.Text = e.Row["taxrefundyn"].ToString();
            }
        }

        /// <summary>
        /// Returns true if one sortno is used by more than one distinct product. Example: sortno 3
        /// on two rows with barcodes A and B gives two distinct rows, so Select finds 2 matches, a
        /// message names 3 and the loop stops.
        /// </summary>
        private bool CheckSortno()
        {
            bool isexist = false;
            DataView view = MySet.Tables[1].DefaultView;
            bool distinct = true;
            // Distinct over the six product columns folds identical product lines that share a
            // sortno into one row, so only conflicting ones remain.
            DataTable dt = view.ToTable(distinct, new string[] { "sortno", "itemno", "barcode", "itemmodel", "itemname", "manufacturerBarcode" });
            foreach (DataRow dr in dt.Rows)
            {
                string sortno = dr["sortno"].ToString();
                if (sortno != "")
                {
                    // The sortno goes into the filter unquoted, so the match is numeric.
                    DataRow[] search = dt.Select("sortno=" + sortno);
                    if (search.Length > 1)
                    {
                        BaseOp.Msg("系统检索到序号:" + sortno + "存在多种不同的商品信息,请先检索后返回");
                        isexist = true;
                        break;
                    }
                }
            }
            return isexist;
        }

        /// <summary>
        /// Numbers each distinct barcode/itemno pair 1, 2, 3 in the view's current order and writes
        /// that number to every detail row with the same pair. Example: pairs (A,1), (A,2), (B,1)
        /// get sortno 1, 2 and 3.
        /// </summary>
        private void Btn_GetItemNo_Click(object sender, EventArgs e)
        {
            string SearchField = "barcode;itemno";
            DataView view = MySet.Tables[1].DefaultView;
            bool distinct = true;
            DataTable dt = view.ToTable(distinct, SearchField.Split(';'));
            int sortno = 0;
            string[] codearray = SearchField.Split(';');
            foreach (DataRow dr in dt.Rows)
            {
                string searchsyntax = "";
                sortno++;
                foreach (string code in codearray)
                {
                    string codevalue = dr[code].ToString();
                    if (codevalue != "")
                    {
                        // Single quotes are doubled so a value such as O'K stays inside the quoted
                        // DataTable filter literal.
                        codevalue = codevalue.Replace("'", "''");
                        if (searchsyntax == "")
                        {
                            searchsyntax = code + "='" + codevalue + "'";
                        }
                        else
                        {
                            searchsyntax = searchsyntax + " and " + code + "='" + codevalue + "'";
                        }
                    }
                    else
                    {
                        // An empty value asks for the field empty (null or ''), so a pair with an
                        // empty field selects only its own rows.
                        searchsyntax = (searchsyntax == "" ? "" : searchsyntax + " and ") + "isnull(" + code + ",'')=''";
                    }
                }
                // Select runs over the whole table, so every row carrying this pair gets the same
                // number.
                DataRow[] rows = MySet.Tables[1].Select(searchsyntax);
                foreach (DataRow row in rows)
                {
                    row["sortno"] = sortno;
                }
            }
            MySet.Tables[1].DefaultView.Sort = "sortno";
        }

        private void MainTxt_Leave(object sender, EventArgs e)
        {
            // Each text box is named after a header column; clearing an editable box stores DBNull
            // rather than an empty string.
            MyTextBox MyText = sender as MyTextBox;
            if (!MyText.ReadOnly)
            {
                MyText.BackColor = Color.White;
                try
                {
                    if (MyText.Text == "")
                    {
                        // Any exception from the write is ignored, for example when no header
                        // column has the box's name.
                        MySet.Tables[0].Rows[0][MyText.Name] = DBNull.Value;
                    }
                }
                catch (Exception)
                { }
            }
        }

        private void DetailTxt_Leave(object sender, EventArgs e)
        {
            MyTextBox MyText = sender as MyTextBox;
            MyText.BackColor = Color.White;
            try
            {
                // The detail text box writes into the DataRow behind the grid's current row; when
                // there is no current row the exception is ignored and nothing changes.
                DataRow UpRow = ((DataRowView)MainList.Rows[this.MainList.CurrentRow.Index].DataBoundItem).Row;
                if (MyText.Text == "")
                {
                    UpRow[MyText.Name] = DBNull.Value;
                }
            }
            catch (Exception)
            { }
        }

        private void MainTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = MainTab.SelectedIndex;
            // The product buttons show only on the detail tab (1) and hide on the header tab (0);
            // any other index leaves them as they are.
            switch (i)
            {
                case 0:
                    Btn_AddPd.Visible = false;
                    Btn_SelectPd.Visible = false;
                    Btn_Copy.Visible = false;
                    Btn_DelPd.Visible = false;
                    break;

                case 1:
                    Btn_AddPd.Visible = true;
                    Btn_SelectPd.Visible = true;
                    Btn_Copy.Visible = true;
                    Btn_DelPd.Visible = true;
                    break;
            }
        }

        private void Btn_SelectPd_Click(object sender, EventArgs e)
        {
            // A customer name is required because the copy dialog lists products for that
            // customer.
            if (csname.Text == "")
            {
                BaseOp.Msg("请选择客户名称");
                return;
            }
            MainTab.SelectTab(1);
            long contractid = long.Parse(MySet.Tables[0].Rows[0]["id"].ToString());
            // ContractDetailChanged is detached during the bulk copy so it does not fire for every
            // copied cell, and is attached again after the totals and numbering are redone.
            MySet.Tables[1].ColumnChanged -= new DataColumnChangeEventHandler(ContractDetailChanged);
            using (FrmCopyPd MyCopy = new FrmCopyPd(csname.Text))
            {
                if (MyCopy.ShowDialog() == DialogResult.OK)
                {
                    foreach (DataRow SourceRow in MyCopy.SelectRow)
                    {
                        // AddRow supplies a new detail row with its own ItemNo; that value is kept
                        // and restored after the column copy, so the source row's ItemNo does not
                        // replace it.
                        DataRow NewRow = BaseOp.AddRow(MainList, MySet.Tables[1], "Sortno", "ItemNo", false);
                        string itemno = NewRow["ItemNo"].ToString();
                        foreach (DataColumn dc in MySet.Tables[1].Columns)
                        {
                            string column_name = dc.ColumnName;
                            // Only columns present in both tables are copied; the row is then
                            // linked to this contract through "id".
                            if (SourceRow.Table.Columns.Contains(column_name))
                            {
                                NewRow[column_name] = SourceRow[column_name];
                            }
                        }
                        NewRow["ItemNo"] = itemno;
                        NewRow["id"] = contractid;
                    }
                }
            }
            SumPdInfo();
            SetSortNo2();
            MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(ContractDetailChanged);
        }

        private string ModifyReport()
        {
            string ModifyString="";
            // Builds the change log only when isModifyApp is set; otherwise the result is an empty
            // string.
            if (isModifyApp)
            {
                DataTable dttag = new DataTable();
                dttag.Columns.Add("title");
                dttag.Columns.Add("name");
                // The title/name table is filled from the controls in both panels, so the log can
                // name the edited fields by their titles.
                ControlsTag.GetControls(dttag, MainPanel);
                ControlsTag.GetControls(dttag, PalPd);
                string recordid = MySet.Tables[0].Rows[0]["id"].ToString();
                long recordkey;
                // A header id that fails to parse leaves recordkey at 0.
                long.TryParse(recordid, out recordkey);
                string modifytime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // With no earlier revision row for this contract the max is taken as 0, so the
                // first change log gets revision 1.
                int _sortno = int.Parse(BaseOp.GetValue("select isnull(max(sortno),0) from modifymaster where contractid="+recordkey+" and fb='N'"));
                _sortno++;
                // The header and detail logs share one revision number and timestamp, so both
                // parts of a single save belong to the same revision.
                ModifyString = BaseOp.GetModifyData(MySet.Tables[0], dttag, "id", "id", "", "contractmaster", "'N'", _sortno.ToString(), modifytime);
                ModifyString += BaseOp.GetModifyData(MySet.Tables[1], dttag, "id", "modifypdmaster", "sortno", "contractid", "headerid", _sortno.ToString(), modifytime);
            }
            return ModifyString;
        }
    }
}
