using System.Reflection;
using System.Windows.Forms;
using HarmonyLib;

namespace GARLADOR
{
    /// <summary>
    /// A grid's current cell leaves a column that is being removed, the way the .NET Framework's
    /// DataGridView never keeps it there. Mono's grid moves it only to the column beside, and
    /// when that column is hidden the current cell stays on the column gone: the next binding
    /// of the grid throws "Index was out of range", and so does every one after (Charge Account
    /// payment removes its Edit column, whose button was clicked, with a hidden column beside it).
    /// Here the current cell is cleared when Mono's move left it there. Does nothing where the
    /// grid has no such method (the Framework). Install once at start.
    /// </summary>
    public static class GridColumnRemove
    {
        static bool installed;

        public static void Install()
        {
            if (installed)
            {
                return;
            }
            installed = true;
            MethodInfo removing = typeof(DataGridView).GetMethod("OnColumnPreRemovedInternal", BindingFlags.NonPublic | BindingFlags.Instance);
            if (removing != null)
            {
                new Harmony("GARLADOR.GridColumnRemove").Patch(removing, postfix: new HarmonyMethod(typeof(GridColumnRemove), "AfterMove"));
            }
        }

        static void AfterMove(DataGridView __instance, DataGridViewColumnEventArgs e)
        {
            if (__instance.CurrentCell != null && __instance.CurrentCell.ColumnIndex == e.Column.Index)
            {
                __instance.CurrentCell = null;
            }
        }
    }
}
