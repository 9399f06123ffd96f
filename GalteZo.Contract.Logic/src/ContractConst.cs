// The constants OparateContract reads as GalteZo.Common.Client.ConstDoc / Contract / Tables / Pm and
// GalteZo.Common.Sql. No other assembly uses them, so they live here, internal to GalteZo.Contract.Logic,
// in the namespaces their callers name. The column names are the biocontract columns the list queries
// of OparateContract.RowsAndLists select.
namespace GalteZo.Common.Client
{
    /// <summary>
    /// 单据常量: flags and initial states of a new contract row.
    /// </summary>
    internal static class ConstDoc
    {
        /// <summary>Not being edited / no maker yet; the lists show rows whose isedit is RecordReaded.</summary>
        internal const int FlagNo = 0;
        internal const int RecordReaded = 0;
        /// <summary>暂存: the state a new contract is saved in.</summary>
        internal const int IniSave = 0;
        internal const string IniSaveTxt = "暂存";
        /// <summary>未出库.</summary>
        internal const int IniOut = 0;
        /// <summary>有效订单 (gomain 'M'; 'G' is archived, 'D' deleted).</summary>
        internal const string GomainValid = "M";
        /// <summary>Job types with their own handling: purchase and buying contracts are limited to the user's
        /// warehouses; an additional contract starts with all three state fields at IniSave.</summary>
        internal const string ContractPur = "采购";
        internal const string ContractBuy = "购买";
        internal const string ContractAdd = "追加";
    }

    /// <summary>
    /// 合同表 (biocontract) column names.
    /// </summary>
    internal static class Contract
    {
        internal const string Id = "id";
        internal const string ContractId = "contractid";
        internal const string Isedit = "isedit";
        internal const string Billman = "billman";
        internal const string Billmanid = "billmanid";
        internal const string Deptname = "deptname";
        internal const string Deptid = "deptid";
        internal const string Orgid = "orgid";
        internal const string Billdate = "billdate";
        internal const string Billno = "billno";
        internal const string Makedate = "makedate";
        internal const string Jobtype = "jobtype";
        internal const string Doclevel = "doclevel";
        internal const string Hmassid = "hmassid";
        internal const string Northamount = "northamount";
        internal const string Directoutnum = "directoutnum";
        internal const string Uniteaudit = "uniteaudit";
        internal const string Uniteauditman = "uniteauditman";
        internal const string Statuscode = "statuscode";
        internal const string Statusstr = "statusstr";
        internal const string Dupstatus = "dupstatus";
        internal const string Dupstatusstr = "dupstatusstr";
        internal const string Outstatus = "outstatus";
        internal const string Outstatusstr = "outstatusstr";
        internal const string StateD = "state_d";
        internal const string StatusLogis = "status_logis";
        internal const string StatusAf = "status_af";
        internal const string Maker = "maker";
        internal const string Makerid = "makerid";
        internal const string Gomain = "gomain";
    }

    /// <summary>
    /// Table names whose keys come from BaseOp.GetTableId.
    /// </summary>
    internal static class Tables
    {
        internal const string ContractTable = "biocontract";
    }

    /// <summary>
    /// BaseOp.Datarang values (the user's data range), as the job logic's own filters read them.
    /// </summary>
    internal static class Pm
    {
        internal const string DataRangPrivate = "0";
        internal const string DataRangDept = "1";
        internal const string DataRangOrg = "2";
    }
}

namespace GalteZo.Common
{
    internal static class Sql
    {
        /// <summary>派工明细数: the contract's detail lines that carry a unit price, which a job can be raised from ({0} = contract id).</summary>
        internal const string jobCountsqlById = "select count(*) from contractdetail where contractid={0} and prc<>0";
    }
}
