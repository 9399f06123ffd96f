// Stand-in for FastReport (a report designer and renderer that no registry serves here).
// Res holds the folder and file of the designer's and preview's UI language; the stand-in has no UI
// to translate, so it keeps the folder and loads nothing.
namespace FastReport.Utils
{
    public static class Res
    {
        public static string LocaleFolder { get; set; } = "";

        public static void LoadLocale(string fileName)
        {
        }
    }
}
