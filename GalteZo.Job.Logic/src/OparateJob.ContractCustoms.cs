using System;
using System.Data;
using GalteZo.Common.Client;
using GalteZo.Contract.Logic;

namespace GalteZo.Job.Logic
{
    /// <summary>
    /// The members of OparateJob that its own pieces and OparateOrder/OparateCustoms call and no
    /// piece holds: the row recalculation, release-note numbering and place number are the
    /// contract logic's, the new job data set and its save are the customs logic's.
    /// </summary>
    public partial class OparateJob
    {
        /// <summary>逻辑计算 (OparateContract.LogicComput).</summary>
        public void LogicComput(DataRow arg_Row)
        {
            new OparateContract().LogicComput(arg_Row);
        }

        /// <summary>生成放行条号 (OparateContract.BecomePdno).</summary>
        public void BecomePdno(DataTable arg_main, DataRow arg_row)
        {
            new OparateContract().BecomePdno(arg_main, arg_row);
        }

        /// <summary>场位号 (OparateContract.Getplaceno).</summary>
        public string Getplaceno(string arg_trackID)
        {
            return new OparateContract().Getplaceno(arg_trackID);
        }

        /// <summary>新单据 (OparateCustoms.AddRow).</summary>
        public DataSet AddRow(string arg_billtype)
        {
            return new OparateCustoms().AddRow(arg_billtype);
        }

        /// <summary>保存单据 (OparateCustoms.SaveData).</summary>
        public int SaveData(DataSet Arg_Set, bool arg_bool)
        {
            return new OparateCustoms().SaveData(Arg_Set, arg_bool);
        }

        /// <summary>
        /// 合并放行条: one row of arg_pd per release-note number (CSPDNO) of the items, taking the
        /// columns it shares with the item and the job id; arg_clear empties arg_pd first.
        /// </summary>
        public void PdMerge(long arg_jobid, DataTable arg_main, DataTable arg_items, DataTable arg_pd, bool arg_clear)
        {
            if (arg_clear)
            {
                arg_pd.Rows.Clear();
            }
            if (!arg_items.Columns.Contains("CSPDNO") || !arg_pd.Columns.Contains("CSPDNO"))
            {
                return;
            }
            foreach (DataRow item in arg_items.Rows)
            {
                string pdno = item["CSPDNO"].ToString();
                if (pdno == "" || arg_pd.Select("CSPDNO='" + pdno.Replace("'", "''") + "'").Length > 0)
                {
                    continue;
                }
                DataRow pd = arg_pd.NewRow();
                foreach (DataColumn dc in arg_pd.Columns)
                {
                    if (arg_items.Columns.Contains(dc.ColumnName))
                    {
                        pd[dc.ColumnName] = item[dc.ColumnName];
                    }
                }
                if (arg_pd.Columns.Contains("JobID"))
                {
                    pd["JobID"] = arg_jobid;
                }
                arg_pd.Rows.Add(pd);
            }
        }

        /// <summary>
        /// 税率: consumption-tax rate, its coefficient and the VAT rate of one HS code (tbTaxRate).
        /// </summary>
        public DataTable GetTaxRate(string arg_hscode)
        {
            return new CallCommonService().ReturnDataTable("select BuiltRate, Coef, ValueRate from tbTaxRate where hscode=@hscode",
                new string[] { "@hscode" }, new object[] { arg_hscode });
        }

        /// <summary>
        /// 更新合同: after a job's customs declaration is approved, each contract the job was
        /// raised from gets a status record (ContractStatus, the job as the store id).
        /// </summary>
        public void UpdateContract(string arg_refid)
        {
            long refid;
            if (!long.TryParse(arg_refid, out refid))
            {
                return;
            }
            DataTable dt = new CallCommonService().ReturnDataTable("select contractid from joborder where jobid=@jobid",
                new string[] { "@jobid" }, new object[] { refid });
            foreach (DataRow dr in dt.Rows)
            {
                PublicClass.ContractStatus(Convert.ToInt64(dr["contractid"]), refid, "报关", "");
            }
        }
    }
}
