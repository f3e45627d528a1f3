namespace GARLADOR.SureScript.Classes
{
    /// <summary>Status message: the network took the message (code 000 accepted, 010 delivered).</summary>
    public class Status
    {
        public string Code;
        public string DescriptionCode;
        public string Description;
    }
}
