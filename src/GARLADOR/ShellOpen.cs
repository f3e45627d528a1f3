using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using HarmonyLib;

namespace GARLADOR
{
    /// <summary>
    /// A name started through the shell (Process.Start of a web address, document or folder) is
    /// opened by the desktop's opener, xdg-open, the way the .NET Framework hands it to the
    /// Windows shell. Mono threw Win32Exception "Cannot find the specified file" for any name that
    /// is not a program, and Home > NPI LookUp, whose click does not catch it, ended the session.
    /// Here a name that is no program (no file with leave to run, as named or, without a folder,
    /// on PATH) goes to xdg-open; programs start as before. Does nothing where Process has no
    /// such method (the Framework). Install once at start.
    /// </summary>
    public static class ShellOpen
    {
        static bool installed;

        [DllImport("libc")]
        static extern int access(string path, int mode);

        public static void Install()
        {
            if (installed)
            {
                return;
            }
            installed = true;
            MethodInfo shell = AccessTools.DeclaredMethod(typeof(Process), "StartWithShellExecuteEx");
            if (shell != null && AccessTools.DeclaredMethod(typeof(Process), "ShellExecuteEx_internal") != null)
            {
                new Harmony("GARLADOR.ShellOpen").Patch(shell, prefix: new HarmonyMethod(typeof(ShellOpen), "Open"));
            }
        }

        /// <summary>A name that is no program is started as xdg-open's argument instead.</summary>
        static bool Open(Process __instance, ProcessStartInfo startInfo, ref bool __result)
        {
            string name = startInfo.FileName;
            List<string> files = new List<string> { name };
            if (name.IndexOf('/') < 0)
            {
                foreach (string folder in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(':'))
                {
                    files.Add(Path.Combine(folder, name));
                }
            }
            if (files.Exists(file => File.Exists(file) && access(file, 1) == 0))
            {
                return true;
            }
            ProcessStartInfo opener = new ProcessStartInfo("xdg-open", "\"" + name + "\"") { UseShellExecute = false, WorkingDirectory = startInfo.WorkingDirectory };
            __result = AccessTools.MethodDelegate<Func<Process, ProcessStartInfo, bool>>(AccessTools.DeclaredMethod(typeof(Process), "StartWithCreateProcess"))(__instance, opener);
            return false;
        }
    }
}
