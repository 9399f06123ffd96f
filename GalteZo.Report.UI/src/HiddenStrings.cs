// The hidden text is not held in this project: the lookup the Report.UI files call exists so the
// code compiles, and returns an empty string for every id.
namespace GalteZo.Report.UI
{
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return "";
        }
    }
}
