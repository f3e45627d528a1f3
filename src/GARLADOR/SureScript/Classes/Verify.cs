namespace GARLADOR.SureScript.Classes
{
    /// <summary>Verify message: the receiver confirms a message it was asked to confirm.</summary>
    public class Verify
    {
        public string VerifyStatus;
    }
}
