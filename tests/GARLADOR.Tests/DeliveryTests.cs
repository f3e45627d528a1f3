using System;
using System.Data;
using System.Data.SqlClient;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>Delivery of prescriptions: the Delivery Log's scan of an Rx#.</summary>
    [Collection("Database")]
    public class DeliveryTests : MessageCapture
    {
        static DataTable Rows(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            return DB.GetData(cmd);
        }

        /// <summary>
        /// An Rx# scanned in the Delivery Log while the fill is with the carrier goes out for
        /// delivery, with the pharmacy's settings as a new database has them.
        /// </summary>
        [Fact]
        public void ScannedRxWithTheCarrierGoesOutForDelivery()
        {
            GlobalVariables.CurrentDate = DateTime.Now.Date;
            string patient = Rows("insert into rx_patient (PName, DOB, status) values ('CARRIER, CAL', '04/04/1940', 1); select convert(int, scope_identity()) as 'ID'").Rows[0]["ID"].ToString();
            string rx = Rows("insert into rx_process (patientid, drugid, RxPrintID, fill_date, rxstatus, Dispense_Status, status) values (@P, 0, '770011-0', getdate(), 5, 2, 1); select convert(int, scope_identity()) as 'ID'",
                "@P", int.Parse(patient)).Rows[0]["ID"].ToString();
            using (GARLADOR.DispenceDelivery.DeliveryLog form = new GARLADOR.DispenceDelivery.DeliveryLog())
            {
                form.Show();
                form.txtRx.Text = "770011-0";
                Click(form, "btnSearch_Click");
            }
            Assert.Empty(Messages);
            Assert.Equal("9", Rows("select Dispense_Status from rx_process where recordid = @ID", "@ID", int.Parse(rx)).Rows[0][0].ToString());
        }
    }
}
