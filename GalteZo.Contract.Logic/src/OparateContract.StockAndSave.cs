/*
 * Moves warehouse stock data into contract rows, converts quantities between units, and saves
 * contract and import DataSets through BaseOp. SetOutWhsData and AddInPd copy a chosen stock or
 * product row into the current row via SetItem, and LogicComput then derives the converted
 * quantities from {qty} and the unit columns. SaveImportData totals the detail rows into the
 * header and numbers them with SetInstoreNo before saving. Both save methods build one batch from
 * BaseOp.SaveSql per table and record an 'Added' status only for a header that was new before
 * saving.
 */
using System;
using System.Linq;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalteZo.Common.Client;


namespace GalteZo.Contract.Logic
{
    public partial class OparateContract
    {
        /// <summary>
        /// 设置出库仓库数据
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void SetOutWhsData(string arg_whsname, string arg_pdno, string arg_cspdno, string arg_lotno, string arg_outqty, DataRow arg_Torow)
        {
            // Each non-empty argument adds an exact-match condition on the warehouse table, with
            // single quotes doubled. Every filter argument must be non-null, and when all four are
            // empty nothing is queried and arg_Torow is left untouched.
            DataTable dtable = null;
            string w = "";
            if (arg_whsname.Length > 0) {
                w = w + " and (a.{whsname} = '" + arg_whsname.Replace("'", "''") + "')";
            }
            if (arg_pdno.Length > 0) {
                w = w + " and (a.{pdno} = '" + arg_pdno.Replace("'", "''") + "')";
            }
            if (arg_cspdno.Length > 0) {
                w = w + " and (a.{cspdno} = '" + arg_cspdno.Replace("'", "''") + "')";
            }
            if (arg_lotno.Length > 0) {
                w = w + " and (a.{lotno} = '" + arg_lotno.Replace("'", "''") + "')";
            }
            if (w != "") {
                string sql = "select top 1 a.{whsname}, a.{pdno}, a.{cspdno}, a.{lotno} ";
                // The available quantity is {qtyonhand} minus {freeze}, each null read as 0; the
                // left join keeps a warehouse that has no stock row, which then shows 0.
                sql = sql + ",isnull(b.{qtyonhand}, 0) - isnull(b.{freeze},0) as {qtyonhand}";
                sql = sql + ",isnull(b.{aqty1},0) as {aqty1}";
                sql = sql + ",isnull(b.{aqty2},0) as {aqty2}";
                sql = sql + ",isnull(b.{aqty3},0) as {aqty3}";
                sql = sql + ",isnull(b.{aqty4},0) as {aqty4}";
                sql = sql + ",isnull(b.{aqty5},0) as {aqty5}";
                sql = sql + ",isnull(b.{aqty6},0) as {aqty6} ";
                sql = sql + " from {whs} a left join {instore} b ";
                sql = sql + " on a.{whsname} = b.{whsname} where a.{orgid} = " + BaseOp.Orgid.ToString() + w;
                dtable = BaseOp.GetDt(sql);
                // These six columns are added to the result with no values, so the reads below
                // have a column to read and a DBNull is read as 0.
                dtable.Columns.Add("{afreeze}", Type.GetType("System.Decimal"), "");
                dtable.Columns.Add("{ofreeze1}", Type.GetType("System.Decimal"), "");
                dtable.Columns.Add("{conqty}", Type.GetType("System.Decimal"), "");
                dtable.Columns.Add("{ofreeze3}", Type.GetType("System.Decimal"), "");
                dtable.Columns.Add("{qty3}", Type.GetType("System.Decimal"), "");
                dtable.Columns.Add("{qty1}", Type.GetType("System.Decimal"), "");
                if (dtable.Rows.Count > 0) {
                    decimal ihand = dtable.Rows[0]["{qtyonhand}"] == DBNull.Value ? 0 : Convert.ToDecimal(dtable.Rows[0]["{qtyonhand}"]);
                    // The request caps the available quantity. With 100 on hand and 20 frozen, 80
                    // is available, so a request of 50 writes 50 and a request of 120 writes 80.
                    // arg_outqty must parse as a decimal.
                    decimal iqty = decimal.Parse(arg_outqty);
                    if (iqty > ihand) {
                        dtable.Rows[0]["{qtyonhand}"] = ihand;
                    } else {
                        dtable.Rows[0]["{qtyonhand}"] = iqty;
                    }
                    // SetItem is handed the row after the cap, so it sees the capped quantity.
                    SetItem("{SelWhs}", dtable.Rows[0], arg_Torow);
                    decimal yafreeze = dtable.Rows[0]["{afreeze}"] == DBNull.Value ? 0 : Convert.ToDecimal(dtable.Rows[0]["{afreeze}"]);
                    decimal yofreeze1 = dtable.Rows[0]["{ofreeze1}"] == DBNull.Value ? 0 : Convert.ToDecimal(dtable.Rows[0]["{ofreeze1}"]);
                    decimal yconqty = dtable.Rows[0]["{conqty}"] == DBNull.Value ? 0 : Convert.ToDecimal(dtable.Rows[0]["{conqty}"]);
                    decimal yofreeze3 = dtable.Rows[0]["{ofreeze3}"] == DBNull.Value ? 0 : Convert.ToDecimal(dtable.Rows[0]["{ofreeze3}"]);
                    decimal yqty3 = dtable.Rows[0]["{qty3}"] == DBNull.Value ? 0 : Convert.ToDecimal(dtable.Rows[0]["{qty3}"]);
                    decimal yqty1 = dtable.Rows[0]["{qty1}"] == DBNull.Value ? 0 : Convert.ToDecimal(dtable.Rows[0]["{qty1}"]);
                    arg_Torow["{qty}"] = dtable.Rows[0]["{qtyonhand}"];
                    // These quantities are written as text with five decimals, so 0 becomes
                    // '0.00000', while the no-match branch below writes a plain 0.
                    arg_Torow["{afreeze}"] = yafreeze.ToString("f5");
                    arg_Torow["{ofreeze1}"] = yofreeze1.ToString("f5");
                    arg_Torow["{conqty}"] = yconqty.ToString("f5");
                    arg_Torow["{ofreeze3}"] = yofreeze3.ToString("f5");
                    arg_Torow["{qty3}"] = yqty3.ToString("f5");
                    arg_Torow["{qty1}"] = yqty1.ToString("f5");
                } else {
                    // No warehouse matched: every quantity field of the target is set to 0 so no
                    // earlier values remain.
                    arg_Torow["{qty}"] = 0;
                    arg_Torow["{afreeze}"] = 0;
                    arg_Torow["{ofreeze1}"] = 0;
                    arg_Torow["{conqty}"] = 0;
                    arg_Torow["{ofreeze3}"] = 0;
                    arg_Torow["{qty3}"] = 0;
                    arg_Torow["{qty1}"] = 0;
                }
            }
        }
        /// <summary>
        /// 逻辑计算
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void LogicComput(DataRow arg_Row)
        {
            // EndEdit commits any pending edit on the row before its values are read.
            arg_Row.EndEdit();
            // DBNull unit columns become empty strings, and an empty {tolowsunit} or {touniteach}
            // never counts as a match below.
            string fromunit = arg_Row["{spec}"] == DBNull.Value ? "" : arg_Row["{spec}"].ToString();
            string tounit = arg_Row["{tolowsunit}"] == DBNull.Value ? "" : arg_Row["{tolowsunit}"].ToString();
            string touniteach = arg_Row["{touniteach}"] == DBNull.Value ? "" : arg_Row["{touniteach}"].ToString();
            // Stored {conqty}, {qty1}, {qty3} and {qty} must parse as doubles when they are not
            // DBNull, or the method throws.
            double uitotalqty = 0;
            if (arg_Row["{conqty}"] != DBNull.Value) {
                uitotalqty = double.Parse(arg_Row["{conqty}"].ToString());
            }
            double mqty1 = 0;
            if (arg_Row["{qty1}"] != DBNull.Value) {
                mqty1 = double.Parse(arg_Row["{qty1}"].ToString());
            }
            double suqty = arg_Row["{qty}"] == DBNull.Value ? 0 : double.Parse(arg_Row["{qty}"].ToString());
            double mqty2 = 0;
            if (arg_Row["{qty3}"] != DBNull.Value) {
                mqty2 = double.Parse(arg_Row["{qty3}"].ToString());
            }
            // When the row's unit equals a target unit, the quantity is copied unchanged; these
            // copies come first, so the unit rules below can overwrite them.
            if (fromunit == tounit && tounit != "") {
                arg_Row["{qty1}"] = arg_Row["{qty}"];
            }
            if (fromunit == touniteach && touniteach != "") {
                arg_Row["{qty3}"] = arg_Row["{qty}"];
            }
            // For {AUnit}, {conqty} equals {qty} with factor 1; for a unit other than {AUnit} and
            // {SUnit}, {conqty} keeps whatever it held.
            if (fromunit == "{AUnit}")
            {
                arg_Row["{conqty}"] = arg_Row["{qty}"];
                arg_Row["{conunit}"] = 1;
            }
            // For {SUnit}, a {qty} of 2.5 gives {conqty} 2500 and {conunit} 1000, and {qty1} or
            // {qty3} become 2500 where their target unit is {AUnit}.
            if (fromunit == "{SUnit}")
            {
                arg_Row["{conqty}"] = suqty * 1000;
                arg_Row["{conunit}"] = 1000;
                if (tounit == "{AUnit}") {
                    arg_Row["{qty1}"] = suqty * 1000;
                }
                if (touniteach == "{AUnit}") {
                    arg_Row["{qty3}"] = suqty * 1000;
                }

            }
            // With no {touniteach}, {qty3} is cleared to DBNull rather than left at an earlier
            // value.
            if (touniteach == "") {
                arg_Row["{qty3}"] = System.DBNull.Value;
            }
            // These run after the unit branches, so a target of {AUnit} always ends with {conqty},
            // including a {conqty} the row already had when the unit is neither {AUnit} nor
            // {SUnit}.
            if (tounit == "{AUnit}") {
                arg_Row["{qty1}"] = arg_Row["{conqty}"];
            }
            if (touniteach == "{AUnit}") {
                arg_Row["{qty3}"] = arg_Row["{conqty}"];
            }
        }

        /// <summary>
        /// 设置入库单号
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void SetInstoreNo(DataSet Arg_Set)
        {
            // The DataSet must have a header row in table 0; a null billno becomes an empty
            // prefix.
            string arg_key = Arg_Set.Tables[0].Rows[0]["{key}"].ToString();
            string Arg_No = Arg_Set.Tables[0].Rows[0]["{billno}"] == DBNull.Value ? "" : Arg_Set.Tables[0].Rows[0]["{billno}"].ToString();

            // Numbering happens only when the header {key} is '0'; otherwise existing {conno}
            // values stay. Table 1 rows get the billno plus a three-digit counter, so billno 'B7'
            // gives 'B7001', 'B7002', and table 2 rows get the billno plus PublicClass.RetunABC of
            // their position.
            if (arg_key == "0") {
                int i = 0;
                foreach (DataRow dr in Arg_Set.Tables[1].Rows) {
                    i = i + 1;
                    dr["{conno}"] = Arg_No + i.ToString("000");
                }
                i = 0;
                string snum;
                foreach (DataRow dr in Arg_Set.Tables[2].Rows) {
                    i = i + 1;
                    snum = PublicClass.RetunABC(i);
                    dr["{conno}"] = Arg_No + snum;
                }
            }

        }
        /// <summary>
        /// 保存数据
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public int SaveData(DataSet Arg_Set)
        {
            string strSql = "";
            int retvalue = 0;
            // RowState is read before saving because AcceptChanges below resets it to Unchanged,
            // and it decides whether the 'Added' status is recorded.
            DataRowState dstate = Arg_Set.Tables[0].Rows[0].RowState;
            // The four SaveSql results are joined into one batch; if the batch is empty, the
            // database is not called and 0 is returned.
            strSql = BaseOp.SaveSql(Arg_Set.Tables[0], "{contract}", "{ctid}");
            strSql = strSql + BaseOp.SaveSql(Arg_Set.Tables[1], "{inwarehouse}", "{iawid}");
            strSql = strSql + BaseOp.SaveSql(Arg_Set.Tables[2], "{outwarehouse}", "{owid}");
            strSql = strSql + BaseOp.SaveSql(Arg_Set.Tables[3], "{ACTION}", "{cpcnid}");

            if (strSql.Length > 0) {
                retvalue = BaseOp.ExcStr(strSql);
                // The status call and AcceptChanges run only on a positive result, so after an
                // execution that returns 0 the DataSet keeps its pending changes for another
                // attempt.
                if (retvalue > 0) {
                    if (dstate == DataRowState.Added) {
                        // The header's {ctid} must parse as a long here.
                        long BID = long.Parse(Arg_Set.Tables[0].Rows[0]["{ctid}"].ToString());
                        PublicClass.ContractStatus(BID, 0, "Added", "");
                    }
                    string ss = Arg_Set.Tables[0].Rows[0]["{claims}"].ToString();

                    Arg_Set.AcceptChanges();
                    BaseOp.OpenSaved();
                }
            }
            return retvalue;
        }

        /// <summary>
        /// 保存导入数据
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public int SaveImportData(DataSet Arg_Set)
        {
            string strSql = "";
            int retvalue = 0;
            double qty1sum = 0;
            double qty2sum = 0;
            double qty4sum = 0;
            double qty5sum = 0;
            double qty6sum = 0;
            double qtysum = 0;
            int num = 1;
            string claims = "";
            // Each detail row adds into the running sums and gets {itm} numbered from 1 in table
            // order; DBNull counts as 0, and other values must parse as doubles.
            foreach (DataRow dr in Arg_Set.Tables[1].Rows) {
                qtysum += dr["{afreeze}"] == DBNull.Value ? 0 : double.Parse(dr["{afreeze}"].ToString());
                qty1sum += dr["{conqty}"] == DBNull.Value ? 0 : double.Parse(dr["{conqty}"].ToString());
                qty2sum += dr["{ofreeze1}"] == DBNull.Value ? 0 : double.Parse(dr["{ofreeze1}"].ToString());
                qty4sum += dr["{qty}"] == DBNull.Value ? 0 : double.Parse(dr["{qty}"].ToString());
                qty6sum += dr["{ofreeze3}"] == DBNull.Value ? 0 : double.Parse(dr["{ofreeze3}"].ToString());
                qty5sum += dr["{qty6}"] == DBNull.Value ? 0 : double.Parse(dr["{qty6}"].ToString());
                dr["{itm}"] = num;
                num++;
            }
            double sumquty = Arg_Set.Tables[0].Rows[0]["{totalqty}"] == DBNull.Value ? 0 : double.Parse(Arg_Set.Tables[0].Rows[0]["{totalqty}"].ToString());
            // Header totals are replaced, not added to: two detail rows with {afreeze} 3 and 4.5
            // set {totalqty} to 7.5.
            Arg_Set.Tables[0].Rows[0]["{totalqty}"] = qtysum;
            Arg_Set.Tables[0].Rows[0]["{totalqty1}"] = qty1sum;
            Arg_Set.Tables[0].Rows[0]["{totalqty2}"] = qty2sum;
            Arg_Set.Tables[0].Rows[0]["{totalqty4}"] = qty4sum;
            Arg_Set.Tables[0].Rows[0]["{totalqty6}"] = qty6sum;

            // A missing {cdate} takes the server date as yyyy-MM-dd.
            if (Arg_Set.Tables[0].Rows[0]["{cdate}"] == DBNull.Value) {
                DateTime ndate = BaseOp.GetServerDateTime();
                Arg_Set.Tables[0].Rows[0]["{cdate}"] = ndate.ToString("yyyy-MM-dd");
            }
            // {cutid} comes from the first detail row; with no detail rows it keeps its value.
            if (Arg_Set.Tables[1].Rows.Count > 0) {
                Arg_Set.Tables[0].Rows[0]["{cutid}"] = Arg_Set.Tables[1].Rows[0]["{bjctid}"];
            }
            // A DBNull {claims} turns into an empty string, which matches neither Edit nor Check.
            claims = Arg_Set.Tables[0].Rows[0]["{claims}"].ToString();
            if (claims == "Edit" || claims == "Check") {
                Arg_Set.Tables[0].Rows[0]["{returndate}"] = Arg_Set.Tables[0].Rows[0]["{cdate}"];
            }

            // {modifyqty} holds the row count of table 2 as it stands before saving.
            Arg_Set.Tables[0].Rows[0]["{modifyqty}"] = Arg_Set.Tables[2].Rows.Count;
            // Numbering runs after the totals and before SaveSql, so the new {conno} values are
            // part of the batch.
            SetInstoreNo(Arg_Set);

            // Read after all the edits above because AcceptChanges will reset it; here the 'Added'
            // status is recorded after AcceptChanges, using this saved value.
            DataRowState dstate = Arg_Set.Tables[0].Rows[0].RowState;
            strSql = BaseOp.SaveSql(Arg_Set.Tables[0], "{inbill}", "{ibid}");
            strSql = strSql + BaseOp.SaveSql(Arg_Set.Tables[1], "{inbilldetail}", "{ibdid}");
            strSql = strSql + BaseOp.SaveSql(Arg_Set.Tables[2], "{outwarehouse}", "{owid}");


            if (strSql.Length > 0) {
                retvalue = BaseOp.ExcStr(strSql);
                if (retvalue > 0) {
                    Arg_Set.AcceptChanges();
                    if (dstate == DataRowState.Added) {
                        long BID = long.Parse(Arg_Set.Tables[0].Rows[0]["{ibid}"].ToString());
                        PublicClass.BillStatus(0, BID, "Added", "");
                    }
                }
            }
            return retvalue;
        }

        #region "追加记录"
        /// <summary>
        /// 追加记录
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public int AddInPd(string arg_billtype, DataTable Arg_Table, DataRow Arg_Currentrow, int Arg_index, DataRow[] Arg_SelectRow)
        {
            // The first selected row fills Arg_Currentrow. Each later one gets a new row with a
            // fresh {inwarehouse} id in {iawid} and {_table}, the current {ctid}, and {seqno} and
            // {bqty} at 0. New rows go right after Arg_index in selection order: with Arg_index 4
            // and three selections, they land at 5 and 6. The result is the selection count, 0 for
            // an empty array.
            int retvalue = 0;
            DataRow newrow;
            long mid;
            foreach (DataRow dr in Arg_SelectRow) {
                if (retvalue == 0) {
                    SetItem(arg_billtype, dr, Arg_Currentrow);
                } else {
                    mid = BaseOp.GetTableId("{inwarehouse}");
                    newrow = Arg_Table.NewRow();
                    newrow["{ctid}"] = Arg_Currentrow["{ctid}"];
                    newrow["{iawid}"] = mid;
                    newrow["{_table}"] = mid;
                    newrow["{seqno}"] = 0;
                    newrow["{bqty}"] = 0;
                    SetItem(arg_billtype, dr, newrow);
                    Arg_Table.Rows.InsertAt(newrow, Arg_index + retvalue);
                }
                retvalue++;
            }
            return retvalue;
        }

        #endregion

        /// <summary>
        /// 选择补单材料
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public DataTable SelectCsPdList(string arg_where)
        {
            // arg_where follows 'where 1=1', so it must be empty or start with ' and '; results
            // come newest {iid} first.
            string sql = "select a.{pdid},a.{pdno},a.{cspdno},a.{cspdname},a.{model}, a.{spec},a.{unit},a.{qtyonhand},a.{aqty5},a.{bitmid},a.{mid}";
            sql = sql + " from {instore} a where 1=1 " + arg_where + " order by a.{iid} desc";
            return BaseOp.GetDt(sql);
        }

    }
}
