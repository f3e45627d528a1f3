namespace GARLADOR.Utils
{
    /// <summary>Record status codes of the tables: 0 inactive, 1 active, 2 deleted.</summary>
    public enum Status
    {
        InActive = 0,
        New = 0,
        Active = 1,
        Activate = 1,
        ACTIVE = 1,
        Yes = 1,
        Deleted = 2,
        Delete = 2
    }
}
