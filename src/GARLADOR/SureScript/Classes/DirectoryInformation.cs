namespace GARLADOR.SureScript.Classes
{
    /// <summary>A directory entry: portal and account, service level, the time it is active (UTC) and the specialty.</summary>
    public class DirectoryInformation
    {
        public string PortalID;
        public string AccountID;
        public string ServiceLevel;
        public string ActiveStartTime;
        public string ActiveEndTime;
        public string BackupPortalID;
        public string SpecialtyID;
    }
}
