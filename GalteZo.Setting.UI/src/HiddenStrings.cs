// The lookups through which this assembly's code reads its hidden strings and resource texts
// (StringTable.StringLookup.KX0HrYNeb, the Res.ResStr resource keys). The hidden text is not held
// in this project: each lookup returns an empty string.
namespace StringTable
{
    internal static class StringLookup
    {
        internal static string KX0HrYNeb(int id) { return ""; }
    }
}

namespace GalteZo.Setting.UI.Res
{
    internal static class ResStr
    {
        internal static string Key1016 { get { return ""; } }
        internal static string Key1260 { get { return ""; } }
        internal static string Key1276 { get { return ""; } }
    }
}

namespace GalteZo.Common.Client.Res
{
    internal static class ResStr
    {
        internal static string Key0296 { get { return ""; } }
    }
}
