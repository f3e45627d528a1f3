namespace GARLADOR.Utils
{
    /// <summary>Outcome texts returned by the BLL classes (compared by name).</summary>
    public enum Result
    {
        Success, success, SUCCESS, Sucess, Failed, DUPLICATE, True, Invalid, No_Record, Transaction_successful, Operation_Successfull
    }
}
