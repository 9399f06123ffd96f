using System;
using System.Data;
using GalteZo.Common.Client;
using GalteZo.Report.Logic;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 费用单 (opened from FrmFeeSta): one fee document and its fee lines, loaded and saved through
    /// OparateFee; an audited document ("Y") opens read-only.
    /// </summary>
    public class FrmBillEdit : FrmBillEditBase
    {
        readonly OparateFee Logic = new OparateFee();

        public FrmBillEdit(long arg_fee_mid, string arg_feetype, DataTable arg_table)
        {
            Text = "费用单";
            DataSet set = Logic.FeeRetrieveRow(arg_fee_mid);
            ReadOnlyBill = set.Tables[0].Rows.Count > 0 && set.Tables[0].Rows[0]["Auditing"].ToString() == "Y";
            Bind(set, "fee_mid", arg_table);
        }

        protected override void NewItem(DataRow arg_row)
        {
            arg_row["fee_mid"] = MySet.Tables[0].Rows[0]["fee_mid"];
            arg_row["fee_did"] = BaseOp.GetTableId("tb_Fi_FeeD");
            arg_row["isdel"] = "N";
        }

        protected override int SaveSet(DataSet arg_set)
        {
            return Logic.FeeSaveData(arg_set);
        }
    }
}
