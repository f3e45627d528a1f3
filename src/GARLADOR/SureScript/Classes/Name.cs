/*
 * Carries a prescriber's or patient's last and first name in SCRIPT messages.
 */
namespace GARLADOR.SureScript.Classes
{
    /// <summary>A person's name.</summary>
    public class Name
    {
        public string LastName;
        public string FirstName;
    }
}
