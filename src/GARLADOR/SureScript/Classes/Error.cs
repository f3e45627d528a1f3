namespace GARLADOR.SureScript.Classes
{
    /// <summary>Error message: the network or the receiver could not take the message (code, description code and text).</summary>
    public class Error
    {
        public string Code;
        public string DescriptionCode;
        public string Description;
    }
}
