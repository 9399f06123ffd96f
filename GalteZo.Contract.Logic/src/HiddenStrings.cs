// The lookup through which this assembly's code reads its hidden strings (see shared NOTES "Hidden strings").
// The hidden text is not held in this project: every lookup returns an empty string.
// Nothing here decodes, guesses or holds the original strings.
namespace ResourceRoot
{
    internal static class Keys
    {
        internal static string GetString(int id) { return ""; }
    }
}
