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
    /// Here the current cell is cleared when Mono's move left it there. Mono's grid also paints
    /// from the first column it was scrolled to sideways and keeps that index when the columns
    /// go: a grid scrolled sideways and then cleared (Send PO's list after Send Order) throws on
    /// its next paint, which closes the main window. Here that index is brought back within the
    /// columns left. Does nothing where the grid has no such members (the Framework). Install
    /// once at start.
    /// </summary>
    public static class GridColumnRemove
    {
        static bool installed;
        static readonly FieldInfo firstColumn = typeof(DataGridView).GetField("first_col_index", BindingFlags.NonPublic | BindingFlags.Instance);

        public static void Install()
        {
            if (installed)
            {
                return;
            }
            installed = true;
            Harmony harmony = new Harmony("GARLADOR.GridColumnRemove");
            MethodInfo removing = typeof(DataGridView).GetMethod("OnColumnPreRemovedInternal", BindingFlags.NonPublic | BindingFlags.Instance);
            if (removing != null)
            {
                harmony.Patch(removing, postfix: new HarmonyMethod(typeof(GridColumnRemove), "AfterMove"));
            }
            MethodInfo changed = typeof(DataGridView).GetMethod("OnColumnCollectionChanged", BindingFlags.NonPublic | BindingFlags.Instance);
            if (changed != null && firstColumn != null)
            {
                harmony.Patch(changed, postfix: new HarmonyMethod(typeof(GridColumnRemove), "AfterColumnsChanged"));
            }
        }

        static void AfterColumnsChanged(DataGridView __instance)
        {
            int last = System.Math.Max(__instance.Columns.Count - 1, 0);
            if ((int)firstColumn.GetValue(__instance) > last)
            {
                firstColumn.SetValue(__instance, last);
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
