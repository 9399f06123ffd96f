// The lookups below stand for the exe's own hidden strings (see shared NOTES "Hidden strings").
// The hidden text is not held in this project: every lookup returns an empty string.
namespace GalteZo.Resource
{
    internal static class StringTable
    {
        internal static string Get(int id) => "";
    }
}

namespace StringResources
{
    internal static class StringLookup
    {
        internal static string Get(int id) => "";
        internal static string GetString(int id) => "";
    }
}
