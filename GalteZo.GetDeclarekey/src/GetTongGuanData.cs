using System;
using System.Data;
using GalteZo.Common.Client;

namespace GalteZo.GetDeclarekey
{
    /// <summary>
    /// 报关大全: the customs data kept per commodity code (goodno) in ts_cus_declarememo, the
    /// table FrmEditDeclarekey saves into. DataContent is the lookup the import and contract
    /// screens run on a commodity code; no online query is made.
    /// </summary>
    public class GetTongGuanData
    {
        /// <summary>
        /// 按商品编号取报关资料: the memo rows of the code, or null when the code is empty or has
        /// none, so callers can take Rows[0] of any non-null result.
        /// </summary>
        public DataTable DataContent(string arg_codets)
        {
            if (string.IsNullOrEmpty(arg_codets))
            {
                return null;
            }
            DataTable dt = new CallCommonService().ReturnDataTable("select * from ts_cus_declarememo where goodno=@goodno order by declarememoid desc", new string[] { "@goodno" }, new object[] { arg_codets });
            return dt.Rows.Count > 0 ? dt : null;
        }

        /// <summary>
        /// An empty memo table holding one new row with its key taken, not yet saved.
        /// </summary>
        public DataTable InsertRow()
        {
            DataTable dt = BaseOp.GetDt("select * from ts_cus_declarememo where 1=0");
            DataRow row = dt.NewRow();
            row["declarememoid"] = BaseOp.GetTableId("ts_cus_declarememo");
            dt.Rows.Add(row);
            return dt;
        }

        /// <summary>
        /// The memo with this id; an empty table when there is none.
        /// </summary>
        public DataTable RetrieveRow(string arg_Declarememoid)
        {
            return new CallCommonService().ReturnDataTable("select * from ts_cus_declarememo where declarememoid=@id", new string[] { "@id" }, new object[] { arg_Declarememoid });
        }
    }
}
