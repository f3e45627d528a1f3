// Stand-in for the mail (SMTP) server: keeps each mail as an .eml file in the folder.
using System;
using System.Buffers;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using SmtpServer;
using SmtpServer.Protocol;
using SmtpServer.Storage;

namespace MailServerStandIn
{
    public class FolderMessageStore : MessageStore
    {
        private readonly string folder;
        private int count;

        public FolderMessageStore(string folder)
        {
            this.folder = folder;
        }

        public override async Task<SmtpResponse> SaveAsync(ISessionContext context, IMessageTransaction transaction, ReadOnlySequence<byte> buffer, CancellationToken cancellationToken)
        {
            int n = Interlocked.Increment(ref count);
            string file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + n.ToString("D4") + ".eml");
            using (FileStream stream = File.Create(file))
            {
                foreach (ReadOnlyMemory<byte> part in buffer)
                {
                    await stream.WriteAsync(part, cancellationToken);
                }
            }
            Console.WriteLine("mail from " + transaction.From.User + "@" + transaction.From.Host + " kept as " + file);
            // Every message is stored and answered with SmtpResponse.Ok; nothing is relayed or
            // delivered onward as a real mail server would.
            return SmtpResponse.Ok;
        }
    }
}
