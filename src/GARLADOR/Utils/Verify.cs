namespace GARLADOR.Utils
{
    /// <summary>Verification step of a screen (holds no data of its own).</summary>
    public class Verify
    {
    }
}
