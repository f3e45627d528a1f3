/*
 * Appends time-stamped lines to a text log under the user's application data folder. WriteError
 * joins the class, method, message and full exception into one entry. TextLog writes it under a
 * lock and swallows any failure, so logging never throws to the caller.
 */
using System;
using System.IO;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Appends errors and notes to ErrorLog.txt in the program's folder under the user's
    /// application data.
    /// </summary>
    public static class Errorlog
    {
        static readonly object Gate = new object();

        public static string LogFile
        {
            get
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GARLADOR");
                // Runs on every access and does nothing when the folder already exists.
                Directory.CreateDirectory(dir);
                return Path.Combine(dir, "ErrorLog.txt");
            }
        }

        public static void WriteError(string className, string methodName, string message, Exception ex)
        {
            TextLog(className + "." + methodName + ": " + message + (ex == null ? "" : Environment.NewLine + ex));
        }

        public static void TextLog(string text)
        {
            try
            {
                lock (Gate)
                {
                    File.AppendAllText(LogFile, DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + " " + text + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
