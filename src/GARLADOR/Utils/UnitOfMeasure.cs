namespace GARLADOR.Utils
{
    /// <summary>NCPDP units of measure of a drug.</summary>
    public enum UnitOfMeasure
    {
        EA,
        GM,
        ML
    }
}
