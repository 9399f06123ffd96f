/*
 * Reads the transaction types of the current organisation, each joined to its balance type.
 * RetrieveRow builds one SQL string and returns the DataSet that BaseOp.GetDs gives for it.
 */
using System.Linq;
using System.Data;
using GalteZo.Common.Client;
using System.Runtime.CompilerServices;
namespace GalteZo.Setting.Logic
{
    /// <summary>
    /// 交易类型处理类
    /// </summary>
    public class OparateBilltranset
    {
        //datasets retrieverow 
        /// <summary>
        /// 查询交易类型
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet RetrieveRow()
        {
            string sSql = @"select a.transid zzc_1,a.transcode zzc_2,a.transname ,a.balancecode, b.balancetype,b.banlancename ";
            // The organisation filter sits in the inner join's ON clause, so a transaction type
            // whose balancecode has no balancetype row for this organisation's zjgsid is left out
            // of the result.
            sSql = sSql + @"from dbo.billtranset a inner join dbo.balancetype b on   a.balancecode=b.balancecode and b.zjgsid=" + BaseOp.Orgid.ToString();
            sSql += " order by  a.transcode";
            return BaseOp.GetDs(sSql);
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="Arg_Set"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveData(DataSet Arg_Set)
        {
            return 0;
        }
    }
}
