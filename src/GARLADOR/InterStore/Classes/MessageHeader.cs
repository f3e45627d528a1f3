namespace GARLADOR.InterStore.Classes
{
    /// <summary>Header of an inter-store message.</summary>
    public class MessageHeader
    {
        public string MessageID;
        public string SentTime;
    }
}
