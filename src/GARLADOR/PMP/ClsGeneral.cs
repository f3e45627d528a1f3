using System;

namespace GARLADOR.PMP
{
    /// <summary>
    /// Helpers of the prescription monitoring (PDMP) screens: the notice mail that a report was
    /// sent. The screens make it with the program's connection string, which the mail does not need.
    /// </summary>
    public class ClsGeneral
    {
        public ClsGeneral(string connectionString)
        {
        }

        #region Mail

        /// <summary>
        /// Sends the mail through the SMTP server given (the settings of RX_Miscellaneous); false,
        /// with the reason logged, when it could not be sent.
        /// </summary>
        public bool SendMail(string To, string From, string Subject, string BCC, string CC, string Body, bool IsBodyHtml,
            string Password, string SMTPServer, string SMTPPort, string EnableSsl, string[] Attachments)
        {
            try
            {
                return GARLADOR.ClsGeneral.SendMyMail(To, From, Subject, BCC, CC, Body, IsBodyHtml, Password, SMTPServer, SMTPPort, EnableSsl, Attachments);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.PMP.ClsGeneral", "SendMail", ex.Message, ex);
                return false;
            }
        }

        #endregion
    }
}
