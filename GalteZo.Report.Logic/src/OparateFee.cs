/*
 * Builds the fee report tables: each public method assembles one SQL statement over rpt_store,
 * rpt_fee, rpt_accbill and rpt_accbill_d, runs it through FeeSet with the party value (Rev or Pay)
 * that the statement reads as @p0, and returns the result. Every statement wraps its columns in an
 * aliased subquery, so the form's condition can use the form's own column names; Where attaches
 * that condition. Totals that repeat on every row of a shipment, fee or bill are blanked by Once
 * on all rows but the first. The shared fragments FeePaid and Writeoffs pre-sum write-offs per fee
 * so that joins do not multiply rows.
 */
using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.Report.Logic
{
    /// <summary>
    /// 费用统计报表：各统计窗体把查询窗体给出的条件交给这里，由服务器按数据库算出报表行。
    /// 数据来自 rpt_store（出运/报关）、rpt_fee（应收 rev / 应付 pay 费用）、rpt_accbill（收付款单）
    /// 与 rpt_accbill_d（收付款核销到费用的明细），见 db/schema/30_report.sql。
    /// 条件里的列名就是各查询窗体写下的列名（含它们的表别名），所以每条语句按这些名字给出列。
    /// </summary>
    public partial class OparateFee
    {
        /// <summary>应收一方（客户）</summary>
        public const string Rev = "rev";
        /// <summary>应付一方（供应商、代理）</summary>
        public const string Pay = "pay";
        /// <summary>预收款单的单据类型（FrmStatPreFeeQry 只认这个值换成预收的字样）</summary>
        public const string CsDebt = "csdebt";

        /// <summary>
        /// 把窗体给的条件接在 "where 1=1" 之后。窗体给的形式各不相同："where ..."、"and ..."、
        /// 以 "and " 结尾的，或者没有前缀的条件（其中可能有 or），所以去掉首尾的 where/and 后整体加括号。
        /// 空条件不加任何限制。
        /// </summary>
        private static string Where(string arg_where)
        {
            // A null condition is treated like an empty one.
            string s = (arg_where ?? "").Trim();
            // The cuts run in a fixed order, each once: a leading "where", then a leading "and",
            // then a trailing "and". For example, " where a.x=1 and " becomes "a.x=1", and the
            // result is " and (a.x=1)".
            s = CutWord(s, "where", true);
            s = CutWord(s, "and", true);
            s = CutWord(s, "and", false);
            // The brackets keep an "or" from widening the whole query: "b=2 or c=3" becomes " and
            // (b=2 or c=3)", not " and b=2 or c=3". An empty string adds no filter.
            return s.Length == 0 ? "" : " and (" + s + ")";
        }

        /// <summary>
        /// Removes one leading or trailing keyword, ignoring case, and trims what remains. Only a
        /// whole word is cut, so column names that start or end with the same letters stay intact.
        /// </summary>
        private static string CutWord(string s, string word, bool atStart)
        {
            // A string no longer than the word is dropped only when it is exactly the word, so a
            // bare "and" yields "". This check also keeps the character lookups below inside the
            // string.
            if (s.Length <= word.Length)
                return string.Equals(s, word, StringComparison.OrdinalIgnoreCase) ? "" : s;
            // The word must be followed by whitespace or "(", so "where(a=1)" is cut but "andx=1"
            // is kept.
            if (atStart && s.StartsWith(word, StringComparison.OrdinalIgnoreCase) && (char.IsWhiteSpace(s[word.Length]) || s[word.Length] == '('))
                return s.Substring(word.Length).Trim();
            // The word must be preceded by whitespace, so "x.brand" keeps its ending.
            if (!atStart && s.EndsWith(word, StringComparison.OrdinalIgnoreCase) && char.IsWhiteSpace(s[s.Length - word.Length - 1]))
                return s.Substring(0, s.Length - word.Length).Trim();
            return s;
        }

        /// <summary>
        /// 查询在一票（或一条费用）的每一行上重复的数字只留在它的第一行，合计行才只加一次。
        /// </summary>
        private static DataTable Once(DataTable arg_table, string arg_key, params string[] arg_cols)
        {
            // Keys are compared as text, so every DBNull key counts as the same key "".
            var seen = new System.Collections.Generic.HashSet<string>();
            // The first row seen for a key keeps its values. For example, three rows with storeid
            // 7 and Sumcost 100 leave 100 only on the first, so a column total gives 100 rather
            // than 300.
            foreach (DataRow row in arg_table.Rows)
                if (!seen.Add(row[arg_key].ToString()))
                    foreach (string col in arg_cols)
                        row[col] = DBNull.Value;
            // The same table is returned after being changed in place, so calls can be chained.
            return arg_table;
        }

        /// <summary>每条费用已核销的本位币金额（bsalpay），以及原币已付/未付。</summary>
        private const string FeePaid =
            "(select f.*, coalesce(w.bs, 0) as bsalpay, round(coalesce(w.bs, 0) / f.feerate, 2) as alpay, " +
            "f.amt - round(coalesce(w.bs, 0) / f.feerate, 2) as stillamt, f.bsamt - coalesce(w.bs, 0) as bsstillamt " +
            "from rpt_fee f left join (select feeid, sum(bsthispay) as bs from rpt_accbill_d group by feeid) w on w.feeid = f.feeid)";

        /// <summary>一方（参数 @p0）的收付款核销明细：单头 b、明细 d、费用 f、出运 s 各列。</summary>
        private const string Writeoffs =
            "(select b.accbill_Mid, b.accbillno, b.accname, b.csname as bcsname, b.cslinker, b.accdate, b.currency as bcurrency, " +
            "b.accamt, b.exchangerate as bexchangerate, b.bsaccamt, b.selfbank, b.accountno, b.noteno, b.CounterFee, b.Writeoff, " +
            "d.thispay, d.exchangerate as dexchangerate, d.bsthispay, d.feedate as dfeedate, f.feeid, f.storeid, f.feename, f.jsdw, " +
            "f.currency as fcurrency, f.amt, f.feerate, f.bsamt, f.taxamt, f.tabno, f.invno, f.invdate " +
            "from rpt_accbill b join rpt_accbill_d d on d.accbill_Mid = b.accbill_Mid join rpt_fee f on f.feeid = d.feeid " +
            "where b.feetype = @p0)";

        /// <summary>
        /// 费用利润统计：每票每个费用名称一行，左边应收（S），右边应付（F），利润 LR = 应收本位币 - 应付本位币。
        /// 条件里的别名 t_auditing 以及中文列名（保税批次、出运方式、客户、报关日期、出库日期、费用日期、財務設定日期）都有。
        /// </summary>
        public DataTable StatFeeProfit(string arg_where)
        {
            // This template sums one party's fees per shipment and fee name. {0} is filled with
            // @p0 or @p1. Two fees with the same name on one shipment become a single line, with
            // amounts summed and max() taken for text columns.
            string side = "(select storeid, feename, max(jsdw) as jsdw, max(currency) as currency, sum(amt) as amt, max(feerate) as feerate, " +
                "sum(bsamt) as bsamt, min(feedate) as feedate from rpt_fee where feetype = {0} group by storeid, feename)";
            // n lists every (storeid, feename) pair from both parties, so a fee that exists only
            // on one side still gets a row with the other side null. LR uses coalesce: receivable
            // 700 with no payable gives LR 700. The outer alias t_auditing lets the condition use
            // the Chinese column names.
            string sql = "select * from (select s.storeid, null as sortno, s.csname, s.storetype, s.supervisetype, s.scottare, s.bargaintype, " +
                "s.taxrefund, s.contractno, s.invoiceno, s.billno, s.sealno, s.carryno, s.billcur, s.Sumcost, s.tradeunit, s.xfdw, s.port, " +
                "s.declarationdate, s.declaredate, s.rptdate, s.salesman, s.servertype, s.consignee, n.feename, " +
                "r.jsdw as Scsname, r.currency as Scurrency, r.amt as Ssumamt, r.feerate as Sexchange, r.bsamt as Srmbamt, " +
                "p.jsdw as Fcsname, p.currency as Fcurrency, p.amt as Fsumamt, p.feerate as Fexchange, p.bsamt as Frmbamt, " +
                "coalesce(r.bsamt, 0) - coalesce(p.bsamt, 0) as LR, s.qrydate, s.billno as sheetno, " +
                "s.cname as 保税批次, s.storetype as 出运方式, s.csname as 客户, n.feename as fee_name, s.declarationdate as 报关日期, " +
                "s.declaredate as 出库日期, coalesce(r.feedate, p.feedate) as 费用日期, s.rptdate as 財務設定日期 " +
                "from rpt_store s join (select distinct storeid, feename from rpt_fee) n on n.storeid = s.storeid " +
                "left join " + string.Format(side, "@p0") + " r on r.storeid = n.storeid and r.feename = n.feename " +
                "left join " + string.Format(side, "@p1") + " p on p.storeid = n.storeid and p.feename = n.feename) t_auditing " +
                "where 1=1" + Where(arg_where) + " order by storeid, feename";
            // Rev is bound to @p0 (the S columns) and Pay to @p1 (the F columns). Sumcost repeats
            // on every fee row of a shipment, so it is kept only on the first row.
            return Once(FeeSet(sql, Rev, Pay).Tables[0], "storeid", "Sumcost");
        }

        /// <summary>到账统计（客户一方）：每票的收款核销明细，alpay 已收本位币，stillamt 未收（alpay 与 Sumcost 只在该票的第一行）。</summary>
        public DataTable StatArrivepay(string arg_where)
        {
            // For example, Sumcost 1000 with two receipts of 300 and 200 gives two rows, both with
            // alpay 500 and stillamt 500. Once then clears alpay and Sumcost on the second row;
            // stillamt is left on both.
            return Once(FeeSet(Arrive(arg_where), Rev).Tables[0], "storeid", "alpay", "Sumcost");
        }

        /// <summary>到账统计（代理一方）：每票的付款核销明细，条件用别名 cs。</summary>
        public DataTable StatArriverev(string arg_where)
        {
            // Once is not called here, so alpay and Sumcost stay on every row of a shipment.
            return FeeSet(Arrive(arg_where), Pay).Tables[0];
        }

        private static string Arrive(string arg_where)
        {
            // t totals the party's bsthispay per shipment, and w adds one row per write-off
            // detail. A shipment with no write-offs still appears once, with the w columns null.
            // Both copies of Writeoffs read the same @p0, so t and w always cover the same party.
            return "select * from (select s.storeid, s.storeid as clientid, null as sortno, s.csname, s.storetype, s.supervisetype, s.scottare, " +
                "s.contractno, s.invoiceno, s.billno, s.consignor, s.carryno, s.consignee, s.tradeunit, s.port, s.declarationdate, " +
                "s.declaredate, s.billcur, s.Sumcost, coalesce(t.bs, 0) as alpay, s.Sumcost - coalesce(t.bs, 0) as stillamt, " +
                "w.Writeoff as Auditing, w.accbillno, w.accdate as saccdate, w.thispay, w.dexchangerate as Wexchangerate, w.bsthispay, " +
                "w.CounterFee, w.CounterFee as dbccfee, s.owname, s.cntrno, w.accdate, w.bcsname as agentcsno, s.port as loading_port, " +
                "s.declarationdate as finishdate, s.declaredate as customsfinishdate, w.accdate as declardate, s.billcur as invoicecur, " +
                "s.consignee as reccstname, s.port as seaportcaption, s.declaredate as arrivedate " +
                "from rpt_store s left join (select storeid, sum(bsthispay) as bs from " + Writeoffs + " group by storeid) t on t.storeid = s.storeid " +
                "left join " + Writeoffs + " w on w.storeid = s.storeid) cs " +
                "where 1=1" + Where(arg_where) + " order by storeid, saccdate";
        }

        /// <summary>
        /// 未决费用明细（收款一方）：每笔来款核销到的费用一行，still 为该笔来款尚未核销的金额。
        /// 条件用 FrmStatInportStillQry 的列名（bl_wharfcode 银行、stillagent/pickgoodsagent 客户、stillagentname 费用、
        /// ifteu 合同、hzno 核销单、bl_in 提单、arrivaldate 来款日期）。
        /// </summary>
        public DataSet StatInportStill(string arg_where)
        {
            // The whole set is returned, not just its first table.
            return FeeSet(Still(arg_where), Rev);
        }

        /// <summary>未决费用明细（付款一方），列与条件同 StatInportStill。</summary>
        public DataTable StatInSaleStill(string arg_where)
        {
            return FeeSet(Still(arg_where), Pay).Tables[0];
        }

        private static string Still(string arg_where)
        {
            // still subtracts every detail of the bill, not only the rows shown here. For example,
            // a receipt of 1000 with details of 600 and 300 shows still 100 on both of its rows.
            // Many columns are repeated under the names the query form filters on.
            return "select * from (select w.bcsname as csname, w.accdate as billdate, w.accbillno as billno, w.bcsname as lkname, " +
                "w.accname as billtype, s.scottare, w.selfbank as bank, w.accountno, w.bcurrency as Cscurrency, w.accname as account, " +
                "w.bexchangerate as exchange, w.accamt as lkamt, s.storetype, s.sealno, s.Sbno, s.carryno, s.contractno, s.invoiceno, " +
                "s.pdDescribe, w.feename, w.taxamt, w.tabno as Tabno, w.jsdw as jsNo, w.invno, w.invdate, w.fcurrency as tabcur, " +
                "w.amt as taborgamt, w.feerate as tabexrate, w.bsamt as tabamt, w.bcurrency as Wcurrency, w.thispay as ghorgamt, " +
                "w.dexchangerate as Wexchangerate, w.bsthispay as ghamt, w.CounterFee, w.selfbank, " +
                "w.accamt - (select sum(x.thispay) from rpt_accbill_d x where x.accbill_Mid = w.accbill_Mid) as still, s.storeid, " +
                "w.selfbank as bl_wharfcode, w.bcsname as stillagent, w.feename as stillagentname, w.bcsname as pickgoodsagent, " +
                "s.contractno as ifteu, s.sealno as hzno, s.carryno as bl_in, w.accdate as arrivaldate, 1 as isShow, " +
                "w.accdate as bgdate, w.accdate as eddate " +
                "from " + Writeoffs + " w left join rpt_store s on s.storeid = w.storeid) t " +
                "where 1=1" + Where(arg_where) + " order by billdate, billno";
        }

        /// <summary>
        /// 出货未收：每票出货一行（有多笔来款时每笔一行），still 为发票金额减已收。
        /// 条件用 FrmStatOutStillQry 的列名（bank、cno/carry_cno 客户、accdate 来款日期、declaration_date 报关日期）。
        /// </summary>
        public DataTable StatOutSaleStill(string arg_where)
        {
            // t gives each shipment its write-off total and latest receipt date. w is made
            // distinct on the bill fields, so a bill that writes off several fees of one shipment
            // adds only one row for that shipment.
            string sql = "select * from (select s.declaredate as billdate, s.storetype, s.sealno, s.Sbno, s.carryno, s.contractno, s.invoiceno, " +
                "s.declarationdate, s.pdDescribe, s.invoiceno as Fpno, s.Sumcost as invoiceamt, coalesce(t.bs, 0) as alpay, t.lastdate as saccdate, " +
                "s.Sumcost - coalesce(t.bs, 0) as still, s.rptdate as Enddate, s.turntax, s.csname, s.billno, w.bcsname as lkname, " +
                "w.accname as billtype, s.scottare, w.selfbank as bank, w.accountno, w.bcurrency as Cscurrency, w.accname as account, " +
                "w.bexchangerate as exchange, w.accamt as lkamt, s.storeid, s.csname as cno, s.csname as carry_cno, w.accdate, " +
                "s.declarationdate as declaration_date " +
                "from rpt_store s left join (select storeid, sum(bsthispay) as bs, max(accdate) as lastdate from " + Writeoffs +
                " group by storeid) t on t.storeid = s.storeid " +
                "left join (select distinct storeid, accbill_Mid, bcsname, accname, selfbank, accountno, bcurrency, bexchangerate, accamt, accdate from " +
                Writeoffs + ") w on w.storeid = s.storeid) t " +
                "where 1=1" + Where(arg_where) + " order by storeid, accdate";
            // Shipments with no receipts keep one row, with alpay 0 and still equal to Sumcost.
            return FeeSet(sql, Rev).Tables[0];
        }

        /// <summary>
        /// 收付款核销明细（收款一方）：每条核销一行，stillamt 为该费用本位币未核销金额（与费用金额 sumamt 只在该费用的第一行，单据的对账金额 CounterFee 只在该单的第一行）。条件可用别名 fee
        /// （fee.declaredate 出库日期）和 FrmStatInportStillQry 的列名。
        /// </summary>
        public DataTable StatInportStill_B(string arg_where)
        {
            // The first pass leaves stillamt and sumamt once per fee; the second pass, run on the
            // same table, leaves CounterFee once per bill.
            return Once(Once(FeeSet(StillDetail(arg_where), Rev).Tables[0], "feeid", "stillamt", "sumamt"), "accbillno", "CounterFee");
        }

        /// <summary>收付款核销明细（付款一方），列同 StatInportStill_B；条件用别名 sailer（快速查询的 csnote 往来单位、linker 联系人）。</summary>
        public DataTable StatSaleInportStill_B(string arg_where)
        {
            // CounterFee is not thinned here, so it repeats on every fee row of a bill.
            return Once(FeeSet(StillDetail(arg_where, "sailer"), Pay).Tables[0], "feeid", "stillamt", "sumamt");
        }

        /// <summary>进出仓费用统计：与 StatSaleInportStill_B 同样的行。</summary>
        public DataTable StatSaleInportStill(string arg_where)
        {
            // No rows are thinned, so stillamt and sumamt repeat on every write-off row of a fee.
            return FeeSet(StillDetail(arg_where), Pay).Tables[0];
        }

        private static string StillDetail(string arg_where, string arg_alias = "fee")
        {
            // stillamt subtracts every write-off of the fee from its bsamt. For example, bsamt 700
            // with write-offs of 300 and 100 gives 300. arg_alias only renames the subquery, so
            // the condition's prefix must match it.
            return "select * from (select w.accname as stype, w.bcsname as csname, w.dfeedate as feedate, w.accbillno, w.cslinker, " +
                "w.bcsname as csnote, w.cslinker as linker, w.feeid, " +
                "w.bcurrency as currency, w.thispay, w.bexchangerate as exchangerate, w.bsthispay, w.selfbank, w.noteno, s.sealno, s.billno, " +
                "s.carryno, s.contractno, s.invoiceno, w.tabno, w.jsdw, w.feename, w.fcurrency as feecurrency, w.amt as sumamt, w.amt, " +
                "w.feerate, w.bsamt, s.billcur as billcur_cw, w.thispay as ghthispay, w.dexchangerate as ghexchange, " +
                "w.bsthispay as bsthispay_cw, w.bsthispay as exchangeamt, w.CounterFee, " +
                "w.bsamt - (select sum(x.bsthispay) from rpt_accbill_d x where x.feeid = w.feeid) as stillamt, w.storeid, " +
                "s.declaredate, w.selfbank as bl_wharfcode, w.bcsname as stillagent, w.feename as stillagentname, " +
                "w.bcsname as pickgoodsagent, s.contractno as ifteu, s.sealno as hzno, s.carryno as bl_in, w.accdate as arrivaldate " +
                "from " + Writeoffs + " w left join rpt_store s on s.storeid = w.storeid) " + arg_alias +
                " where 1=1" + Where(arg_where) + " order by accbillno, feedate";
        }

        /// <summary>
        /// 应收（arg_feetype 为 Rev，FrmStatRevFee）或应付（其它，FrmStatPayFee 给空串）费用统计：每票每条费用一行，
        /// 带已收付与未收付。条件用别名 A（该条费用的出运，cname 为费用的结算单位 jsdw：排在 s.* 之前，同名列 SQLite 取前者）与 B（费用），BsDate 为费用日期。
        /// </summary>
        public DataTable StatRevFee(string arg_feetype, string arg_where)
        {
            // Any value other than "rev", including an empty string, selects the payable side.
            string side = arg_feetype == Rev ? Rev : Pay;
            // A holds one row per fee, joined to its shipment; feedate is the shipment's earliest
            // fee date. B takes paid and unpaid amounts from FeePaid: amt 100, feerate 7, bsamt
            // 700 and 350 written off give alpay 50, stillamt 50 and bsstillamt 350. The inner
            // join keeps only the fees of the chosen side.
            string sql = "select A.storeid, A.csname, A.tradeunit, A.billno, A.scottare, A.carryno, A.contractno, A.invoiceno, A.billcur, " +
                "A.Sumcost, A.port, A.declarationdate, A.declaredate, A.consignee, B.feename, B.jsdw, B.currency, B.amt, B.feerate, B.bsamt, " +
                "B.alpay, B.bsalpay, B.stillamt, B.bsstillamt " +
                "from (select f.jsdw as cname, f.feeid as afeeid, s.*, s.storetype as stortype, " +
                "(select min(feedate) from rpt_fee x where x.storeid = s.storeid) as feedate from rpt_fee f join rpt_store s on s.storeid = f.storeid) A " +
                "join (select p.feeid, p.feename, p.jsdw, p.currency, p.amt, p.feerate, p.bsamt, p.alpay, p.bsalpay, " +
                "p.stillamt, p.bsstillamt, p.rptdate, p.feedate as BsDate from " + FeePaid + " p where p.feetype = @p0) B " +
                "on B.feeid = A.afeeid " +
                "where 1=1" + Where(arg_where) + " order by A.storeid, B.feeid";
            // side is bound to @p0, which filters B by feetype.
            return FeeSet(sql, side).Tables[0];
        }

        /// <summary>
        /// 预付款统计：每张预付款单一行（含其合同），Offamt 已冲销本位币、NotOffamt 未冲销、stillamt 为合同金额减预付。
        /// </summary>
        public DataTable StatPrepay(string arg_where)
        {
            // Only bills whose accname starts with 预 are listed. Offamt sums the bill's
            // write-offs: bsaccamt 5000 with 2000 written off gives Offamt 2000 and NotOffamt
            // 3000. A bill with no shipment has null contract columns, and its stillamt is null as
            // well.
            string sql = "select * from (select b.accbill_Mid, b.csname, s.contractno, s.invoiceno, s.billcur, s.Sumcost, b.accdate, " +
                "b.accamt as alpay, s.Sumcost - b.accamt as stillamt, b.bsaccamt as bsalpay, b.CounterFee, s.owname, " +
                "coalesce(o.bs, 0) as Offamt, b.bsaccamt - coalesce(o.bs, 0) as NotOffamt, b.noteno, b.accdate as bgdate " +
                "from rpt_accbill b left join rpt_store s on s.storeid = b.storeid " +
                "left join (select accbill_Mid, sum(bsthispay) as bs from rpt_accbill_d group by accbill_Mid) o on o.accbill_Mid = b.accbill_Mid " +
                "where b.feetype = @p0 and b.accname like '预%') t " +
                "where 1=1" + Where(arg_where) + " order by accdate, accbill_Mid";
            // The payable side is always used here.
            return FeeSet(sql, Pay).Tables[0];
        }

        /// <summary>
        /// 预收款统计：每张预收款单一行，selectamt 已冲销原币、stillamt 未冲销本位币；条件用别名 pre（单）与 cs（客户）。
        /// </summary>
        public DataTable StatPrerev(string arg_where)
        {
            // selectamt sums thispay in the bill's currency, while stillamt and fecny use
            // base-currency amounts. The join to cs matches on csname, so a bill with a null
            // csname does not appear.
            string sql = "select cs.csname, pre.accdate, pre.cur, pre.selectamt, pre.rate, pre.accamt, pre.CounterFee, pre.rmbamt, " +
                "pre.Writeoff, pre.stillamt, pre.noteno, pre.cny, pre.fecny, pre.returnno " +
                "from (select b.accbill_Mid, b.csname as agent, b.accdate, b.currency as cur, b.currency as curnoname, " +
                "coalesce(o.thispay, 0) as selectamt, b.exchangerate as rate, b.accamt, b.accamt as amt, b.CounterFee, " +
                "b.bsaccamt as rmbamt, b.Writeoff, b.Writeoff as writeoffyn, b.bsaccamt - coalesce(o.bs, 0) as stillamt, b.noteno, " +
                "b.accbillno as returnno, b.accdate as bgdate, b.accdate as eddate, b.bsaccamt as cny, b.bsaccamt - coalesce(o.bs, 0) as fecny " +
                "from rpt_accbill b left join (select accbill_Mid, sum(thispay) as thispay, sum(bsthispay) as bs from rpt_accbill_d " +
                "group by accbill_Mid) o on o.accbill_Mid = b.accbill_Mid where b.feetype = @p0 and b.accname like '预%') pre " +
                "join (select distinct csname from rpt_accbill) cs on cs.csname = pre.agent " +
                "where 1=1" + Where(arg_where) + " order by pre.accdate, pre.accbill_Mid";
            // The receivable side is always used here.
            return FeeSet(sql, Rev).Tables[0];
        }

        /// <summary>
        /// 预收（arg_billtype 为 csdebt）或预付款冲销明细：每张预收/预付款单的每条冲销一行，没有冲销的单也列出。
        /// 条件用别名 accbill（单头，billno 单号）、FeeBill（冲销的费用）与 acctype（账户类型 accname），
        /// 以及 FrmStatPreFeeQry 的列名（clagent 冲销状态、agentlinker 联系人、agent 客户）。
        /// </summary>
        public DataTable StatPreFee(string arg_billtype, string arg_where)
        {
            // Only the exact value CsDebt selects the receivable side; anything else is payable.
            string side = arg_billtype == CsDebt ? Rev : Pay;
            // FeeBill is left-joined, so a bill with no write-offs gives one row with null fee
            // columns. acctype supplies accname under its own alias for the 预 filter. Where adds
            // its " and (...)" after that filter, the same way it does after "where 1=1". bsstill
            // is always 0.
            string sql = "select accbill.accbill_Mid, accbill.Writeoff, accbill.csname, accbill.cslinker, accbill.accbillno, accbill.accdate, " +
                "accbill.currency, accbill.accamt, accbill.exchangerate, accbill.bsaccamt, FeeBill.tabno, FeeBill.feedate, FeeBill.feename, " +
                "FeeBill.Feecurrency, FeeBill.thispay, FeeBill.FeeExchange, FeeBill.bsthispay, cast(0 as real) as bsstill " +
                "from (select b.accbill_Mid, b.accbillno, b.accbillno as billno, b.Writeoff, b.Writeoff as clagent, b.csname, b.csname as agent, " +
                "b.cslinker, b.cslinker as agentlinker, b.accdate, b.currency, b.accamt, b.exchangerate, b.bsaccamt " +
                "from rpt_accbill b where b.feetype = @p0) accbill " +
                "join (select accbill_Mid as typeMid, accname from rpt_accbill) acctype on acctype.typeMid = accbill.accbill_Mid " +
                "left join (select d.accbill_Mid as feeMid, d.accbill_Did, f.tabno, d.feedate, f.feename, f.currency as Feecurrency, d.thispay, " +
                "d.exchangerate as FeeExchange, d.bsthispay from rpt_accbill_d d join rpt_fee f on f.feeid = d.feeid) FeeBill " +
                "on FeeBill.feeMid = accbill.accbill_Mid " +
                "where acctype.accname like '预%'" + Where(arg_where) + " order by accbill.accbill_Mid, FeeBill.accbill_Did";
            // side is bound to @p0, which filters the bill heads by feetype.
            return FeeSet(sql, side).Tables[0];
        }
    }
}
