using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using HarmonyLib;

namespace GARLADOR
{
    /// <summary>
    /// SendKeys sends its keys to the window that holds the keyboard focus, the way the .NET
    /// Framework's SendKeys puts them in the input of the active window, to be handled by the
    /// message loop like typed keys (through ProcessCmdKey first). Mono's SendKeys sends them to
    /// the window that a window manager has told it is active, and drops them when it knows of
    /// none (on an X display without a window manager, such as Xvfb): the Shift+A or Shift+T
    /// that the Prescriber screen's Load queues, to be swallowed by its ProcessCmdKey, never came,
    /// and the user's own first Shift+A or Shift+T was swallowed in its place. Here, when Mono
    /// knows no active window, the form holding the focus is taken. Does nothing where SendKeys
    /// has no such method (the Framework). Install once at start.
    /// </summary>
    public static class SendKeysToFocus
    {
        static bool installed;

        public static void Install()
        {
            if (installed)
            {
                return;
            }
            installed = true;
            MethodInfo send = typeof(SendKeys).GetMethod("SendInput", BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null);
            Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            if (send != null && xplat != null && AccessTools.Method(xplat, "GetActive") != null)
            {
                new Harmony("GARLADOR.SendKeysToFocus").Patch(send, transpiler: new HarmonyMethod(typeof(SendKeysToFocus), "OrFocused"));
            }
        }

        /// <summary>Where SendKeys asks for the active window, none known gives the form holding the focus.</summary>
        static IEnumerable<CodeInstruction> OrFocused(IEnumerable<CodeInstruction> code)
        {
            MethodInfo active = AccessTools.Method(typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI"), "GetActive");
            foreach (CodeInstruction instruction in code)
            {
                yield return instruction;
                if (instruction.Calls(active))
                {
                    yield return new CodeInstruction(OpCodes.Call, AccessTools.Method(typeof(SendKeysToFocus), "Focused"));
                }
            }
        }

        static IntPtr Focused(IntPtr active)
        {
            if (active == IntPtr.Zero)
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.TopLevel && form.ContainsFocus)
                    {
                        return form.Handle;
                    }
                }
            }
            return active;
        }
    }
}
