using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using GalteZo.Common.Client;
using GalteZo.Tests.Shared;
using static GalteZo.Tests.Shared.Screens;
using Xunit;

namespace GalteZo.Report.Tests
{
    /// <summary>The stand-in server (tests/Shared/StandInFixture.cs) for the whole run.</summary>
    public sealed class StandIn : StandInFixture
    {
        /// <summary>With the code, currency and fee name tables the login loads (the query dialogs' Load reads them).</summary>
        public StandIn() : base("report-tests")
        {
            GetBaseData.SysCode();
            GetBaseData.GetCur();
            GetBaseData.GetFeeName();
        }
    }

    [CollectionDefinition("server")]
    public sealed class ServerCollection : ICollectionFixture<StandIn> { }

    /// <summary>The report screens' query dialogs and queries, driven through their own members (opening and calling: tests/Shared/Screens.cs).</summary>
    static class Screen
    {
        /// <summary>A query dialog as its screen creates it, not shown (its date pickers stay empty).</summary>
        public static Form Create(string ns, string cls, params object[] args)
        {
            Type type = Assembly.Load(ns).GetType(ns + "." + cls, true);
            return (Form)type.InvokeMember("", BindingFlags.CreateInstance, null, null, args);
        }

        /// <summary>Fills a query dialog's fields, presses its button and returns the condition it built.</summary>
        public static string Ask(Form dialog, string button, params string[] fieldsAndTexts)
        {
            for (int i = 0; i < fieldsAndTexts.Length; i += 2)
                Field<Control>(dialog, fieldsAndTexts[i]).Text = fieldsAndTexts[i + 1];
            Call(dialog, button, null, EventArgs.Empty);
            return Field<string>(dialog, "StrWhere");
        }

        /// <summary>
        /// Runs the screen's query as its BackgroundWorker does (DoWork with the condition, then the
        /// completion on this thread) and returns the table bound to the grid (with its total row).
        /// </summary>
        public static DataTable Query(Form form, string where)
        {
            Call(form, "MyWork_DoWork", null, new DoWorkEventArgs(where));
            Call(form, "MyWork_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, null, false));
            return (DataTable)Field<DataGridView>(form, "MainList").DataSource;
        }
    }
}
