// The hidden text is not held in this project: the screens of GalteZo.Store.UI read some of their
// texts through these lookups, whose data is not part of it (see shared NOTES "Hidden strings").
// Each lookup returns an empty string; nothing here decodes, guesses or holds the original texts.
namespace GalteZo.Store.UI
{
    internal static class StringPool
    {
        internal static string Get(int id)
        {
            return "";
        }
    }

    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return "";
        }
    }
}
