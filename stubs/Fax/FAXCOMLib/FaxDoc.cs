// Stand-in for the Windows fax service (FAXCOMLib): a fax to send.
namespace FAXCOMLib
{
    public class FaxDoc
    {
        private readonly FaxServerClass server;

        internal FaxDoc(FaxServerClass server, string fileName)
        {
            this.server = server;
            FileName = fileName;
        }

        public string FileName { get; set; }

        public string DisplayName { get; set; }

        public string RecipientName { get; set; }

        public string FaxNumber { get; set; }

        public string Tsid { get; set; }

        /// <summary>Sends the fax (into the outbox) and returns its job ID.</summary>
        public int Send()
        {
            return FaxOutbox.Submit(server.Server, this);
        }
    }
}
