using System;
using System.Data;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 发票 (opened from FrmMainInvoiceList and FrmInvoiceAuditList): invoice header and fee lines,
    /// loaded and saved through OparateInv.
    /// </summary>
    public class FrmInvo : FrmBillEditBase
    {
        readonly OparateInv Logic = new OparateInv();

        /// <summary>新增</summary>
        public FrmInvo(DataTable arg_table)
        {
            Text = "发票";
            Bind(Logic.InsertRow(), "Inv_MID", arg_table);
        }

        /// <summary>修改: arg_parentid 是发票的上级单据。</summary>
        public FrmInvo(long arg_id, long arg_parentid, DataTable arg_table)
        {
            Text = "发票";
            Bind(Logic.RetrieveRow(arg_id), "Inv_MID", arg_table);
        }

        protected override void NewItem(DataRow arg_row)
        {
            arg_row["Inv_MID"] = MySet.Tables[0].Rows[0]["Inv_MID"];
            arg_row["Inv_DID"] = BaseOp.GetTableId("F_Inv_D");
        }

        protected override int SaveSet(DataSet arg_set)
        {
            return Logic.SaveData(arg_set);
        }
    }
}
