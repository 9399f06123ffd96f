/*
 * Fills a target DataRow from a source DataRow for one line of a job document, choosing one of two
 * column mappings by bill type. Every column name is fetched at run time through
 * StringResources.Lookup.GetString with a numeric id, so both rows must carry each looked-up
 * column. The first mapping overwrites the target columns unconditionally and rewrites the money
 * and quantity values as formatted text. The second keeps some target values that are already
 * filled and fills others only when they are null or zero. Both paths end by handing the target
 * row to LogicComput, so whatever it does sees the completed row.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalteZo.Common.Client;

namespace GalteZo.Job.Logic
{
	/// <summary>
	/// 作业系统中的全部操作
	/// </summary>
    public partial class OparateJob
    {
        /// <summary>
        /// Only Arg_ToRow is written and Arg_FromRow is only read. A name missing from either row's
        /// table makes the DataRow indexer throw ArgumentException partway through. Nothing here
        /// undoes earlier writes, so the target row is then left partly filled. NoInlining keeps
        /// this method from being inlined into its callers at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetInPdItem(string arg_billtype, DataRow Arg_FromRow, DataRow Arg_ToRow)
        {
            #region "收料明细"
            // The branch is chosen by exact, case-sensitive string equality with lookup value
            // 19828. Any other bill type, including null, takes the else branch below.
            if (arg_billtype == StringResources.Lookup.GetString(19828))
            {
                // The row-status column receives a fixed lookup value rather than anything from
                // the source. The else branch writes the same value near its end.
                Arg_ToRow[StringResources.Lookup.GetString(664)] = StringResources.Lookup.GetString(678);       //行状态
                Arg_ToRow[StringResources.Lookup.GetString(24760)] = Arg_FromRow[StringResources.Lookup.GetString(24760)]; //料号/成品
                Arg_ToRow[StringResources.Lookup.GetString(24660)] = Arg_FromRow[StringResources.Lookup.GetString(24660)]; //生产批号
                Arg_ToRow[StringResources.Lookup.GetString(19116)] = Arg_FromRow[StringResources.Lookup.GetString(19116)]; //加工单/转出单号
                Arg_ToRow[StringResources.Lookup.GetString(18572)] = Arg_FromRow[StringResources.Lookup.GetString(18572)]; //工作令号
                Arg_ToRow[StringResources.Lookup.GetString(18586)] = Arg_FromRow[StringResources.Lookup.GetString(18586)]; //数量
                // The target's 48648 column is filled from the source's 18586 column, so it
                // duplicates the quantity copied just above instead of reading a separate source
                // field.
                Arg_ToRow[StringResources.Lookup.GetString(48648)] = Arg_FromRow[StringResources.Lookup.GetString(18586)]; //库存数量
                Arg_ToRow[StringResources.Lookup.GetString(18602)] = Arg_FromRow[StringResources.Lookup.GetString(18602)]; //确认数量
                Arg_ToRow[StringResources.Lookup.GetString(48632)] = Arg_FromRow[StringResources.Lookup.GetString(48632)]; //采购数量
                // Source and target names differ here: the source's 18226 column lands in the
                // target's 48492 column. It is copied as-is with no default, unlike the else
                // branch, which sets 48492 to 1 when the target's value is null or zero.
                Arg_ToRow[StringResources.Lookup.GetString(48492)] = Arg_FromRow[StringResources.Lookup.GetString(18226)]; //换算系数
                Arg_ToRow[StringResources.Lookup.GetString(18614)] = Arg_FromRow[StringResources.Lookup.GetString(18614)]; //免检
                Arg_ToRow[StringResources.Lookup.GetString(24690)] = Arg_FromRow[StringResources.Lookup.GetString(24690)]; //规格
                Arg_ToRow[StringResources.Lookup.GetString(48420)] = Arg_FromRow[StringResources.Lookup.GetString(48420)]; //工序料号 
                Arg_ToRow[StringResources.Lookup.GetString(24672)] = Arg_FromRow[StringResources.Lookup.GetString(24672)]; //料号名称
                Arg_ToRow[StringResources.Lookup.GetString(18236)] = Arg_FromRow[StringResources.Lookup.GetString(18236)]; //单位
                Arg_ToRow[StringResources.Lookup.GetString(18634)] = Arg_FromRow[StringResources.Lookup.GetString(18634)]; //备注
                Arg_ToRow[StringResources.Lookup.GetString(18644)] = Arg_FromRow[StringResources.Lookup.GetString(18644)]; //发票号码
                Arg_ToRow[StringResources.Lookup.GetString(19128)] = Arg_FromRow[StringResources.Lookup.GetString(19128)]; //采购单位
                Arg_ToRow[StringResources.Lookup.GetString(19142)] = Arg_FromRow[StringResources.Lookup.GetString(19142)]; //单价
                Arg_ToRow[StringResources.Lookup.GetString(24742)] = Arg_FromRow[StringResources.Lookup.GetString(24742)]; //过短?
                Arg_ToRow[StringResources.Lookup.GetString(19174)] = Arg_FromRow[StringResources.Lookup.GetString(19174)]; //发票日期
                Arg_ToRow[StringResources.Lookup.GetString(18208)] = Arg_FromRow[StringResources.Lookup.GetString(18208)]; //订单号
                Arg_ToRow[StringResources.Lookup.GetString(19032)] = Arg_FromRow[StringResources.Lookup.GetString(19032)]; //收入分类代码
                Arg_ToRow[StringResources.Lookup.GetString(52538)] = Arg_FromRow[StringResources.Lookup.GetString(52538)]; //附加单号
                Arg_ToRow[StringResources.Lookup.GetString(18552)] = Arg_FromRow[StringResources.Lookup.GetString(18552)];
                Arg_ToRow[StringResources.Lookup.GetString(52562)] = Arg_FromRow[StringResources.Lookup.GetString(52562)]; //辅助数量
                Arg_ToRow[StringResources.Lookup.GetString(19210)] = Arg_FromRow[StringResources.Lookup.GetString(19210)]; //订单行号
                Arg_ToRow[StringResources.Lookup.GetString(19236)] = Arg_FromRow[StringResources.Lookup.GetString(19236)]; //合同行号
                Arg_ToRow[StringResources.Lookup.GetString(19276)] = Arg_FromRow[StringResources.Lookup.GetString(19276)]; //日志拍档
                Arg_ToRow[StringResources.Lookup.GetString(19082)] = Arg_FromRow[StringResources.Lookup.GetString(19082)]; //服务单号
                Arg_ToRow[StringResources.Lookup.GetString(18988)] = Arg_FromRow[StringResources.Lookup.GetString(18988)]; //合同编号             
                Arg_ToRow[StringResources.Lookup.GetString(19012)] = Arg_FromRow[StringResources.Lookup.GetString(19012)]; //合同说明
                Arg_ToRow[StringResources.Lookup.GetString(52498)] = Arg_FromRow[StringResources.Lookup.GetString(52498)]; //计价方式
                Arg_ToRow[StringResources.Lookup.GetString(52508)] = Arg_FromRow[StringResources.Lookup.GetString(52508)]; //辅助单位
                Arg_ToRow[StringResources.Lookup.GetString(52580)] = Arg_FromRow[StringResources.Lookup.GetString(52580)]; //提前期
                Arg_ToRow[StringResources.Lookup.GetString(52606)] = Arg_FromRow[StringResources.Lookup.GetString(52606)]; //提前期单位
                // This is another renamed mapping: the target's 19098 column takes the source's
                // 52334 column.
                Arg_ToRow[StringResources.Lookup.GetString(19098)] = Arg_FromRow[StringResources.Lookup.GetString(52334)]; //管理分类代码
                Arg_ToRow[StringResources.Lookup.GetString(18946)] = Arg_FromRow[StringResources.Lookup.GetString(18946)]; //项目编号
                Arg_ToRow[StringResources.Lookup.GetString(18966)] = Arg_FromRow[StringResources.Lookup.GetString(18966)]; //WBS编号

                #region 算出金额
                // Each of the six values is read with DBNull treated as 0, so a missing source
                // amount is written back as a formatted zero rather than left null.
                // Convert.ToDecimal accepts numbers or numeric text, but non-numeric text throws
                // FormatException before any of these columns is written.
                decimal DecQty, DecPrice, DecAmount, DecTaxRate;
                DecQty = Arg_FromRow[StringResources.Lookup.GetString(18542)] == System.DBNull.Value ? 0 : Convert.ToDecimal(Arg_FromRow[StringResources.Lookup.GetString(18542)]);
                DecPrice = Arg_FromRow[StringResources.Lookup.GetString(18484)] == System.DBNull.Value ? 0 : Convert.ToDecimal(Arg_FromRow[StringResources.Lookup.GetString(18484)]);
                DecAmount = Arg_FromRow[StringResources.Lookup.GetString(18458)] == System.DBNull.Value ? 0 : Convert.ToDecimal(Arg_FromRow[StringResources.Lookup.GetString(18458)]);
                DecTaxRate = Arg_FromRow[StringResources.Lookup.GetString(18246)] == System.DBNull.Value ? 0 : Convert.ToDecimal(Arg_FromRow[StringResources.Lookup.GetString(18246)]);
                decimal DecAmtNoTax = Arg_FromRow[StringResources.Lookup.GetString(18256)] == System.DBNull.Value ? 0 : Convert.ToDecimal(Arg_FromRow[StringResources.Lookup.GetString(18256)]);
                decimal DecTax = Arg_FromRow[StringResources.Lookup.GetString(18268)] == System.DBNull.Value ? 0 : Convert.ToDecimal(Arg_FromRow[StringResources.Lookup.GetString(18268)]);

                // The values go back as strings formatted with lookup pattern 48514. The target
                // column's data type decides whether that text is kept as text or converted again
                // on assignment.
                Arg_ToRow[StringResources.Lookup.GetString(18458)] = DecAmount.ToString(StringResources.Lookup.GetString(48514));  //金额
                Arg_ToRow[StringResources.Lookup.GetString(18542)] = DecQty.ToString(StringResources.Lookup.GetString(48514));    //数量
                Arg_ToRow[StringResources.Lookup.GetString(18484)] = DecPrice.ToString(StringResources.Lookup.GetString(48514));   //单价
                // The tax rate alone uses format pattern 58034, so it may show a different number
                // of decimals from the amounts around it.
                Arg_ToRow[StringResources.Lookup.GetString(18246)] = DecTaxRate.ToString(StringResources.Lookup.GetString(58034));  //税率
                Arg_ToRow[StringResources.Lookup.GetString(18256)] = DecAmtNoTax.ToString(StringResources.Lookup.GetString(48514));//未税金额
                Arg_ToRow[StringResources.Lookup.GetString(18268)] = DecTax.ToString(StringResources.Lookup.GetString(48514));   //税额
                #endregion
                // The inspection-rule column gets the literal "MC" here, whereas the else branch
                // takes its value from lookup 58046.
                Arg_ToRow[StringResources.Lookup.GetString(52628)] = "MC"; //检验规则代码
            }
            #endregion
            #region "退料明细"
            else
            {
                // This reads the target row's own existing value, not the source's. A null or zero
                // rate becomes 1, and any nonzero rate already in the target is kept; for example,
                // an existing 12 stays 12, while DBNull becomes 1.
                decimal DecRate = Arg_ToRow[StringResources.Lookup.GetString(48492)] == System.DBNull.Value ? 0 : Convert.ToDecimal(Arg_ToRow[StringResources.Lookup.GetString(48492)]);//换算率

                if (DecRate == 0)
                {
                    Arg_ToRow[StringResources.Lookup.GetString(48492)] = 1;
                }

                // From here the target's values in these columns are overwritten unconditionally
                // from the source, whatever the target held.
                Arg_ToRow[StringResources.Lookup.GetString(24660)] = Arg_FromRow[StringResources.Lookup.GetString(24660)]; //生产批号
                Arg_ToRow[StringResources.Lookup.GetString(19116)] = Arg_FromRow[StringResources.Lookup.GetString(19116)]; //加工单/转出单号
                Arg_ToRow[StringResources.Lookup.GetString(19142)] = Arg_FromRow[StringResources.Lookup.GetString(19142)]; //单价
                Arg_ToRow[StringResources.Lookup.GetString(18586)] = Arg_FromRow[StringResources.Lookup.GetString(18586)]; //数量
                Arg_ToRow[StringResources.Lookup.GetString(48648)] = Arg_FromRow[StringResources.Lookup.GetString(18586)]; //库存数量
                Arg_ToRow[StringResources.Lookup.GetString(18602)] = Arg_FromRow[StringResources.Lookup.GetString(18602)]; //确认数量
                // Unlike the first branch, 48632 is filled from the source's 18602 column, so it
                // matches the value copied into 18602 just above.
                Arg_ToRow[StringResources.Lookup.GetString(48632)] = Arg_FromRow[StringResources.Lookup.GetString(18602)]; //采购数量
                Arg_ToRow[StringResources.Lookup.GetString(18614)] = Arg_FromRow[StringResources.Lookup.GetString(18614)]; //免检
                Arg_ToRow[StringResources.Lookup.GetString(52648)] = Arg_FromRow[StringResources.Lookup.GetString(52648)]; //不经过检验
                Arg_ToRow[StringResources.Lookup.GetString(52740)] = Arg_FromRow[StringResources.Lookup.GetString(52740)]; //直达票
                // Each of the following guards reads one target column and, only when it is null
                // or zero, fills two target columns from a single source column. When the target
                // already holds a nonzero value, both columns keep their current contents. For
                // example, if the target's 18542 is 5 the next block is skipped, while if it is
                // DBNull, both 24672 and 18542 take the source's 24672 value. Non-numeric text
                // already in the checked column throws FormatException.
                decimal DecPrice = Arg_ToRow[StringResources.Lookup.GetString(18542)] == System.DBNull.Value ? 0 : Convert.ToDecimal(Arg_ToRow[StringResources.Lookup.GetString(18542)]);//数量

                if (DecPrice == 0)
                {
                    Arg_ToRow[StringResources.Lookup.GetString(24672)] = Arg_FromRow[StringResources.Lookup.GetString(24672)]; //料号名称
                    Arg_ToRow[StringResources.Lookup.GetString(18542)] = Arg_FromRow[StringResources.Lookup.GetString(24672)]; //数量 表身客户料号
                }

                // The same fill-if-empty rule applies, keyed on the target's 18484 column: both
                // 24690 and 18484 take the source's 24690 value.
                decimal DecAmtNoTax = Arg_ToRow[StringResources.Lookup.GetString(18484)] == System.DBNull.Value ? 0 : Convert.ToDecimal(Arg_ToRow[StringResources.Lookup.GetString(18484)]);  //未税单价

                if (DecAmtNoTax == 0)
                {
                    Arg_ToRow[StringResources.Lookup.GetString(24690)] = Arg_FromRow[StringResources.Lookup.GetString(24690)]; //规格
                    Arg_ToRow[StringResources.Lookup.GetString(18484)] = Arg_FromRow[StringResources.Lookup.GetString(24690)]; //单价 表身客户规格
                }

                // The same rule is keyed on the target's 18458 column, filling it and 48420 from
                // the source's 48420.
                decimal DecAmt = Arg_ToRow[StringResources.Lookup.GetString(18458)] == System.DBNull.Value ? 0 : Convert.ToDecimal(Arg_ToRow[StringResources.Lookup.GetString(18458)]);  //金额

                if (DecAmt == 0)
                {
                    Arg_ToRow[StringResources.Lookup.GetString(48420)] = Arg_FromRow[StringResources.Lookup.GetString(48420)]; //客户料号
                    Arg_ToRow[StringResources.Lookup.GetString(18458)] = Arg_FromRow[StringResources.Lookup.GetString(48420)]; //金额 表身来源单号
                }

                Arg_ToRow[StringResources.Lookup.GetString(52562)] = Arg_FromRow[StringResources.Lookup.GetString(52562)]; //辅助数量
                Arg_ToRow[StringResources.Lookup.GetString(18572)] = Arg_FromRow[StringResources.Lookup.GetString(18572)]; //工作令号

                // The same rule is keyed on the target's 18236 column: both 18236 and 18246 take
                // the source's 18236 value.
                decimal DecTaxRate = Arg_ToRow[StringResources.Lookup.GetString(18236)] == System.DBNull.Value ? 0 : Convert.ToDecimal(Arg_ToRow[StringResources.Lookup.GetString(18236)]);  //税率
                if (DecTaxRate == 0)
                {
                    Arg_ToRow[StringResources.Lookup.GetString(18236)] = Arg_FromRow[StringResources.Lookup.GetString(18236)]; //单位
                    Arg_ToRow[StringResources.Lookup.GetString(18246)] = Arg_FromRow[StringResources.Lookup.GetString(18236)]; //税率
                }

                Arg_ToRow[StringResources.Lookup.GetString(18208)] = Arg_FromRow[StringResources.Lookup.GetString(18208)]; //订单号
                Arg_ToRow[StringResources.Lookup.GetString(19210)] = Arg_FromRow[StringResources.Lookup.GetString(19210)]; //订单行号
                Arg_ToRow[StringResources.Lookup.GetString(19174)] = Arg_FromRow[StringResources.Lookup.GetString(19174)]; //发票日期
                Arg_ToRow[StringResources.Lookup.GetString(52580)] = Arg_FromRow[StringResources.Lookup.GetString(52580)]; //提前期
                Arg_ToRow[StringResources.Lookup.GetString(52606)] = Arg_FromRow[StringResources.Lookup.GetString(52606)]; //提前期单位
                // Only this branch copies 52648, 52740, 51140, 18842, 18530 and 18506. In the
                // first branch these target columns are left as they were.
                Arg_ToRow[StringResources.Lookup.GetString(51140)] = Arg_FromRow[StringResources.Lookup.GetString(51140)]; //提前期包含节假
                Arg_ToRow[StringResources.Lookup.GetString(19032)] = Arg_FromRow[StringResources.Lookup.GetString(19032)]; //收入分类代码
                Arg_ToRow[StringResources.Lookup.GetString(18644)] = Arg_FromRow[StringResources.Lookup.GetString(18644)]; //发票号
                Arg_ToRow[StringResources.Lookup.GetString(18842)] = Arg_FromRow[StringResources.Lookup.GetString(18842)]; //销售单号
                Arg_ToRow[StringResources.Lookup.GetString(18530)] = Arg_FromRow[StringResources.Lookup.GetString(18530)]; //供应商编号
                Arg_ToRow[StringResources.Lookup.GetString(18506)] = Arg_FromRow[StringResources.Lookup.GetString(18506)]; //供应商简称
                Arg_ToRow[StringResources.Lookup.GetString(18634)] = Arg_FromRow[StringResources.Lookup.GetString(18634)]; //备注
                // Row status and inspection rule come from fixed lookup values rather than from
                // the source row.
                Arg_ToRow[StringResources.Lookup.GetString(664)] = StringResources.Lookup.GetString(678);       //行状态
                Arg_ToRow[StringResources.Lookup.GetString(52628)] = StringResources.Lookup.GetString(58046);//检验规则代码
                Arg_ToRow[StringResources.Lookup.GetString(18988)] = Arg_FromRow[StringResources.Lookup.GetString(18988)]; //合同编号

                #region 处理批号问题
                {
                    // The source's 52876 value is stored in the target's 52522 column as text cut
                    // to at most 20 characters. For example, a 25-character batch number keeps its
                    // first 20, and a 12-character one is unchanged. The Length check ensures
                    // Substring(0, 20) never runs past the end.
                    string StrBatchNo = Arg_FromRow[StringResources.Lookup.GetString(52876)].ToString();
                    if (StrBatchNo.Length > 20)
                    {
                        StrBatchNo = StrBatchNo.Substring(0, 20);
                    }
                    Arg_ToRow[StringResources.Lookup.GetString(52522)] = StrBatchNo;
                }
                #endregion
            }
            #endregion
            // LogicComput runs after either branch, once the target row holds every copied and
            // defaulted value. A write moved after this call would not be present in the row when
            // it runs.
            LogicComput(Arg_ToRow);
        }
    }
}
