using System.Reflection;
using System.Windows.Forms;
using HarmonyLib;

namespace GARLADOR
{
    /// <summary>
    /// A click on a grid's check box switches the box from what it showed as the mouse button
    /// went down, the way the .NET Framework's check box cell does: its edit begins as the cell
    /// becomes current, and the click switches the edit's value, whatever the cell's value became
    /// in between. Mono's cell switches from the cell's value at the end of the click, after the
    /// grid's CellClick (raised as the button goes down), so the screens that tick the row
    /// themselves in CellClick (Refill, Auto Refill Report, ...) had their tick undone by the
    /// same click; and a press on the current cell began an edit of the value from before
    /// CellClick, which leaving the grid wrote back (Change Delivery Status's first row). Does
    /// nothing where the cell has no such members (the Framework). Install once at start.
    /// </summary>
    public static class GridCheckBoxClick
    {
        static bool installed;
        static MethodInfo shownValue;
        static FieldInfo editingValue;
        static FieldInfo editingChanged;
        static DataGridView pressedGrid;
        static int pressedColumn;
        static int pressedRow;
        static CheckState pressedState;

        public static void Install()
        {
            if (installed)
            {
                return;
            }
            installed = true;
            shownValue = AccessTools.DeclaredMethod(typeof(DataGridViewCheckBoxCell), "GetCurrentValue");
            editingValue = AccessTools.DeclaredField(typeof(DataGridViewCheckBoxCell), "editingCellFormattedValue");
            editingChanged = AccessTools.DeclaredField(typeof(DataGridViewCheckBoxCell), "editingCellValueChanged");
            if (shownValue != null && editingValue != null && editingChanged != null)
            {
                Harmony harmony = new Harmony("GARLADOR.GridCheckBoxClick");
                harmony.Patch(AccessTools.DeclaredMethod(typeof(DataGridViewCheckBoxCell), "OnMouseDown"), prefix: new HarmonyMethod(typeof(GridCheckBoxClick), "BeforeMouseDown"));
                harmony.Patch(AccessTools.DeclaredMethod(typeof(DataGridViewCheckBoxCell), "OnContentClick"), prefix: new HarmonyMethod(typeof(GridCheckBoxClick), "BeforeContentClick"));
                harmony.Patch(AccessTools.DeclaredMethod(typeof(DataGridView), "SetCurrentCellAddressCore"), prefix: new HarmonyMethod(typeof(GridCheckBoxClick), "BeforeSetCurrentCell"));
            }
        }

        /// <summary>A press on the current cell's box begins no edit: its click begins one, as on the other cells.</summary>
        static void BeforeSetCurrentCell(DataGridView __instance, ref bool throughMouseClick)
        {
            throughMouseClick &= !(__instance.CurrentCell is DataGridViewCheckBoxCell);
        }

        /// <summary>Keeps what the box shows as the left button goes down on it.</summary>
        static void BeforeMouseDown(DataGridViewCheckBoxCell __instance, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pressedGrid = __instance.DataGridView;
                pressedColumn = e.ColumnIndex;
                pressedRow = e.RowIndex;
                pressedState = (CheckState)shownValue.Invoke(__instance, null);
            }
        }

        /// <summary>The click of that press switches the box from what it showed then.</summary>
        static void BeforeContentClick(DataGridViewCheckBoxCell __instance, DataGridViewCellEventArgs e)
        {
            if (!__instance.ReadOnly && pressedGrid == __instance.DataGridView && pressedColumn == e.ColumnIndex && pressedRow == e.RowIndex)
            {
                editingValue.SetValue(__instance, __instance.ThreeState ? (object)pressedState : pressedState == CheckState.Checked);
                editingChanged.SetValue(__instance, true);
            }
            pressedGrid = null;
        }
    }
}
