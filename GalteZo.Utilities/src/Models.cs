// GalteZo.Utilities.Models.ProjectResource reads the project's own texts (print and report names,
// filters, column keys) from a resource table by key. That table is not part of this project, so
// the text behind each key is not held here and every lookup returns an empty string
// (see shared NOTES "Hidden strings"). Nothing here decodes, guesses or holds the original texts.
namespace GalteZo.Utilities
{
    public static class Models
    {
        public static string ProjectResource(string key)
        {
            return "";
        }
    }
}
