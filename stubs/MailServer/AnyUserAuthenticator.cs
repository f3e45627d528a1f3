// Stand-in for the mail (SMTP) server: takes the sign-in of any user the program sends.
using System.Threading;
using System.Threading.Tasks;
using SmtpServer;
using SmtpServer.Authentication;

namespace MailServerStandIn
{
    public class AnyUserAuthenticator : UserAuthenticator
    {
        public override Task<bool> AuthenticateAsync(ISessionContext context, string user, string password, CancellationToken cancellationToken)
        {
            return Task.FromResult(true);
        }
    }
}
