namespace GARLADOR.Utils
{
    /// <summary>
    /// rx_drug.Control_Class: 1 not controlled (Regular), 2 to 7 the schedules C1 to C6 (as the
    /// labels and the narcotic inventory read it); 0 none chosen yet, the first item of the drug
    /// screens' class list, which they refuse.
    /// </summary>
    public enum DrugClass
    {
        Select = 0,
        Regular = 1,
        C1 = 2,
        C2 = 3,
        C3 = 4,
        C4 = 5,
        C5 = 6,
        C6 = 7
    }
}
