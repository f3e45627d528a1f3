namespace GARLADOR.InterStore.Classes
{
    /// <summary>Body of an inter-store message: the EDIFACT interchange, Base64 encoded.</summary>
    public class MessageBody
    {
        public string EDIFACTMessage;
    }
}
