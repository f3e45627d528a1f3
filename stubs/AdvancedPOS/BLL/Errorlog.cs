// Stand-in for the point-of-sale program's business library (AdvancedPOS.BLL, outside code): its
// error log, a text file ErrorLog.txt in the folder AdvancedPOS of the user's application data.
using System;
using System.Globalization;
using System.IO;

namespace AdvancedPOS.BLL
{
    public static class Errorlog
    {
        private static readonly object Gate = new object();

        public static void WriteError(string className, string methodName, string message, Exception ex)
        {
            try
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AdvancedPOS");
                Directory.CreateDirectory(folder);
                string entry = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "\t" + className + "\t"
                    + methodName + "\t" + message + "\t" + (ex == null ? "" : ex.ToString().Replace(Environment.NewLine, " | ")) + Environment.NewLine;
                lock (Gate)
                {
                    File.AppendAllText(Path.Combine(folder, "ErrorLog.txt"), entry);
                }
            }
            catch (IOException)
            {
                // An error log that cannot be written must not stop the caller's work.
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
