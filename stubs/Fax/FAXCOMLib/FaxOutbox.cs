// Stand-in for the Windows fax service (FAXCOMLib): its outbox. Every fax sent is kept in the
// folder named by the appSettings key FaxOutboxFolder (default: FaxOutbox in the user's
// application data folder) as a copy of the document, "<JobId>_<file name>", beside a text file
// "<JobId>.txt" that holds the recipient, the fax number and the job's status.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;

namespace FAXCOMLib
{
    internal static class FaxOutbox
    {
        public const string SentStatus = "Sent";

        public static string Folder
        {
            get
            {
                string folder = ConfigurationManager.AppSettings["FaxOutboxFolder"];
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FaxOutbox");
                }
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        /// <summary>Writes the fax into the outbox and returns its job ID.</summary>
        public static int Submit(string server, FaxDoc fax)
        {
            if (!File.Exists(fax.FileName))
            {
                throw new FileNotFoundException("The fax document was not found: " + fax.FileName, fax.FileName);
            }
            string folder = Folder;
            int jobId = Jobs().Select(j => j.JobId).DefaultIfEmpty(0).Max() + 1;
            string ticket;
            // The ticket file is created exclusively, so two senders never share a job ID.
            while (true)
            {
                ticket = Path.Combine(folder, jobId.ToString(CultureInfo.InvariantCulture) + ".txt");
                try
                {
                    using (new FileStream(ticket, FileMode.CreateNew))
                    {
                    }
                    break;
                }
                catch (IOException)
                {
                    if (!File.Exists(ticket)) throw;
                    jobId++;
                }
            }
            // the file name also after a backslash, as the callers join Windows paths
            string copy = jobId.ToString(CultureInfo.InvariantCulture) + "_" + Path.GetFileName(fax.FileName.Replace('\\', '/'));
            File.Copy(fax.FileName, Path.Combine(folder, copy), true);
            File.WriteAllLines(ticket, new[]
            {
                "JobId: " + jobId.ToString(CultureInfo.InvariantCulture),
                "Server: " + server,
                "DisplayName: " + fax.DisplayName,
                "RecipientName: " + fax.RecipientName,
                "FaxNumber: " + fax.FaxNumber,
                "Tsid: " + fax.Tsid,
                "Document: " + copy,
                "Submitted: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                "Status: " + SentStatus
            });
            return jobId;
        }

        /// <summary>The jobs in the outbox, oldest first.</summary>
        public static List<FaxJob> Jobs()
        {
            List<FaxJob> jobs = new List<FaxJob>();
            foreach (string ticket in Directory.GetFiles(Folder, "*.txt"))
            {
                int jobId;
                if (int.TryParse(Path.GetFileNameWithoutExtension(ticket), NumberStyles.Integer, CultureInfo.InvariantCulture, out jobId))
                {
                    jobs.Add(new FaxJob(jobId));
                }
            }
            return jobs.OrderBy(j => j.JobId).ToList();
        }
    }
}
