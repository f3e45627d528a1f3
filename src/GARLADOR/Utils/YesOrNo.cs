namespace GARLADOR.Utils
{
    /// <summary>
    /// A yes/no flag as the tables keep it: 0 is No, 1 is Yes (IsPRN, Active_Presciber).
    /// </summary>
    public enum YesOrNo
    {
        No = 0,
        Yes = 1
    }
}
