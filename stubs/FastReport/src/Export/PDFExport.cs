// Stand-in for FastReport (a report designer and renderer that no registry serves here).
// The PDF export of a prepared report: the stand-in renders no pages, so it writes no file.
namespace FastReport.Export.Pdf
{
    public class PDFExport
    {
        public void Export(Report report, string fileName)
        {
        }
    }
}
