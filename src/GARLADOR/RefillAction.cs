namespace GARLADOR
{
    /// <summary>
    /// One Rx that a screen hands to the Rx screen (ProcessRx.ArrRxIDs): how to open it and where it
    /// comes from.
    /// </summary>
    public class RefillAction
    {
        /// <summary>"1" a new Rx, "2" edit, "3" a new Rx from this one, "4" a refill.</summary>
        public string OpenMode = "";
        public string RxRecordIDForEdit = "";
        /// <summary>"1" when the refill was asked for on an Rx on hold.</summary>
        public string IsRefillClicked = "0";

        /// <summary>A deleted Rx to restore: its 'Rx Deleted' history entry.</summary>
        public bool RestoreDeletedRx = false;
        public string RxHistoryID = "";

        /// <summary>An Rx entered from a received fax, and that fax.</summary>
        public bool IsSourceFax = false;
        public string FaxFileName = "";
        public string FaxFilePath = "";
        public string FaxRecordID = "";
    }
}
