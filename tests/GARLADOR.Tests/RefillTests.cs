using System;
using System.Data;
using System.Data.SqlClient;
using GARLADOR.BLL;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>Refills of a prescription and the queue reports that list the fills.</summary>
    [Collection("Database")]
    public class RefillTests
    {
        static int Scalar(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            }
            return Convert.ToInt32(DB.GetData(cmd).Rows[0][0]);
        }

        /// <summary>
        /// A patient with one prescription as the Rx screen saves it (its first fill, its profile row
        /// and its other values): quantity 30, refills as given, on the patient's plan or cash.
        /// </summary>
        static int NewRx(string patient, int refills, bool onPlan, DateTime fillDate)
        {
            int patientId = Scalar("insert into rx_patient (PName, Status) values (@N, 1); select convert(int, scope_identity())", "@N", patient);
            int drugId = Scalar("insert into rx_drug (Drug_Name, NDC_ProductID, Status) values ('AMOXICILLIN 500MG CAP', '00093310905', 1); select convert(int, scope_identity())");
            int prescriberId = Scalar("insert into rx_prescriber (PrescriberName, Status) values ('SMITH, JOHN', 1); select convert(int, scope_identity())");
            int planId = 0;
            if (onPlan)
            {
                int insuranceId = Scalar("insert into rx_insurance (PlanCode, Status) values ('BCBS', 1); select convert(int, scope_identity())");
                planId = Scalar("insert into RX_InsurancePlan (PatientID, Plan_ID, CardID, Status) values (@P, @I, 'C1', 1); select convert(int, scope_identity())",
                    "@P", patientId, "@I", insuranceId);
            }
            int group = Scalar("select isnull(max(convert(int, rxgroupid)), 0) + 1 from rx_process");
            int rxId = Scalar("insert into rx_process (patientid, drugid, prescriberid, InsurancePlanID, Written_Date, fill_date, due_date, Refill_Exp_Date, days, " +
                "Orderedqty, QtyFilled, Refills, Refills_Display, qtyrem, RxTotal, Copay, AcqCost, rxstatus, Dispense_Status, status, pendingstatus, rxgroupid, RxPrintID, RxSearchID) " +
                "values (@P, @D, @R, @Plan, @F, @F, dateadd(day, 30, @F), dateadd(year, 1, @F), 30, 30, 30, @Ref, @Ref, 30 * @Ref, 12, 3, 6, @S, 1, 1, 0, @G, @G + '-0', @G + '0'); " +
                "select convert(int, scope_identity())", "@P", patientId, "@D", drugId, "@R", prescriberId, "@Plan", planId, "@F", fillDate.Date, "@Ref", refills,
                "@S", onPlan ? 7 : 5, "@G", group.ToString());
            Scalar("update rx_process set rxid = @ID, parentrxid = @ID where recordid = @ID; " +
                "insert into rx_patientprofile (patientid, rxid, ParentRxProfileID, rxgroupid, refills_display) values (@P, @ID, @ID, @G, @Ref); " +
                "insert into rx_rxother (rxid, RXcontrolClass, SigCode) values (@ID, 1, '1T'); select 1", "@ID", rxId, "@P", patientId, "@G", group.ToString(), "@Ref", refills);
            return rxId;
        }

        /// <summary>The quick refill of the refill screen: the next refill's quantity and refills, then the refill itself.</summary>
        static int Refill(int rxId)
        {
            DataTable calc = DB.GetData("RXP_RefillCalculate", "@ParentRxID", rxId.ToString());
            DataTable dt = DB.AutoRefillProcess(rxId.ToString(), calc.Rows[0]["RefillReM"].ToString(), calc.Rows[0]["qtyReM"].ToString().Replace(".00", ""),
                "123456789012", "u1", "1", "admin", 1, "0", 0, DateTime.Now.Date, "1");
            return Convert.ToInt32(dt.Rows[0][0]);
        }

        [Fact]
        public void RefillsAreUsedUpAndNoneIsMadeWhenNoQuantityRemains()
        {
            int rxId = NewRx("REFILL, ONE", 1, true, DateTime.Today.AddDays(-40));

            int refillId = Refill(rxId);

            Assert.NotEqual(0, refillId);
            DataTable fill = DB.GetData(new SqlCommand("select RxPrintID, parentrxid, Refills_Display, QtyFilled, rxstatus from rx_process where recordid = " + refillId));
            Assert.EndsWith("-1", fill.Rows[0]["RxPrintID"].ToString());
            Assert.Equal(rxId, Convert.ToInt32(fill.Rows[0]["parentrxid"]));
            Assert.Equal(0m, Convert.ToDecimal(fill.Rows[0]["Refills_Display"]));
            Assert.Equal(7, Convert.ToInt32(fill.Rows[0]["rxstatus"]));
            Assert.Equal(refillId, Scalar("select rxid from rx_patientprofile where ParentRxProfileID = " + rxId));
            Assert.Equal(1, Scalar("select count(*) from TransmissionLog where RxID = " + refillId + " and Status = 1"));
            Assert.Equal(0m, Convert.ToDecimal(DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", rxId.ToString()).Rows[0]["TotalQTYRem"]));

            Assert.Equal(0, Refill(rxId));
            Assert.Equal(2, Scalar("select count(*) from rx_process where parentrxid = " + rxId));
        }

        [Fact]
        public void AllRxQueueListsTheFillsOfItsFilterAndNoneOfAnother()
        {
            int rxId = NewRx("QUEUE, CASH", 2, false, DateTime.Today.AddDays(-3));
            Reports reports = new Reports();

            DataTable rows = reports.AllRxReport("", DateTime.Today.AddDays(-3), DateTime.Today, "5").Tables[0];
            DataTable none = reports.AllRxReport("", DateTime.Today.AddDays(-3), DateTime.Today, "6").Tables[0];

            DataRow[] mine = rows.Select("Recordid = " + rxId);
            Assert.Single(mine);
            Assert.Equal("QUEUE, CASH", mine[0]["Patient"]);
            Assert.Equal("CASH", mine[0]["Ins Plan"]);
            Assert.Empty(none.Select("Recordid = " + rxId));
        }
    }
}
