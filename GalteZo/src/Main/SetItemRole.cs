/*
 * Hides each control in a panel that the signed-in user's role table does not grant, matching on
 * control names.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using GalteZo.Common.Client;
using System.Windows.Forms;

namespace GalteZo.Main
{
    public static class SetItemRole
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ItemRole(FlowLayoutPanel arg_Panel)
        {
            // A user id of zero or less skips all checks and leaves every control as it is.
            if (BaseOp.Userid <= 0) { return; }
            foreach (Control crl in arg_Panel.Controls)
            {
                // Single quotes are doubled so a control name containing one does not break the
                // Select filter expression.
                DataRow[] arrRol = BaseOp.UserRoleTable.Select("Function='" + crl.Name.Replace("'", "''") + "'");
                string roleItems = "";
                if (arrRol.Length > 0)
                {
                    roleItems = arrRol[0]["FunctionItem"].ToString();
                }
                // Only the first matching row is checked, and no row means an empty list, which
                // hides the control unless its name contains "设置".
                if (!roleItems.Contains(crl.Name) && !crl.Name.Contains("设置"))
                {
                    crl.Visible = false;
                }
            }
        }
    }
}
