namespace GARLADOR.SureScript.Classes
{
    /// <summary>Header of a SCRIPT message: receiver and sender (NCPDP ID of a pharmacy, SPI of a prescriber), message ID, the message answered and the time sent (UTC).</summary>
    public class Header
    {
        public string To;
        public string From;
        public string MessageID;
        public string RelatesToMessageID;
        public string SentTime;
    }
}
