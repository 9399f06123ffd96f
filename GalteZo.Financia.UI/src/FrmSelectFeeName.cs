/*
 * Lets the user filter fee detail rows for one currency, load them in the background, tick rows,
 * and hand the ticked rows back to the caller. Btn_qry_Click builds a SQL condition string from
 * the filter boxes and passes it to BeginWork, which starts MyWork. MyWork_DoWork fills Mytable
 * through Logic.SelectFeeDetail and hides ids listed in IdList. The completion handler then binds
 * Mytable to GridList. Ticking rows by the header box or the select column refreshes the total in
 * lblsumamt. Btn_Ok_Click copies rows whose select is 1 into SelectRow and closes with
 * DialogResult.OK only when at least one row is ticked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalteZo.Financia.Logic;
using GalteZo.Common.Client;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 应收已收费用窗口
    /// </summary>
    public partial class FrmSelectFeeName : FrmAutoSizeBase
    {
        #region 区域结构定义

        #region 类变量

        /// <summary>
        /// Set by Btn_Ok_Click from Mytable with the filter select=1; it can be an empty array if
        /// Ok was pressed with nothing ticked, but the dialog result is then not OK.
        /// </summary>
        public DataRow[] SelectRow; //选中的数据
        /// <summary>
        /// "1" picks the prepaid labels for ifGen and the matching branch in the query; the value
        /// is also passed to SelectFeeDetail.
        /// </summary>
        private string feetype = "";
        /// <summary>
        /// Always the first condition of the query; the constructor replaces the "RMB" default.
        /// </summary>
        private string currency = "RMB";
        /// <summary>
        /// Progress window shown while MyWork runs; the completion handler closes it on both the
        /// success path and the error path.
        /// </summary>
        FrmMessage FrmMessage;
        /// <summary>
        /// Written on the worker thread in DoWork and bound on the UI thread after completion; it
        /// stays null until the first query finishes, which is why Ok and SelecRow return early on
        /// null.
        /// </summary>
        DataTable Mytable;
        private GalteZo.Financia.Logic.OparateInv Logic = new OparateInv();
        /// <summary>
        /// Inserted as is into a DataView RowFilter "id not in (...)", so it must be filter syntax;
        /// for example "3,7" hides rows with id 3 and 7, and an empty string skips the filter.
        /// </summary>
        private string IdList = "";
        
        #endregion

        #region 类属性


        #endregion

        #endregion

        #region 事件处理

        public FrmSelectFeeName(string arg_feetype, string arg_currency, string arg_IdList)
        {
            InitializeComponent();
            feetype = arg_feetype;
            currency = arg_currency;
            IdList = arg_IdList;

            // Btn_qry_Click compares ifGen.Text with these same literals, so any change to the
            // labels must be made in both places.
            if (feetype == "1")
            {
                this.ifGen.Items.AddRange(new object[] {
                "预付费用",
                    "其他费用"});
            }
            else
            {
                this.ifGen.Items.AddRange(new object[] {
                "应付费用",
                    "其他费用"});
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_qry_Click(object sender, EventArgs e)
        {
            string Where = "";

            // The currency condition has no leading "and", so every later condition starts with "
            // and"; for example, currency USD and carryno A1 give " currency='USD' and  carryno
            // like '%A1%'".
            Where = Where + " currency='" + SqlText(currency) + "'";
            // Dates are compared as their displayed yyyy/MM/dd text, and an empty picker leaves
            // that bound open.
            if (this.indate_bg.Text.Length > 0)
            {
                Where = Where + " and indate>='" + SqlText(this.indate_bg.Text) + "'";
            }
            if (this.indate_ed.Text.Length > 0)
            {
                Where = Where + " and indate<='" + SqlText(this.indate_ed.Text) + "'";
            }
            if (this.feedate_bg.Text.Length > 0)
            {
                Where = Where + " and feedate>='" + SqlText(this.feedate_bg.Text) + "'";
            }
            if (this.feedate_ed.Text.Length > 0)
            {
                Where = Where + " and feedate<='" + SqlText(this.feedate_ed.Text) + "'";
            }
            if (Txt_carryno.Text.Length > 0)
            {
                Where = Where + " and  carryno like '%" + SqlText(Txt_carryno.Text) + "%'";
            }
            if (Txt_sealno.Text.Length > 0)
            {
                Where = Where + " and  sealno like '%" + SqlText(Txt_sealno.Text) + "%'";
            }
            if (Txt_feename.Text.Length > 0)
            {
                Where = Where + " and feename like '%" + SqlText(Txt_feename.Text) + "%'";
            }
            if (Txt_contractno.Text.Length > 0)
            {
                Where = Where + " and contractno like '%" + SqlText(Txt_contractno.Text) + "%'";
            }
            if (Txt_billno.Text.Length > 0)
            {
                Where = Where + " and  billno like '%" + SqlText(Txt_billno.Text) + "%'";
            }
            if (this.Txt_paybillno.Text.Length > 0)
            {
                //帐单没有封舱 ，费用无法带出
                Where += "    and ((paybillno like '%{0}%') or (paybillno is null and (sealno in ( select a.sealno from crm_sealbill a where a.paybillno like '%{0}%') or (sealno is null and carryno in (select a.carryno from crm_sealbill a where a.paybillno like '%{0}%'))))) ";
                // All three {0} placeholders get the same escaped bill number, so a row matches on
                // its own paybillno or, when that is null, through a sealno or carryno found in
                // crm_sealbill under that number.
                Where = string.Format(Where, SqlText(this.Txt_paybillno.Text));
                
            }
            if (Txt_storetype.Text.Length > 0)
            {
                Where = Where + " and storetype like '%" + SqlText(Txt_storetype.Text) + "%'";
            }
            if (Txt_csname.Text.Length > 0)
            {
                Where = Where + " and cyName like '%" + SqlText(Txt_csname.Text) + "%'";
            }
            // For either fee type, the first label maps to iftyf=1 and any other non-empty text
            // maps to ifother=1.
            if (ifGen.Text.Length > 0)
            {
                if (this.feetype == "1")
                {
                    if (ifGen.Text == "预付费用")
                    {
                        Where = Where + " and iftyf=1";
                    }
                    else
                        Where = Where + " and ifother=1";
                }
                else
                {
                    if (ifGen.Text == "应付费用")
                    {
                        Where = Where + " and iftyf=1";
                    }
                    else
                        Where = Where + " and ifother=1";
                }
            }
            if (tabno.Text.Length > 0)
            {
                Where = Where + " and tabno like '%" + SqlText(tabno.Text) + "%'";
            }
            if (Txt_cname.Text.Length > 0)
            {
                Where = Where + " and custstr like '%" + SqlText(Txt_cname.Text) + "%'";
            }
            if (txt_czdh.Text.Length >0)
            {
                // Matches rows whose file_id points to a crm_cz_export_bill whose czdh contains
                // the text; the N prefix makes it a Unicode literal.
                Where += " and exists(select 1 from crm_cz_export_bill cz where cz.id = file_id and cz.czdh like N'%{0}%')";
                Where = string.Format(Where, SqlText(txt_czdh.Text));
            }
            if (Txt_paybillno.Text.Length >0)
            {
                // This adds a second bill-number condition on top of the one above, so a row must
                // also have a co_id whose crm_co_export_bill paybillno contains the text.
                Where += " and exists(select 1 from crm_co_export_bill co where co.id = co_id and co.paybillno like N'%{0}%')";
                Where = string.Format(Where, SqlText(Txt_paybillno.Text));
            }
            BeginWork(Where);
        }

        private static string SqlText(string arg_text)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil; null becomes an empty string.
            return arg_text == null ? "" : arg_text.Replace("'", "''");
        }

        private void BeginWork(string Arg_where)
        {
            // A click while a query is still running is ignored, and no second progress window is
            // opened.
            if (!this.MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                this.MyWork.RunWorkerAsync(Arg_where); //运行后台数据处理，完成数据接收
                this.MyWork.WorkerReportsProgress = true;
            }
        }

        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so it touches no controls; any exception thrown here
            // arrives as e.Error in the completion handler.
            Mytable = Logic.SelectFeeDetail(this.feetype,e.Argument.ToString());
            
            if (IdList != "")
            {
                // Only the default view is filtered; SelecRow walks this view and the grid shows
                // it, so rows with these ids are neither displayed nor bulk-ticked.
                Mytable.DefaultView.RowFilter = "id  not in ( " + IdList + ")";
            }
        }

        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure Mytable is not bound, and the grid keeps its previous rows.
            if (e.Error != null)
            {
                if (FrmMessage != null)
                {
                    FrmMessage.Close();
                }
                BaseOp.Msg(e.Error.Message);
                return;
            }
            this.GridList.DataSource = Mytable;
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 确定操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            if (this.Mytable == null) return;
            

            // Commits a pending edit on the current row, so a checkbox just clicked is counted by
            // the Select below.
            this.BindingContext[Mytable].EndCurrentEdit();
            // The select column stores "1" and "0", as set by the TrueValue and FalseValue of its
            // grid column.
            SelectRow = Mytable.Select("select=1");
            if (SelectRow.Length == 0)
            {
                BaseOp.Msg("请先选择所需发票要要记录！");
                return;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK; //设置为有选中值
            this.Close();
        }

        private void FrmSelectFeeName_Load(object sender, EventArgs e)
        {
            SetSize(this);
            GridList.SetCol();
            // Uses the user's store types with flag 'Y' when the user has any; otherwise it uses
            // the system codes of type STORETYPE.
            if (GetBaseData.UserStoretype.Rows.Count > 0)
            {
                DataView dv = new DataView(GetBaseData.UserStoretype);
                dv.RowFilter = "flag='Y'";
               
                Txt_storetype.Dt = dv.ToTable();
            }
            else
            {
                DataView dv = new DataView(BaseOp.SysCodeTable);
                dv.RowFilter = "typecode='STORETYPE'";
                Txt_storetype.Dt = dv.ToTable();
            }
           
            // These settings replace the designer values for the fee name box and bind it to the
            // shared fee name table.
            Txt_feename.DisplayField = "cc_code";
            Txt_feename.SetColName = "feename";
            Txt_feename.SetFilterCol = "ee";
            Txt_feename.IsExists = false;
            Txt_feename.PopAutosize = true;
            Txt_feename.Dt = BaseOp.FeeName;

        }
        /// <summary>
        /// 经操选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bnt_findcs_Click(object sender, EventArgs e)
        {
            // A null result means nothing was picked; only the first returned row's fullname is
            // used.
            DataRow[] DataRow = BaseOp.SelectCs("0");
            if (DataRow != null)
            {
                Txt_csname.Text = DataRow[0]["fullname"].ToString();
            }
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            // Exports what the grid shows, with the window title passed along.
            BaseOp.ExportToExcel(GridList, this.Text, false);
        }

        private void Btn_Select_CheckedChanged(object sender, EventArgs e)
        {
            // The header box ticks or clears every row shown, then the total is recomputed.
            if (this.Btn_Select.Checked){

                SelecRow(1);
            }else
            {

                SelecRow(0); 
            }
            SelectAmt();
        }
        
        /// <summary>
        /// 全部选择或取消
        /// </summary>
        /// <param name="arg_select"></param>
        private void SelecRow(int arg_select)
        {
            if (Mytable == null) return;
            // Walks DefaultView, so rows hidden by the IdList filter keep their select value.
            foreach (DataRowView Row in Mytable.DefaultView)
            {
                Row.Row["select"] = arg_select;
            }
        }


        private void SelectAmt()
        {
            int selectrow = 0;
            double amt = 0;
            double amt1 = 0;
            // Sums over grid rows, that is, the rows that pass the filter; for example, ticked
            // amounts 100.5 and null give "100.50", and 1234567.8 shows as "1,234,567.80".
            for (int i = 0; i < GridList.Rows.Count; i++)
            {
                // A select value that is not numeric makes int.Parse throw.
                selectrow = int.Parse(GridList["select", i].Value.ToString());

                if (selectrow == 1)
                {
                    amt1 = GridList["amt", i].Value == DBNull.Value ? 0 : Convert.ToDouble(GridList["amt", i].Value);

                    amt = amt + amt1;
                }
            }
            this.lblsumamt.Text = amt.ToString("###,###,###,###,##0.00");         
        }

        private void GridList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string Colname = GridList.Columns[e.ColumnIndex].Name;
            // Commits the checkbox edit first, so SelectAmt reads the new value instead of the old
            // one.
            GridList.EndEdit();
            if (Colname == "select")
            {
                SelectAmt();
            }
        }
        private void Btn_Cygs_Click(object sender, System.EventArgs e)
        {
            // Same lookup as Bnt_findcs_Click, but the chosen fullname goes to the Txt_cname
            // filter.
            DataRow[] DataRow = BaseOp.SelectCs("0");
            if (DataRow != null)
            {
                Txt_cname.Text = DataRow[0]["fullname"].ToString();
            }
        }
        #endregion
    }//end class
}//end namespace
