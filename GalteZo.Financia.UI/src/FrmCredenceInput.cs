using System;
using System.Data;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 凭证录入: a voucher header and its entry lines (subject, summary, debit, credit), saved
    /// through OparateCredence only when debit and credit balance. Opened empty from the voucher
    /// list, on one voucher (CredenceID), or on a source bill (id and bill type: expense, fee
    /// adjustment, customer payment, rebate), where it shows that bill's voucher or starts one.
    /// </summary>
    public class FrmCredenceInput : FrmBillEditBase
    {
        readonly OparateCredence Logic = new OparateCredence();

        /// <summary>
        /// 新增凭证 (the voucher list's 新增, with its table). The list's rows are voucher lines, so the saved
        /// header row is not written into it (it would show as a line without subject): the list shows the
        /// new voucher at its next 查询.
        /// </summary>
        public FrmCredenceInput(DataTable arg_table)
        {
            Text = "凭证录入";
            Bind(Logic.InsertRow(0, ""), "CredenceID", null);
        }

        /// <summary>修改凭证</summary>
        public FrmCredenceInput(long arg_CredenceID)
        {
            Text = "凭证录入";
            Bind(Logic.RetrieveRow(arg_CredenceID), "CredenceID", null);
        }

        /// <summary>单据编制凭证</summary>
        public FrmCredenceInput(long arg_billid, string arg_billtype)
        {
            Text = "编制凭证";
            Bind(Logic.BillCredence(arg_billid, arg_billtype), "CredenceID", null);
        }

        protected override void NewItem(DataRow arg_row)
        {
            Logic.NewItem(MySet, arg_row);
        }

        protected override int SaveSet(DataSet arg_set)
        {
            int x = Logic.SaveData(arg_set);
            if (x == -2)
            {
                BaseOp.Msg("借贷不平衡, 不能保存!");
                return 0;
            }
            return x;
        }
    }
}
