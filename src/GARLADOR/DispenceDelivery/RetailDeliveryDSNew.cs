using System.Data;

namespace GARLADOR.DispenceDelivery
{
    /// <summary>
    /// Data of the retail delivery sheet grouped by patient (RetailDeliveryNew): the deliveries and the pharmacy heading.
    /// </summary>
    public class RetailDeliveryDSNew : DataSet
    {
        public RetailDeliveryDSNew()
        {
            DataSetName = "RetailDeliveryDSNew";
            DataTable table1 = Tables.Add("rptV_PatientDeliveryInfo");
            table1.Columns.Add("RxPrintId", typeof(string));
            table1.Columns.Add("PatientId", typeof(long));
            table1.Columns.Add("Fill_Date", typeof(string));
            DataTable table2 = Tables.Add("RX_Pharmacy");
            table2.Columns.Add("Name", typeof(string));
            table2.Columns.Add("Address", typeof(string));
            table2.Columns.Add("City", typeof(string));
        }
    }
}
