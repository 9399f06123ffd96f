// The lookups through which this assembly's code reads its hidden strings.
// The hidden text is not held in this project: each lookup returns an empty string.
namespace StringResources
{
    internal static class StringLookup
    {
        internal static string D75ygOBQH(int id) { return ""; }
    }
}

namespace X4vckRISblwYfhcLu1
{
    internal static class yMs8kGHnxK8u8PsnAJ
    {
        internal static string D75ygOBQH(int id) { return ""; }
    }
}
