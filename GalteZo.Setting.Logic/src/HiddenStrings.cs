// The lookup through which this assembly's code reads its hidden strings (ResourceHost.TextLookup).
// The hidden text is not held in this project: the lookup returns an empty string.
namespace ResourceHost
{
    internal static class TextLookup
    {
        internal static string KX0HrYNeb(int id) { return ""; }
    }
}
