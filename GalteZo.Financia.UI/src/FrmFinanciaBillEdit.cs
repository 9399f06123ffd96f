/*
 * Base for fee bill edit forms. Each constructor gets a data row from OparateFinancia, either a
 * new one for the bill type or the stored bill by id, and binds it with the detail table on
 * accbill_MID. New lines, saving and the refreshed list row all go back through the same
 * OparateFinancia instance.
 */
using System;
using System.Data;
using GalteZo.Common.Client;
using GalteZo.Financia.Logic;

namespace GalteZo.Financia.UI
{
    /// <summary>
    /// 费用单据编辑 (FrmFeeAdjust, FrmFeeStrike): header and fee lines of one finance bill, saved
    /// through OparateFinancia. A bill whose approval state is the given one opens read-only.
    /// </summary>
    public abstract class FrmFinanciaBillEdit : FrmBillEditBase
    {
        readonly OparateFinancia Logic = new OparateFinancia();
        /// <summary>
        /// Kept so that ListRow can query the list for the same bill type.
        /// </summary>
        string BillType;

        /// <summary>新增</summary>
        protected FrmFinanciaBillEdit(string arg_title, string arg_billtype, DataTable arg_table, int arg_flag)
        {
            Text = arg_title;
            BillType = arg_billtype;
            Bind(Logic.InsertRow(arg_billtype, arg_flag), "accbill_MID", arg_table);
        }

        /// <summary>修改/查看</summary>
        protected FrmFinanciaBillEdit(string arg_title, string arg_approved, long arg_id, string arg_billtype, DataTable arg_table)
        {
            Text = arg_title;
            ReadOnlyBill = Logic.isAuditing(arg_id) == arg_approved;
            BillType = arg_billtype;
            Bind(Logic.RetrieveRow(arg_id), "accbill_MID", arg_table);
        }

        protected override void NewItem(DataRow arg_row)
        {
            Logic.NewItem(MySet, arg_row);
        }

        /// <summary>列表行: 保存后的单据按列表的列名重读</summary>
        protected override DataRow ListRow()
        {
            // The key comes from the first row of the first table, which is the bill header. If
            // the query finds no row, the method returns null.
            DataTable t = Logic.RetrieveList(BillType, "x1.accbill_MID = @p1", MySet.Tables[0].Rows[0]["Accbill_MID"]);
            return t.Rows.Count > 0 ? t.Rows[0] : null;
        }

        protected override int SaveSet(DataSet arg_set)
        {
            return Logic.SaveData(arg_set);
        }
    }
}
