using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using GalteZo.Tests.Shared;
using Xunit;

namespace GalteZo.Report.Tests
{
    /// <summary>The stand-in server (tests/Shared/StandInFixture.cs) for the whole run.</summary>
    public sealed class StandIn : StandInFixture
    {
        public StandIn() : base("report-tests") { }
    }

    [CollectionDefinition("server")]
    public sealed class ServerCollection : ICollectionFixture<StandIn> { }

    /// <summary>Opens and drives the screens the way the program does, through reflection on their own members.</summary>
    static class Screen
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>As the main window opens a screen: the assembly named after the namespace, the class by name.</summary>
        public static Form Open(string ns, string cls)
        {
            Form form = Create(ns, cls);
            form.Show();
            return form;
        }

        /// <summary>A query dialog as its screen creates it, not shown (its date pickers stay empty).</summary>
        public static Form Create(string ns, string cls, params object[] args)
        {
            Type type = Assembly.Load(ns).GetType(ns + "." + cls, true);
            return (Form)type.InvokeMember("", BindingFlags.CreateInstance, null, null, args);
        }

        public static object Call(object o, string method, params object[] args)
        {
            try { return o.GetType().GetMethod(method, Any).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static T Get<T>(object o, string field)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, Any | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, field);
        }

        /// <summary>Fills a query dialog's fields, presses its button and returns the condition it built.</summary>
        public static string Ask(Form dialog, string button, params string[] fieldsAndTexts)
        {
            for (int i = 0; i < fieldsAndTexts.Length; i += 2)
                Get<Control>(dialog, fieldsAndTexts[i]).Text = fieldsAndTexts[i + 1];
            Call(dialog, button, null, EventArgs.Empty);
            return Get<string>(dialog, "StrWhere");
        }

        /// <summary>
        /// Runs the screen's query as its BackgroundWorker does (DoWork with the condition, then the
        /// completion on this thread) and returns the table bound to the grid (with its total row).
        /// </summary>
        public static DataTable Query(Form form, string where)
        {
            Call(form, "MyWork_DoWork", null, new DoWorkEventArgs(where));
            Call(form, "MyWork_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, null, false));
            return (DataTable)Get<DataGridView>(form, "MainList").DataSource;
        }
    }
}
