// The lookup through which this assembly's code reads its hidden strings (see shared NOTES "Hidden strings").
// The hidden text is not held in this project: every lookup returns an empty string.
// Nothing here decodes, guesses or holds the original strings.
namespace StringTable
{
    internal static class StringLookup
    {
        internal static string D75ygOBQH(int id) { return ""; }

        internal static string Get(int id) { return ""; }
    }
}
