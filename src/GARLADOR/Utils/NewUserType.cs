namespace GARLADOR.Utils
{
    /// <summary>rx_user.UserType: 0 administrator, 1 technician, 2 pharmacist.</summary>
    public enum NewUserType
    {
        ADMIN = 0,
        TECH = 1,
        RPH = 2
    }
}
