// Stand-in for FastReport (a report designer and renderer that no registry serves here).
// A plain stand-in: a Report keeps the report file name, the data and the parameter values it is
// given, and renders, prints and exports nothing. IsRunning is false, as no report ever runs.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace FastReport
{
    /// <summary>The base of a report: it gives the way to the report itself, as callers write report.Report.</summary>
    public abstract class ReportObject : Component
    {
        public Report Report
        {
            get { return this as Report; }
        }
    }

    public class Report : ReportObject
    {
        private readonly List<DataSet> data = new List<DataSet>();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        private string fileName = "";

        public bool IsRunning
        {
            get { return false; }
        }

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public void Load(string fileName)
        {
            this.fileName = fileName;
        }

        public void RegisterData(DataSet dataSet)
        {
            data.Add(dataSet);
        }

        public void SetParameterValue(string complexName, object value)
        {
            parameters[complexName] = value;
        }

        /// <summary>Would lay out the pages: the stand-in has no renderer.</summary>
        public void Prepare()
        {
        }

        /// <summary>Would send the pages to the printer: the stand-in prints nothing.</summary>
        public void Print()
        {
        }
    }

    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
    }
}
