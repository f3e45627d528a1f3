namespace GARLADOR.BLL
{
    /// <summary>One DUR (drug utilization review) entry of an Rx, as the DUR screen fills it in.</summary>
    public class Rxdurcode
    {
        public string RxID = "";
        public string Status = "1";
        public string CreatedDate = "";
        public string Reason_For_Service_Code = "";
        public string Reason_For_Profession_Code = "";
        public string Result_For_Service_Code = "";
        public string Level_Of_Effort = "";
        public string CoAgent_Id_Qualifier = "";
        public string CoAgebt_Id = "";
        public string Originally_Prescribed_Qty = "";
    }
}
