namespace GARLADOR.SureScript.Classes
{
    /// <summary>A date (yyyy-MM-dd) as the messages carry it.</summary>
    public class DateValue
    {
        public string Date;
    }
}
