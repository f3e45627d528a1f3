// Stand-in for the Windows fax service (FAXCOMLib): the connection to a fax server. The server
// is this machine's outbox, whatever server name is given.
using System;

namespace FAXCOMLib
{
    public class FaxServerClass
    {
        private string server;

        public void Connect(string ServerName)
        {
            server = string.IsNullOrEmpty(ServerName) ? Environment.MachineName : ServerName;
        }

        public void Disconnect()
        {
            server = null;
        }

        /// <summary>A new fax of the file FileName, to be sent through this server (a FaxDoc).</summary>
        public object CreateDocument(string FileName)
        {
            return new FaxDoc(this, FileName);
        }

        /// <summary>The server's fax jobs (a FaxJobs), numbered from 1, oldest first.</summary>
        public object GetJobs()
        {
            RequireConnection();
            return new FaxJobs(FaxOutbox.Jobs());
        }

        internal string Server
        {
            get
            {
                RequireConnection();
                return server;
            }
        }

        private void RequireConnection()
        {
            if (server == null)
            {
                throw new InvalidOperationException("The fax server is not connected.");
            }
        }
    }
}
