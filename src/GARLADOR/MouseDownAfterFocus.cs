using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using HarmonyLib;

namespace GARLADOR
{
    /// <summary>
    /// Drops a press of the left mouse button whose button went up while the control pressed took
    /// the focus (a message box shown by the Leave of the control left took the release), the way
    /// the .NET Framework drops it: no mouse capture, no MouseDown. Mono's controls capture the
    /// mouse after such a press all the same, and as the release is gone every later click,
    /// wherever it is, goes to that control: it takes the focus again, the same Leave shows its
    /// message again, and so on (the Drug screen's "Invalid Drug name..!!" on each click). Does
    /// nothing where the control has no such method (the Framework). Install once at start.
    /// </summary>
    public static class MouseDownAfterFocus
    {
        static bool installed;

        public static void Install()
        {
            if (installed)
            {
                return;
            }
            installed = true;
            MethodInfo down = typeof(Control).GetMethod("WmLButtonDown", BindingFlags.NonPublic | BindingFlags.Instance);
            if (down != null)
            {
                new Harmony("GARLADOR.MouseDownAfterFocus").Patch(down, transpiler: new HarmonyMethod(typeof(MouseDownAfterFocus), "AlsoReleased"));
            }
        }

        /// <summary>Where the press asks whether taking the focus failed, a button gone up counts as failed.</summary>
        static IEnumerable<CodeInstruction> AlsoReleased(IEnumerable<CodeInstruction> code)
        {
            MethodInfo failed = AccessTools.PropertyGetter(typeof(Control), "ValidationFailed");
            foreach (CodeInstruction instruction in code)
            {
                yield return instruction;
                if (instruction.Calls(failed))
                {
                    yield return new CodeInstruction(OpCodes.Call, AccessTools.Method(typeof(MouseDownAfterFocus), "Dropped"));
                }
            }
        }

        static bool Dropped(bool validationFailed)
        {
            return validationFailed || (Control.MouseButtons & MouseButtons.Left) == 0;
        }
    }
}
