/*
 * Backs a contract entry form whose header lives in the first row of the first table of MySet.
 * Each constructor loads or creates that row and then sets the form up for one use: a new
 * contract, editing, approval, a booking view, copying from an existing contract, or a read-only
 * view. Locking is done by disabling buttons and panels and making MainList read-only.
 * StoreChanged listens to column changes on that header table. When a customer or trade code
 * changes, it looks up the party and copies its details into the row and the linked text boxes.
 */
using System.Runtime.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalteZo.Common.Client;

using MyControls;
namespace GalteZo.Contract.UI
{
    public partial class FrmInContract : FrmAutoSizeBase
    {
        
        #region ====构造函数====
        
        #region 新增合同构造函数

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmInContract(DataTable arg_table, string arg_Jobtype)
        {
            
            
            // InitializeComponent must run first, because every later step writes to controls or
            // bound data that it creates.
            InitializeComponent();
            // Of these constructors, only this one assigns Jobtype, and StoreChanged's "POD"
            // branches compare against it.
            Jobtype = arg_Jobtype;
            AddRow(arg_Jobtype);
            TableList = arg_table;
            this.Btn_Files.Enabled = false;
        }
        #endregion
        
        #region 修改合同构造函数

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmInContract(long arg_ContractID, DataTable arg_table)
        {
            
            
            this.InitializeComponent();
            TableList = arg_table;
            this.RetrieveRow(arg_ContractID);
            // Rows[0] assumes RetrieveRow loaded at least one header row; an unknown ID would
            // throw here.
            string text = this.MySet.Tables[0].Rows[0]["BILL_STATUS"].ToString();
            // The flag is true unless the status is one of the three listed values. Any other
            // status, or an empty one, takes the branch below.
            bool flag = text != "暂存" && text != "不通过" && text != "审批中";
            // All editing and saving controls are turned off, and the three lookup buttons are
            // given a plain button colour.
            if (flag)
            {
                this.Btn_AddPd.Enabled = false;
                this.MainList.ReadOnly = true;
                this.Btn_DelPd.Enabled = false;
                this.Btn_Save.Enabled = false;
                this.Btn_TempSave.Enabled = false;
                this.Btn_ImportFile.Enabled = false;
                this.Btn_Copy.Enabled = false;
                this.MainPanel.Enabled = false;
                this.PalPd.Enabled = false;
                this.Btn_SelectPd.Enabled = false;
                this.Btn_FindCsno.BackColor = SystemColors.ButtonFace;
                this.Btn_Sh.BackColor = SystemColors.ButtonFace;
                this.Btn_SelecPd.BackColor = SystemColors.ButtonFace;
            }
        }
        #endregion
        #region 合同审核构造函数

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmInContract(long arg_ContractID, DataTable arg_table, int arg_isApp)
        {
            
            
            this.InitializeComponent();
            TableList = arg_table;
            this.RetrieveRow(arg_ContractID);
            // isModifyApp marks the form as opened for approval.
            this.isModifyApp = true;
            // A DBNull APP_ORDER counts as 0, so the first approval stores 1; a stored 2 becomes
            // 3.
            int num = this.MySet.Tables[0].Rows[0]["APP_ORDER"] == DBNull.Value ? 0 : Convert.ToInt32(this.MySet.Tables[0].Rows[0]["APP_ORDER"]);
            num++;
            this.MySet.Tables[0].Rows[0]["APP_ORDER"] = num;
            // The status is changed only in the loaded DataSet here and is not written back to the
            // database in this constructor.
            this.MySet.Tables[0].Rows[0]["BILL_STATUS"] = "审批中";
            this.Btn_TempSave.Enabled = false;
        }
        #endregion

        #region 修改订舱合同构造函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmInContract(long arg_ContractID, DataTable arg_table, bool arg_look)
        {
            
            
            this.InitializeComponent();
            TableList = arg_table;
            this.RetrieveRow(arg_ContractID);
            this.MySet.Tables[0].Rows[0]["BILL_STATUS"].ToString();
            // Controls are locked only when a user ID above zero is set and arg_look is true; in
            // every other case the form stays editable.
            bool flag = BaseOp.Userid > 0L;
            if (flag)
            {
                bool flag2 = arg_look;
                if (flag2)
                {
                    this.Btn_AddPd.Enabled = false;
                    this.MainList.ReadOnly = true;
                    this.Btn_DelPd.Enabled = false;
                    this.Btn_Save.Enabled = false;
                    this.Btn_TempSave.Enabled = false;
                    this.Btn_ImportFile.Enabled = false;
                    this.Btn_Copy.Enabled = false;
                    this.MainPanel.Enabled = false;
                    this.PalPd.Enabled = false;
                }
            }
        }
        #endregion
        #region 参考修改合同构造函数

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmInContract(long arg_ContractID, DataTable arg_table, string arg_copyteype)
        {
            
            
            this.InitializeComponent();
            TableList = arg_table;
            this.RetrieveRow(arg_ContractID);
            // The copy mode chooses what to copy: the header only, the detail lines only, or
            // everything. Any other string leaves the loaded contract as it is.
            string text = arg_copyteype;
            bool flag = text == "合同头";
            if (flag)
            {
                this.CopyHead();
            }
            else
            {
                bool flag2 = text == "合同表体";
                if (flag2)
                {
                    this.CopyDetail();
                }
                else
                {
                    bool flag3 = text == "全量";
                    if (flag3)
                    {
                        this.CopyData();
                    }
                }
            }
        }
        #endregion
        #region 审批构造函数

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmInContract(long arg_ContractID)
        {
            
            
            this.InitializeComponent();
            // RetrieveInvalid is used in place of RetrieveRow, and TableList is not assigned, so
            // this read-only view relies only on what RetrieveInvalid loads.
            this.RetrieveInvalid(arg_ContractID);
            this.Btn_AddPd.Enabled = false;
            this.MainList.ReadOnly = true;
            this.Btn_DelPd.Enabled = false;
            this.Btn_Save.Enabled = false;
            this.Btn_TempSave.Enabled = false;
            this.Btn_ImportFile.Enabled = false;
            this.Btn_Copy.Enabled = false;
            this.MainPanel.Enabled = false;
            this.PalPd.Enabled = false;
        }
        #endregion
#endregion
    
        #region ====过程事件处理====

        #region StoreChanged事件===获客户和结算单位的信息===

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void StoreChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The handler unhooks itself because it writes to columns of the same table. Without
            // this, each of those writes would call it again.
            this.MySet.Tables[0].ColumnChanged -= this.StoreChanged;
            
            // Column names are lowercased before the compare, so the match ignores case.
            bool flag = e.Column.ColumnName.ToLower() == "customer";
            if (flag)
            {
                // The lookup uses the customer text typed into csname with the "KH" type. A null
                // result means no match, which sends control to the else branch that clears the
                // fields.
                DataRow dataRow = GalteZo.Common.Client.SelectCs.ReturnUseCs(this.csname.Text, "KH");
                bool flag2 = dataRow != null;
                if (flag2)
                {
                    this.MySet.Tables[0].Rows[0]["CUSTOMERID"] = dataRow["CUSTOMERID"];
                    this.csname.Text = dataRow["customer"].ToString();
                    this.MySet.Tables[0].Rows[0]["CUSTOMERNAME"] = dataRow["CUSTOMERNAME"];
                    this.MySet.Tables[0].Rows[0]["TRANSATION_PROJ_ID"] = dataRow["TRANSATION_PROJ_ID"];
                    this.MySet.Tables[0].Rows[0]["CHARGINGID"] = dataRow["CHARGINGID"];
                    this.MySet.Tables[0].Rows[0]["CLID"] = dataRow["CLID"];
                    // int4, int1, chr1 and chr2 get copies of the customer's CL_ID, ID, code and
                    // name, next to the named columns.
                    this.MySet.Tables[0].Rows[0]["int4"] = dataRow["CL_ID"];
                    this.MySet.Tables[0].Rows[0]["int1"] = dataRow["CUSTOMERID"];
                    this.MySet.Tables[0].Rows[0]["chr1"] = dataRow["customer"].ToString();
                    this.MySet.Tables[0].Rows[0]["chr2"] = dataRow["CUSTOMERNAME"];
                    // Only for the "POD" job type does choosing a customer also fill the trade
                    // unit code, name and contact phone from the same lookup.
                    bool flag3 = this.Jobtype == "POD";
                    if (flag3)
                    {
                        string text = dataRow["TRADENAME"].ToString();
                        this.tradeunitno.Text = dataRow["CUSTOMERCODE"].ToString();
                        this.tradeunit.Text = text;
                        this.MySet.Tables[0].Rows[0]["tradeLinkTel"] = dataRow["LINKTEL"];
                    }
                }
                else
                {
                    // When no customer is found, the ID is reset to 0 and the linked text fields
                    // are blanked. The int and chr mirror columns and the trade unit fields keep
                    // their old values.
                    this.MySet.Tables[0].Rows[0]["CUSTOMERID"] = 0;
                    this.MySet.Tables[0].Rows[0]["CUSTOMERNAME"] = "";
                    this.MySet.Tables[0].Rows[0]["TRANSATION_PROJ_ID"] = "";
                    this.MySet.Tables[0].Rows[0]["CHARGINGID"] = "";
                    this.MySet.Tables[0].Rows[0]["CLID"] = "";
                    this.csname.Text = "";
                }
            }
            // This check and the ones after it are separate ifs, not else-ifs, but the column
            // names all differ, so at most one branch runs for each event.
            bool flag4 = e.Column.ColumnName.ToLower() == "tradecode";
            if (flag4)
            {
                // The trade lookup here does not check Jobtype, unlike the consignee branches
                // below.
                DataRow dataRow2 = GalteZo.Common.Client.SelectCs.ReturnTrade(this.tradeunitno.Text);
                bool flag5 = dataRow2 != null;
                if (flag5)
                {
                    this.tradeunitno.Text = dataRow2["TRADECODE"].ToString();
                    this.tradeunit.Text = dataRow2["TRADENAME"].ToString();
                    this.MySet.Tables[0].Rows[0]["tradeLinkTel"] = dataRow2["LINKTEL"];
                }
                else
                {
                    this.tradeunit.Text = "";
                    this.tradeunitno.Text = "";
                }
            }
            bool flag6 = e.Column.ColumnName.ToLower() == "tradecode_cn" && this.Jobtype == "POD";
            if (flag6)
            {
                // The consignee lookup uses consigneeno. A hit fills the code, name and
                // tradeLinkTel_CN; a miss blanks all three.
                DataRow dataRow3 = GalteZo.Common.Client.SelectCs.ReturnTrade(this.consigneeno.Text);
                bool flag7 = dataRow3 != null;
                if (flag7)
                {
                    this.consigneeno.Text = dataRow3["TRADECODE"].ToString();
                    this.consignee.Text = dataRow3["TRADENAME"].ToString();
                    this.MySet.Tables[0].Rows[0]["tradeLinkTel_CN"] = dataRow3["LINKTEL"];
                }
                else
                {
                    this.consigneeno.Text = "";
                    this.consignee.Text = "";
                    this.MySet.Tables[0].Rows[0]["tradeLinkTel_CN"] = "";
                }
            }
            bool flag8 = e.Column.ColumnName.ToLower() == "tradecode_fy" && this.Jobtype == "POD";
            if (flag8)
            {
                // This branch reads consigneeno and writes the consignee boxes and
                // tradeLinkTel_CN, the same targets as the branch above.
                DataRow dataRow4 = GalteZo.Common.Client.SelectCs.ReturnTrade(this.consigneeno.Text);
                bool flag9 = dataRow4 != null;
                if (flag9)
                {
                    this.consigneeno.Text = dataRow4["TRADECODE"].ToString();
                    this.consignee.Text = dataRow4["TRADENAME"].ToString();
                    this.MySet.Tables[0].Rows[0]["tradeLinkTel_CN"] = dataRow4["LINKTEL"];
                }
                else
                {
                    this.consigneeno.Text = "";
                    this.consignee.Text = "";
                    this.MySet.Tables[0].Rows[0]["tradeLinkTel_CN"] = "";
                }
            }
            // isDataChanged is set after any column change, even on columns that none of the
            // branches handle.
            this.isDataChanged = true;
            // EndCurrentEdit commits the current edit from the bound controls to the row before
            // the handler is hooked up again.
            this.MyMainBinding.EndCurrentEdit();
            // Re-subscribing as the last step means an exception thrown above would leave the
            // handler unhooked for later changes.
            this.MySet.Tables[0].ColumnChanged += this.StoreChanged;
        }
        #endregion
        #endregion
        }
}
