// GalteZo.BaseClass.Pledge: the job-type codes FrmInContract.CopyImportAndStock compares Jobtype with. No other
// assembly names it, so it lives here, internal to GalteZo.Contract.UI.
namespace GalteZo.BaseClass
{
    internal static class Pledge
    {
        /// <summary>其他组合产品: the job type whose lines take the arrival warehouse.</summary>
        internal const string Other_Groupproducts = "OG";
    }
}
