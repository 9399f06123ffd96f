/*
 * Handles the contract form's window events and its lookup combos. On load it sizes the form and
 * relabels controls by Jobtype. It then puts one code table into four combos and hooks
 * column-change handlers on the first two tables of MySet. On close it commits pending binding
 * edits and offers to save. Most lookup combos load their lists the first time they gain focus,
 * through one shared Enter handler that dispatches on the control's Name. Other handlers write a
 * picked customer into the first row of Tables[0], write a spec chosen in a dialog back into the
 * current MainList row, compute a total volume, and step through the product binding with the
 * arrow keys.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MyControls;
using GalteZo.Common.Client;
using GalteZo.Job.UI;
using FastReport;
using GalteZo.GetDeclarekey;

namespace GalteZo.Contract.UI
{
    public partial class FrmInContract : FrmAutoSizeBase
    {
        #region 窗口事件
        /// <summary>
        /// Asks whether to save before closing, but only when isDataChanged is set and Btn_Save is
        /// enabled. Yes runs the normal save handler and then lets the close go on. No closes
        /// without saving. Cancel sets e.Cancel so the form stays open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmInContract_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both bindings are committed first so that an edit still in progress in a bound
            // control reaches the data before the changed flag is checked.
            this.MyMainBinding.EndCurrentEdit();
            this.MyPdBinding.EndCurrentEdit();
            if (isDataChanged && Btn_Save.Enabled == true)
            {
                DialogResult mDialogResult = GalteZo.Common.Client.BaseOp.Msg("数据已经修改,是否保存？", MessageBoxButtons.YesNoCancel);
                if (mDialogResult == DialogResult.Yes)
                {
                    // The FormClosingEventArgs is passed through as plain EventArgs, so the save
                    // handler runs exactly as if the button had been clicked.
                    this.Btn_Save_Click( sender,  e);
                }
                if (mDialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Sets up the form in a fixed order: layout size, then Jobtype-dependent labels, then the
        /// shared dropdown table, then the change handlers, and finally the first focus and button
        /// colours.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmInContract_Load(object sender, EventArgs e)
        {
            this.SetSize(this);
            
            SetShowText();
            IniDw();
            // StoreChanged watches column edits in Tables[0], and ContractDetailChanged watches
            // column edits in Tables[1]. They are attached after the setup calls above.
            this.MySet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(StoreChanged);
            this.MySet.Tables[1].ColumnChanged += new DataColumnChangeEventHandler(ContractDetailChanged);
            this.ActiveControl = this.contractno;
            // Btn_ImportFile and Btn_DelPd get the shared background colour on their face, inner
            // border and outer border. This makes each button blend with the form background.
            Btn_ImportFile.BackColor = GalteZo.Common.Client.BaseOp.MyBackColor;
            Btn_ImportFile.InnerBorderColor = GalteZo.Common.Client.BaseOp.MyBackColor;
            Btn_ImportFile.BorderColor = GalteZo.Common.Client.BaseOp.MyBackColor;
            Btn_DelPd.BackColor = GalteZo.Common.Client.BaseOp.MyBackColor;
            Btn_DelPd.InnerBorderColor = GalteZo.Common.Client.BaseOp.MyBackColor;
            Btn_DelPd.BorderColor = GalteZo.Common.Client.BaseOp.MyBackColor;
        }

        /// <summary>
        /// 设置下拉值
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void IniDw()
        {
            // The code list is queried once, and the same DataTable instance is handed to all four
            // combos below. They therefore share one set of rows rather than each loading its own.
            DataTable taxsalt = BaseOp.CodeView("7901").ToTable();
            this.taxrefund.Dt = taxsalt;
            this.payment.Dt = taxsalt;
            this.scottare.Dt = taxsalt;
            this.isBranch.Dt = taxsalt;
        }

        /// <summary>
        /// 设置显示文本
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetShowText()
        {
            // Only the exact lowercase value "i" takes this branch. Any other Jobtype, including
            // null or empty, gets the relabelled layout in the else branch.
            if (this.Jobtype == "i")
            {
                this.taxrefund.DropDownStyle = ComboBoxStyle.DropDownList;
                // For "i" the taxrefund combo is made list-only and disabled, so its value cannot
                // be changed by the user.
                this.taxrefund.Enabled = false;
            }
           
            else
            {
                // For every other Jobtype, several port and origin inputs are disabled, captions
                // and the window title are replaced, and a few fields are shown in blue. The
                // destination-country grid is also shown in place of dgvcountry.
                this.DespPortCode.Enabled = false;
                this.OrigPlaceCode.Enabled = false;
                this.Lbl_payment.Text = "证明类型";
                this.Lbl_aimport.Text = "地区代码";
                this.Lbl_DistrictCode.Text = "地区代码";
                this.Text = "发货合同";
                this.Lbl_arrive.Text = "出境口岸";
                this.Lbl_port.Text = "成交方式";
                this.Lbl_declaredate.Text = "制单日期";
                this.Lbl_tradeunit.Text = "报关单位";
                this.Lbl_consigneeno.Text = "发货单位";
                this.Lbl_consignerno.Text = "收货单位";
                this.Lbl_EntyPortCode.Text = "离境口岸";
                this.Lbl_DestCode.Text = "经停口岸";
                this.Lbl_shipport.Text = "运抵口岸";
                this.aimport .ForeColor= System.Drawing.Color.Blue;
                this.Lbl_aimport .ForeColor= System.Drawing.Color.Blue;
                this.Lbl_exchangepoint.ForeColor = System.Drawing.Color.Blue;
                this.Lbl_taxrefund.ForeColor = System.Drawing.Color.Blue;
                this.taxrefund.ForeColor = System.Drawing.Color.Blue;
                this.shipport.Enabled = false;
                this.DgvDestinationCountry.Visible = true;
                this.dgvcountry.Visible = false;
            }
        }
        #region 计算总体积
        /// <summary>
        /// 计算总体积
        /// </summary>
        /// <param name="arg_expression">体积计算式</param>
        /// <returns>返回总体积</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string CoumputeVol(string arg_expression)
        {
            // Uses a throwaway DataTable as an expression evaluator. A computed column multiplies
            // the size expression by the package count, the single row is read back, and the
            // result is scaled down by 1,000,000.
            DataTable mydata = new DataTable();
            decimal myresult = 0M;
            string mydecimal = "";
            string mypacks = this.packtqty.Text;
            // An empty package count becomes 0, so the expression still parses and the volume
            // comes out as zero instead of a syntax error.
            if(mypacks=="")
               mypacks ="0";
            try
            {
                // The multiplication signs "×" and "Ｘ" are turned into "*" so that a dimension
                // string such as "50×40×30" is valid for the DataColumn expression engine.
                arg_expression = arg_expression.Replace("×", "*").Replace("Ｘ", "*");
                // Example: with the expression "50×40×30" and packtqty "2", the column expression
                // is "50*40*30*2". That evaluates to 120000, which becomes 0.12 after the
                // division.
                mydata.Columns.Add("totvol", System.Type.GetType("System.Decimal"), arg_expression + "*" + mypacks);
                DataRow myrow = mydata.NewRow();
                mydata.Rows.Add(myrow);
                myresult = decimal.Parse(myrow["totvol"].ToString()) / 1000000;

                // The format "#.####" keeps at most four decimals and omits the leading zero. So
                // 0.12 prints as ".12", 0.123456 prints as ".1235", and a zero result prints as an
                // empty string.
                mydecimal = myresult.ToString("#.####");
            }
            catch (Exception)
            {
                // Any failure returns "**" instead of a number. This covers a null expression, an
                // empty one that leaves "*2", or a non-numeric package count that the engine reads
                // as an unknown column.
                mydecimal = "**";
            }
            return mydecimal;
        }
        #endregion

        /// <summary>
        /// Pressing Enter in the impose field adds the current product through the same handler as
        /// the add button. Focus then returns to pdno so the next product can be keyed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void impose_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Btn_AddPd_Click(sender, e);
                this.ActiveControl = this.pdno;
            }
        }

        /// <summary>
        /// The remark field behaves the same as impose: Enter adds the product and sends focus back
        /// to pdno.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void remark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Btn_AddPd_Click(sender, e);
                this.ActiveControl = this.pdno;
            }
        }
        /// <summary>
        /// 判断是否进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void storetype_Leave(object sender, EventArgs e)
        {
            // Once storetype has a non-blank value it is locked. If it is left blank,
            // conveyancetype is enabled instead. Nothing here re-enables storetype.
            if (this.storetype.Text.Trim() != "")
            {
                this.storetype.Enabled = false;
            }
            else
            {
                this.conveyancetype.Enabled = true;
            }
        }
        #endregion

        #region COMBOX事件
        /// <summary>
        /// 通用方法下拉赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Combox_Enter(object sender, EventArgs e)
        {
            DataTable mytable = null;
            // The handler expects a MyComBox sender, because any other control makes myCombo null
            // before Name is read. The case labels must match the controls' Name values exactly.
            MyComBox myCombo = sender as MyComBox;
            switch (myCombo.Name)
            {

                case "billcur":
                    // Most cases load their table only while the combo's Dt is still null. Later
                    // focus events therefore reuse the list already loaded instead of querying
                    // again.
                    if (this.billcur.Dt == null)
                    {
                        mytable = BaseOp.CurrencyTable;
                        // The display, column and filter settings are set before Dt is assigned,
                        // so they are already in place when the currency table arrives.
                        this.billcur.DisplayField = "code_c_name";
                        this.billcur.SetColName = "code_c_name";
                        this.billcur.SetFilterCol = "codeno";
                        this.billcur.Dt = mytable;
                    }
                    break;
                case "storetype":
                    if (this.storetype.Dt == null)
                    {
                        // When GetBaseData.UserStoretype has rows, the list comes from
                        // BaseOp.StoreType; otherwise it comes from the general code view. In both
                        // cases a Jobtype of "i" passes the quoted 'I' and any other value passes
                        // 'O'.
                        if (GetBaseData.UserStoretype.Rows.Count > 0)
                        {
                            if (this.Jobtype == "i")
                                mytable = BaseOp.StoreType("'I'").ToTable();
                            else
                                mytable = BaseOp.StoreType("'O'").ToTable();
                        }
                        else
                        {
                            if (this.Jobtype == "i")
                                mytable = BaseOp.CodeView("'I'").ToTable();
                            else
                                mytable = BaseOp.CodeView("'O'").ToTable();
                        }
                        this.storetype.Dt = mytable;
                    }
                    break;
                case "conveyancetype":
                    if (this.conveyancetype.Dt == null)
                    {
                        mytable = BaseOp.CodeView("'5303'").ToTable();
                        this.conveyancetype.Dt = mytable;
                    }
                    break;
                case "shipport":
                    if (this.shipport.Dt == null)
                    {
                        mytable = BaseOp.CodeView("0110").ToTable();
                        this.shipport.Dt = mytable;
                    }

                    break;
                case "DespPortCode":
                    if (this.DespPortCode.Dt == null)
                    {
                        mytable = BaseOp.CodeView("0110").ToTable();
                        this.DespPortCode.Dt = mytable;
                    }
                    break;

                case "port":
                    if (this.port.Dt == null)
                    {
                        // A non-empty per-user port table takes priority. Only when it is empty is
                        // the general code list loaded.
                        if (GetBaseData.UserPort.Rows.Count > 0)
                        {
                            mytable = GetBaseData.UserPort;
                        }
                        else
                        {
                            mytable = BaseOp.CodeView("0124").ToTable();
                        }
                        this.port.Dt = mytable;
                    }
                    break;



                case "feepacktype":
                    if (this.feepacktype.Dt == null)
                    {
                        mytable = BaseOp.CodeView("packkind").ToTable();
                        this.feepacktype.Dt = mytable;
                    }
                    break;
                case "pdpacktype":
                    // Unlike the other cases, pdpacktype has no null check. Its list is queried
                    // and reassigned every time the combo is entered.
                    mytable = BaseOp.CodeView("packkind").ToTable();
                    this.pdpacktype.Dt = mytable;
                    break;

                case "bargaintype":
                    if (this.bargaintype.Dt == null)
                    {
                        mytable = BaseOp.CodeView("10005").ToTable();
                        this.bargaintype.Dt = mytable;
                    }
                    break;
                case "supervisetype":
                    if (this.supervisetype.Dt == null)
                    {
                        mytable = BaseOp.CodeView("0533").ToTable();
                        this.supervisetype.Dt = mytable;
                    }
                    break;

                case "packtype":
                    if (this.packtype.Dt == null)
                    {
                        mytable = BaseOp.CodeView("5001").ToTable();
                        this.packtype.Dt = mytable;
                    }
                    break;



                case "country":
                    if (this.country.Dt == null)
                    {
                        mytable = BaseOp.CodeView("0142").ToTable();
                        this.country.Dt = mytable;
                    }
                    break;
                case "arrive":
                    if (this.arrive.Dt == null)
                    {
                        mytable = BaseOp.CodeView("0142").ToTable();
                        this.arrive.Dt = mytable;
                    }
                    break;
                case "cur":
                    if (this.cur.Dt == null)
                    {
                        mytable = BaseOp.CodeView("code_t_billcur").ToTable();
                        this.cur.Dt = mytable;
                    }
                    break;



                case "aimport":
                    if (this.aimport.Dt == null)
                    {
                        mytable = BaseOp.CodeView("0141").ToTable();
                        this.aimport.Dt = mytable;
                    }
                    break;
                case "kind":
                    if (this.kind.Dt == null)
                    {
                        mytable = BaseOp.CodeView("code_t_kind").ToTable();
                        this.kind.Dt = mytable;
                    }
                    break;
                case "impose":
                    if (this.impose.Dt == null)
                    {
                        mytable = BaseOp.CodeView("code_t_impose").ToTable();
                        this.impose.Dt = mytable;
                    }
                    break;
                case "DestinationCountry":
                    if (this.DestinationCountry.Dt == null)
                    {
                        mytable = BaseOp.CodeView("0142").ToTable();
                        this.DestinationCountry.Dt = mytable;
                    }
                    break;

                case "TradeCountry":
                    if (this.TradeCountry.Dt == null)
                    {
                        mytable = BaseOp.CodeView("0142").ToTable();
                        this.TradeCountry.Dt = mytable;
                    }
                    break;
                case "EntyPortCode":
                    if (this.EntyPortCode.Dt == null)
                    {
                        mytable = BaseOp.CodeView("0124").ToTable();
                        this.EntyPortCode.Dt = mytable;
                    }
                    break;
                case "pdtype":
                    if (this.pdtype.Dt == null)
                    {
                        mytable = BaseOp.CodeView("code_t_pdtype").ToTable();
                        this.pdtype.Dt = mytable;
                    }
                    break;
                case "payitem":
                    if (this.payitem.Dt == null)
                    {
                        mytable = BaseOp.CodeView("payitem").ToTable();
                        this.payitem.Dt = mytable;
                    }
                    break;
                case "DistrictCode":
                    if (this.DistrictCode.Dt == null)
                    {

                        mytable = BaseOp.CodeView("0141").ToTable();
                        this.DistrictCode.Dt = mytable;

                    }
                    break;
                case "DestCode":
                    if (this.DestCode.Dt == null)
                    {
                        mytable = BaseOp.CodeView("code_t_cut").ToTable();
                        // PopAutosize is switched off before Dt is assigned, for both DestCode and
                        // OrigPlaceCode.
                        this.DestCode.PopAutosize = false;
                        this.DestCode.Dt = mytable;
                    }
                    break;
                case "OrigPlaceCode":
                    if (this.OrigPlaceCode.Dt == null)
                    {
                        mytable = BaseOp.CodeView("0116").ToTable();
                        this.OrigPlaceCode.PopAutosize = false;
                        this.OrigPlaceCode.Dt = mytable;
                    }
                    break;

            }
            return;
        }

        /// <summary>
        /// 修改状态
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetTextNotChanged()
        {
            // Applies the same lock rule as storetype_Leave: a filled storetype is disabled, and a
            // blank one leaves conveyancetype enabled.
            if (this.storetype.Text.Trim() != "")
            {
                this.storetype.Enabled = false;
            }
            else
            {
                this.conveyancetype.Enabled = true;
            }
        }
        #endregion

        #region 选择商品
        /// <summary>
        /// 选择商品事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Btn_FindCsno_Click(object sender, EventArgs e)
        {
            // The picker returns the chosen rows, or null when nothing is chosen, in which case
            // the contract is left untouched. Only the first returned row is used.
            DataRow[] mybillrows = BaseOp.SelectUseCs("0", "csname");
            if (mybillrows != null)
            {
                // The same number is used for both the customer and the trade unit.
                string temp = mybillrows[0]["csno"].ToString();
                // The values are written straight into the first row of Tables[0], so the form's
                // bindings and the StoreChanged handler see them as normal column edits.
                this.MySet.Tables[0].Rows[0]["csno"] = temp;
                this.csname.Text =  mybillrows[0]["FullName"].ToString ();
                // CsSJM fills both searchcode and localopcsno, and FullName fills both the csname
                // text and the tradeunit column.
                this.MySet.Tables[0].Rows[0]["searchcode"] = mybillrows[0]["CsSJM"];
                this.MySet.Tables[0].Rows[0]["tradeunitno"] = temp;
                this.MySet.Tables[0].Rows[0]["tradeunit"] = mybillrows[0]["FullName"].ToString();
                this.MySet.Tables[0].Rows[0]["localopcsno"] = mybillrows[0]["CsSJM"];
                // For inbound contracts the trade unit text is overwritten with the customer's
                // address.
                if (this.Jobtype == "i")
                {
                    // The address is written to the text box only. The tradeunit column keeps the
                    // FullName assigned just above.
                    this.tradeunit.Text = mybillrows[0]["Addr"].ToString();
                }
            }
        }
        #endregion

        #region 弹出申报报关单
      
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void csspec_DoubleClick(object sender, EventArgs e)
        {
            #region 修正查看原始报关单报关物品信息后还有修改当前报关单
            // A disabled save button means the form is read-only, so the spec dialog is not
            // offered.
            if (this.Btn_Save.Enabled == false)
            {
                return;
            }
            #endregion
            if (this.MainList.Rows.Count <= 0)
                return;
            // The DataRow behind the grid's current row is fetched, so the chosen spec is written
            // to the same record the grid shows.
            int index = this.MainList.CurrentRow.Index;
            DataRow maindr = ((DataRowView)this.MainList.Rows[index].DataBoundItem).Row;
            // A DBNull value gives an empty string through ToString, so lawname is never null when
            // it is passed to the dialog.
            string lawname = maindr["lawname"] != null ? maindr["lawname"].ToString () : "";
            // The dialog opens only when a declaration item is found for the current ciqno text.
            // An empty result ends the handler without showing anything.
            string gname = this.Logic.GetDeclareitem(this.ciqno.Text);
            if (maindr["spec"] != null)
            {
                string tempspec = maindr["spec"].ToString();
            }
            if (gname != "")
            {

                // The dialog receives the ciqno, product name, lawname, declaration item and
                // current spec. The using block disposes it whether or not the user confirms.
                using (FrmDeclarekey frm = new FrmDeclarekey(this.ciqno.Text, this.cspdname.Text, lawname, gname, this.csspec.Text))
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // On OK the spec is copied to both the text box and the row's spec column,
                        // so the two stay equal. Cancelling changes neither.
                        this.csspec.Text = frm.Spec;
                       
                        maindr["spec"] = frm.Spec;

                    }
                }
            }
        }
        #endregion

    

        /// <summary>
        /// Up and Down move the current position of MyPdBinding back or forward by one record.
        /// Every other key is ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void TextBox_KeyDown(object sender, KeyEventArgs e) 
        {
            
            switch (e.KeyCode)
            {
                case Keys.Up :
                    // Up only steps back while Position is zero or greater.
                    if (this.MyPdBinding.Position >= 0)
                    {
                        this.MyPdBinding.Position -= 1;
                    }
                    break;
                case Keys.Down:
                    // Down only steps forward while Position is at most Count.
                    if(this.MyPdBinding.Position <= this.MyPdBinding.Count )
                    {
                        this.MyPdBinding.Position += 1;
                    }
                   
                    break;
            }
            return;
        }

       
    }
   
}
