using System;
using System.Reflection;

namespace GalteZo.Master.Logic
{
    /// <summary>
    /// 档案公共 (added for Store.UI FrmInDifferent): loads the assembly a screen's namespace
    /// names, the way the main window loads screens (Assembly.Load(namespace)).
    /// </summary>
    public static class Master
    {
        /// <summary>Loads (once) the assembly named after arg_type's namespace.</summary>
        public static void LoadNamespaceFromDll(Type arg_type)
        {
            Assembly.Load(arg_type.Namespace);
        }
    }
}
