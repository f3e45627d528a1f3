using System;
using System.Windows.Forms;
using HarmonyLib;

namespace GARLADOR
{
    /// <summary>
    /// Lets a grid find its columns by name whatever the case, the way the .NET Framework's
    /// DataGridView does (the screens ask for "recordid", "Select" and "select" of one column).
    /// Mono's column collection compares names exactly, so Columns[name] gives null, Contains(name)
    /// false and grid[name, row] no cell where the Framework finds the column; this looks again
    /// ignoring case.
    /// Install once at start.
    /// </summary>
    public static class GridColumnNames
    {
        static bool installed;

        public static void Install()
        {
            if (installed)
            {
                return;
            }
            installed = true;
            Harmony harmony = new Harmony("GARLADOR.GridColumnNames");
            harmony.Patch(AccessTools.Method(typeof(DataGridViewColumnCollection), "get_Item", new Type[] { typeof(string) }),
                postfix: new HarmonyMethod(typeof(GridColumnNames), "AfterItem"));
            harmony.Patch(AccessTools.Method(typeof(DataGridViewColumnCollection), "Contains", new Type[] { typeof(string) }),
                postfix: new HarmonyMethod(typeof(GridColumnNames), "AfterContains"));
            harmony.Patch(AccessTools.Method(typeof(DataGridView), "get_Item", new Type[] { typeof(string), typeof(int) }),
                prefix: new HarmonyMethod(typeof(GridColumnNames), "BeforeGridItem"));
        }

        static DataGridViewColumn Find(DataGridViewColumnCollection columns, string name)
        {
            if (name == null)
            {
                return null;
            }
            foreach (DataGridViewColumn column in columns)
            {
                if (string.Equals(column.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return column;
                }
            }
            return null;
        }

        static void AfterItem(DataGridViewColumnCollection __instance, string __0, ref DataGridViewColumn __result)
        {
            if (__result == null)
            {
                __result = Find(__instance, __0);
            }
        }

        /// <summary>grid[name, row]: the column's own name.</summary>
        static void BeforeGridItem(DataGridView __instance, ref string __0)
        {
            DataGridViewColumn column = Find(__instance.Columns, __0);
            if (column != null)
            {
                __0 = column.Name;
            }
        }

        static void AfterContains(DataGridViewColumnCollection __instance, string __0, ref bool __result)
        {
            if (!__result)
            {
                __result = Find(__instance, __0) != null;
            }
        }
    }
}
