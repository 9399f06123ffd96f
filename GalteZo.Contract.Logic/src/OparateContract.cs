/*
 * Builds SQL text for lookups and one update on contract, inbound-order and track records, runs it
 * through BaseOp, and returns the single value it gets back. Free text goes through EscapeSql into
 * N'...' literals, numeric ids go through ToSqlInteger, and a caller-supplied column name goes
 * through QuoteIdentifier. The sealno, inbound-order, carriage and other-bill checks add
 * BaseOp.Orgid to limit the count to the current organization. Count methods parse the returned
 * text as a number, while the status getters return the raw text.
 */
using System;
using System.Globalization;
using System.Linq;

using GalteZo.Common;
using GalteZo.Common.Client;

namespace GalteZo.Contract.Logic
{
    public partial class OparateContract
    {
        /// <summary>
        /// 返回 作业单 总数
        /// </summary>
        /// <param name="arg_ContractID"></param>
        /// <returns></returns>
        public decimal ContractToJobCount(string arg_ContractID)
        {

            // The template's {0} receives the normalized id, and decimal.Parse throws if the
            // returned text is not numeric.
            string s = GalteZo.Common.Sql.jobCountsqlById;
            s = string.Format(s, ToSqlInteger(arg_ContractID));
            return decimal.Parse(BaseOp.GetValue(s));
        }

        /// <summary>
        /// 判断输入的合同单号 是否存在
        /// </summary>
        /// <param name="Arg_contractno"></param>
        /// <returns></returns>
        public int IsExistcontractno(string Arg_contractno)
        {
            // There is no orgid filter here, so the count covers contract numbers from every
            // organization, unlike the sealno check below.
            return int.Parse(BaseOp.GetValue("select count(contractid) from wms_contract where contractno=N'" + EscapeSql(Arg_contractno) + "'"));
        }

        /// <summary>
        /// 判断封条号是否存在
        /// </summary>
        /// <param name="Arg_sealno"></param>
        /// <returns></returns>
        public int IsExistsealno(string Arg_sealno)
        {
            return int.Parse(BaseOp.GetValue("select count(contractid) from wms_contract where sealno=N'" + EscapeSql(Arg_sealno) + "' and orgid=" + BaseOp.Orgid.ToString() + " "));

        }

        /// <summary>
        /// 判断输入的订单单号是否存在
        /// </summary>
        /// <param name="Arg_inContractno"></param>
        /// <returns></returns>
        public int IsExistinContractno(string Arg_inContractno)
        {
            return int.Parse(BaseOp.GetValue("select count(inContractid) from wms_inContract where vagzettelno=N'" + EscapeSql(Arg_inContractno) + "' and orgid=" + BaseOp.Orgid.ToString() + " "));

        }

        /// <summary>
        /// 判断输入的运单号是否存在
        /// </summary>
        /// <param name="arg_value"></param>
        /// <returns></returns>
        public int IsExistcarriageno(string arg_value)
        {
            return int.Parse(BaseOp.GetValue("select count(inContractid) from wms_inContract where carriageno=N'" + EscapeSql(arg_value) + "' and orgid=" + BaseOp.Orgid.ToString() + " "));
        }

        /// <summary>
        /// The column is chosen by the caller, so it is bracket-quoted as an identifier rather than
        /// escaped as a value.
        /// </summary>
        public int IsExistotherBillno(string arg_colname, string arg_value)
        {
            string col = QuoteIdentifier(arg_colname);
            return int.Parse(BaseOp.GetValue("select count(inContractid) from wms_inContract where " + col + " is not null and " + col + "=N'" + EscapeSql(arg_value) + "' and orgid=" + BaseOp.Orgid.ToString() + " "));
        }

        /// <summary>
        /// 单据是否已审核
        /// </summary>
        /// <param name="arg_Contractid"></param>
        /// <returns></returns>
        public string isBillAudit(long arg_Contractid)
        {
            // This reads billaudit from biocontract rather than wms_contract; the long id needs no
            // parsing before it goes into the SQL.
            return BaseOp.GetValue("select top 1 billaudit from biocontract where contractid=" + arg_Contractid.ToString() + "");
        }
        /// <summary>
        /// 单据是否正在审核中
        /// </summary>
        /// <param name="arg_Contractid"></param>
        /// <returns></returns>
        public string isAuditing(long arg_Contractid)
        {
            // Because max() is an aggregate, SQL returns exactly one row even when no contract
            // matches, and in that case the value is NULL.
            return BaseOp.GetValue("select max(isAuditing) from wms_contract where contractid=" + arg_Contractid.ToString() + "");
        }

        /// <summary>
        /// 单据是否在预付款时审核完毕
        /// </summary>
        /// <param name="arg_Contractid"></param>
        /// <returns></returns>
        public string isPrePay(long arg_Contractid)
        {
            return BaseOp.GetValue("select max(isPrePay) from wms_contract where contractid=" + arg_Contractid.ToString() + "");
        }

  
        /// <summary>
        /// 设置单据为审核中或已审核
        /// </summary>
        /// <param name="arg_Contractid"></param>
        /// <param name="arg_isAuditing"></param>
        /// <returns></returns>
        public int SetAuditing(string arg_Contractid, string arg_isAuditing)
        {
            // The dispatch state is text (the screens pass 审核, 已完成 ...) and isAuditing reads
            // it back as text; a non-numeric id throws instead of running the update.
            string ss = "update wms_contract set isAuditing=N'" + EscapeSql(arg_isAuditing) + "' where contractid=" + ToSqlInteger(arg_Contractid) + " ";

            // The id is parsed before ExcStr runs, so a bad id throws and the update is never
            // sent.
            return BaseOp.ExcStr(ss);
        }

        /// <summary>
        /// 检查是否出库
        /// </summary>
        /// <param name="arg_trackid"></param>
        /// <returns></returns>
        public int IsOutWhs(string arg_trackid)
        {
            // The track row is joined to its contract, and isnull maps a missing isoutwhs flag to
            // 0 so that int.Parse gets a number.
            return int.Parse(BaseOp.GetValue(" select isnull(c.isoutwhs,0) from wms_contract c, wms_contractTrack t where c.contractid=t.contractid and t.trackid=" + ToSqlInteger(arg_trackid)));
        }

        private static string EscapeSql(string value)
        {
            // For example, "O'Brien" becomes "O''Brien", which keeps the quote inside the N'...'
            // literal. Null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        private static string ToSqlInteger(string value)
        {
            // NumberStyles.Integer allows surrounding whitespace and a sign, so " +42 " becomes
            // "42". Input such as "abc" throws FormatException, null throws ArgumentNullException,
            // and a value past long's range throws OverflowException.
            return long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        private static string QuoteIdentifier(string name)
        {
            // Doubling ] means the name cannot close the bracket early, so "a]b" becomes "[a]]b]".
            // A null name throws.
            return "[" + name.Replace("]", "]]") + "]";
        }
    }
}
