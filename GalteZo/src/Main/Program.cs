/*
 * Starts the Windows Forms message loop under an application context built around the login form,
 * and routes unhandled UI-thread exceptions to a handler. The handler logs the raw exception,
 * picks a display message by matching parts of the exception text against looked-up strings, and
 * shows both in a modal error dialog.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading;
using GalteZo.Main;
using StringResources;
using GalteZo.Common.Client;

namespace GalteZo.Main
{
    static class Program
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Program()
        {
            // The context is built once during type initialization, so the login form exists
            // before Main runs, and the loop ends when the context's main form closes.
            context = new ApplicationContext(new FrmLogin());
        }

        internal static ApplicationContext context;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main()
        {
            // Clearing the default proxy makes web requests connect directly instead of going
            // through the system proxy.
            System.Net.WebRequest.DefaultWebProxy = null;

            // Attaching the handler before Application.Run means exceptions from the first message
            // onward reach it.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            Application.Run(context);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string message = e.Exception.Message;
            // The first matching substring decides the message, and anything unmatched falls back
            // to a generic string, while the original text is still logged and shown.
            if (message.Contains(StringLookup.GetString(7210)))
            {
                message = StringLookup.GetString(7222);
            }
            else if (message.Contains(StringLookup.GetString(7256)))
            {
                message = StringLookup.GetString(7264);
            }
            else if (message.Contains(StringLookup.GetString(7298)))
            {
                message = StringLookup.GetString(7306);
            }
            else
            {
                message = StringLookup.GetString(1322);
            }
            LogTool.WriteEduAppLog(e.Exception.Message, e.Exception.StackTrace);
            using (FrmShowError frm = new FrmShowError(message, e.Exception.Message))
            {
                frm.ShowDialog();
            }
        }
    }
}
