using System;
using System.Data;

namespace GalteZo.Job.Logic
{
    /// <summary>
    /// 报关单XML: writes the declaration data set the report service returns
    /// (CallReportService.CustomsQpXML) to the file the single-window client picks up.
    /// </summary>
    public class OparateXML
    {
        /// <summary>
        /// Writes arg_set as XML to arg_path; false when the file cannot be written.
        /// </summary>
        public bool WriteToSwXml(DataSet arg_set, string arg_path)
        {
            try
            {
                arg_set.WriteXml(arg_path, XmlWriteMode.IgnoreSchema);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
