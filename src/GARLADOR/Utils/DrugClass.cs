namespace GARLADOR.Utils
{
    /// <summary>rx_drug.Control_Class: 0 not controlled, else the schedule.</summary>
    public enum DrugClass
    {
        Regular = 0,
        C1 = 1,
        C2 = 2,
        C3 = 3,
        C4 = 4,
        C5 = 5,
        C6 = 6
    }
}
