using System;
using System.Reflection;
using System.Windows.Forms;
using HarmonyLib;

namespace GARLADOR
{
    /// <summary>
    /// Makes a grid's Fill columns add up to the width there is for them, the way the .NET
    /// Framework's DataGridView gives the rounding remainder to its columns. Mono's grid rounds
    /// each Fill column on its own, so e.g. 11 columns in 798 px get 73 px each (803 px); the
    /// search grids (Fill, both scroll bars, height fitted to their rows) then turn their scroll
    /// bars on and off and repaint forever. This takes the overshoot off (or gives the shortfall
    /// to) the last Fill columns, no column below its MinimumWidth. Does nothing where the grid
    /// has no such method (the Framework). Install once at start.
    /// </summary>
    public static class GridFillColumns
    {
        static bool installed;

        public static void Install()
        {
            if (installed)
            {
                return;
            }
            installed = true;
            MethodInfo fill = typeof(DataGridView).GetMethod("AutoFillColumnsInternal", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (fill != null)
            {
                new Harmony("GARLADOR.GridFillColumns").Patch(fill, postfix: new HarmonyMethod(typeof(GridFillColumns), "AfterFill"));
            }
        }

        /// <summary>The space as Mono's fill works it out, less what the Fill columns take.</summary>
        static void AfterFill(DataGridView __instance)
        {
            Control bar = Traverse.Create(__instance).Field("verticalScrollBar").GetValue<Control>();
            int space = __instance.ClientSize.Width - (bar != null && Traverse.Create(bar).Property("VisibleInternal").GetValue<bool>() ? bar.Width : 0)
                - (__instance.RowHeadersVisible ? __instance.RowHeadersWidth : 0) - 2 * Traverse.Create(__instance).Property("BorderWidth").GetValue<int>();
            int fillWidths = 0;
            foreach (DataGridViewColumn column in __instance.Columns)
            {
                if (column.Visible)
                {
                    if (column.InheritedAutoSizeMode == DataGridViewAutoSizeColumnMode.Fill)
                    {
                        fillWidths += column.Width;
                    }
                    else
                    {
                        space -= column.Width;
                    }
                }
            }
            int diff = Math.Max(0, space) - fillWidths;
            for (int i = __instance.Columns.Count - 1; i >= 0 && diff != 0; i--)
            {
                DataGridViewColumn column = __instance.Columns[i];
                if (column.Visible && column.InheritedAutoSizeMode == DataGridViewAutoSizeColumnMode.Fill)
                {
                    int width = Math.Max(column.MinimumWidth, column.Width + diff);
                    diff -= width - column.Width;
                    column.Width = width;
                }
            }
        }
    }
}
