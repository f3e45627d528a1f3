using System;
using System.Diagnostics;
using System.IO;
using HarmonyLib;

namespace GARLADOR
{
    /// <summary>
    /// Lets the screens' Windows paths (c:\iMedicare, C:\NetRx\file.csv, a backslash folder of the
    /// settings) name the same folder whichever file call is given them, as on Windows. Under Mono
    /// on Linux, file streams and FileInfo/DirectoryInfo take a backslash as a folder separator,
    /// but Directory.Exists, Directory.CreateDirectory, Directory.GetFiles, File.Exists and the
    /// program a process starts (winscp.com in the folder of a setting) take it as part of a name,
    /// so a folder made by one is not found by the other. These get the backslashes as separators
    /// too. Install once at start.
    /// </summary>
    public static class WindowsPaths
    {
        static bool installed;

        public static void Install()
        {
            if (installed || Path.DirectorySeparatorChar == '\\')
            {
                return;
            }
            installed = true;
            Harmony harmony = new Harmony("GARLADOR.WindowsPaths");
            HarmonyMethod separators = new HarmonyMethod(typeof(WindowsPaths), "Separators");
            harmony.Patch(AccessTools.Method(typeof(Directory), "Exists", new Type[] { typeof(string) }), prefix: separators);
            harmony.Patch(AccessTools.Method(typeof(Directory), "CreateDirectory", new Type[] { typeof(string) }), prefix: separators);
            harmony.Patch(AccessTools.Method(typeof(Directory), "GetFiles", new Type[] { typeof(string) }), prefix: separators);
            harmony.Patch(AccessTools.Method(typeof(Directory), "GetFiles", new Type[] { typeof(string), typeof(string) }), prefix: separators);
            harmony.Patch(AccessTools.Method(typeof(File), "Exists", new Type[] { typeof(string) }), prefix: separators);
            harmony.Patch(AccessTools.PropertySetter(typeof(ProcessStartInfo), "FileName"), prefix: separators);
        }

        static void Separators(ref string __0)
        {
            if (__0 != null)
            {
                __0 = __0.Replace('\\', '/');
            }
        }
    }
}
