using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using HarmonyLib;

namespace GARLADOR
{
    /// <summary>
    /// A letter typed while a message box is up presses the box's button whose letter it is, or
    /// nothing, the way the .NET Framework's message box takes it. Mono's message box looks for
    /// its Ignore button on "i" in a place that is empty unless the box has one, and threw
    /// NullReferenceException out of the box's loop: the box stayed on the screen without working
    /// and the screen that showed it met the error (the Drug screen's "Invalid Drug name..!!"
    /// took the main window down with it). Here a button that is not there has no text. Does
    /// nothing where the message box has no such method (the Framework). Install once at start.
    /// </summary>
    public static class MessageBoxChar
    {
        static bool installed;

        public static void Install()
        {
            if (installed)
            {
                return;
            }
            installed = true;
            Type box = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
            MethodInfo typed = box == null ? null : AccessTools.DeclaredMethod(box, "ProcessDialogChar");
            if (typed != null)
            {
                new Harmony("GARLADOR.MessageBoxChar").Patch(typed, transpiler: new HarmonyMethod(typeof(MessageBoxChar), "TextOfAny"));
            }
        }

        /// <summary>Where the box reads a button's text, it reads it through TextOf.</summary>
        static IEnumerable<CodeInstruction> TextOfAny(IEnumerable<CodeInstruction> code)
        {
            MethodInfo text = AccessTools.PropertyGetter(typeof(Control), "Text");
            foreach (CodeInstruction instruction in code)
            {
                if (instruction.Calls(text))
                {
                    instruction.opcode = OpCodes.Call;
                    instruction.operand = AccessTools.Method(typeof(MessageBoxChar), "TextOf");
                }
                yield return instruction;
            }
        }

        static string TextOf(Control button)
        {
            return button == null ? null : button.Text;
        }
    }
}
