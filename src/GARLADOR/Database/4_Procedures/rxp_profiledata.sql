-- A page (21 rows, @PageNo from 1) of a patient's profile: the last fill of each of the patient's
-- Rxs other than deleted ones, in the profile's order (@orderby: by fill date, by drug, or the
-- active or inactive first; each then by fill date and Rx#, the last first).
CREATE PROCEDURE dbo.rxp_profiledata
    @PatientID int,
    @PageNo int,
    @orderby varchar(200)
AS
BEGIN
    SELECT x.* FROM (
        SELECT ROW_NUMBER() OVER (ORDER BY
                CASE WHEN @orderby LIKE 'D.drug_name%' THEN D.Drug_Name ELSE '' END,
                CASE WHEN @orderby LIKE 'R.Status DESC%' THEN ISNULL(R.status, 1) ELSE 0 END DESC,
                CASE WHEN @orderby LIKE 'R.Status asc%' THEN ISNULL(R.status, 1) ELSE 0 END,
                R.fill_date DESC, CONVERT(bigint, P.rxgroupid) DESC) AS SNo,
            CONVERT(bit, 0) AS [select], R.recordid AS RecordId, R.recordid AS Rxid, R.parentrxid AS parentrxid, R.RxPrintID AS RxPrintID,
            CONVERT(varchar(10), R.fill_date, 101) AS FillDate, pat.PName AS patient, D.Drug_Name AS DrugName, R.drugid AS DrugID,
            pr.PrescriberName AS Prescriber, R.prescriberid AS PrescriberId, CONVERT(decimal(18,2), ISNULL(R.QtyFilled, 0)) AS Qty,
            CONVERT(decimal(18,2), ISNULL(R.qtyrem, 0)) AS REM, R.days AS Days, CONVERT(int, ISNULL(R.Refills_Display, 0)) AS Ref,
            ISNULL(ins.PlanCode, 'CASH') AS [Plan], CONVERT(decimal(18,2), ISNULL(R.RxTotal, 0)) AS Total, CONVERT(decimal(18,2), ISNULL(R.Copay, 0)) AS PatPaid,
            CONVERT(decimal(18,2), CONVERT(money, CASE WHEN ISNUMERIC(R.ApprovedByIns) = 1 THEN R.ApprovedByIns ELSE '0' END)) AS InsPaid,
            ISNULL(s.ShortDesc, '') AS RxS, ISNULL(ds.ShortDesc, '') AS Dis, R.Dispense_Status AS Dispense_Status, R.rxstatus AS Rxstatus,
            CONVERT(varchar(20), ISNULL(R.status, 1)) AS Status,
            CASE WHEN ISNULL(R.PrintonMar, 0) = 1 THEN 'Y' ELSE 'N' END AS MAR, CASE WHEN ISNULL(R.IsPRN, 0) = 1 THEN 'Y' ELSE 'N' END AS PRN,
            CASE WHEN ISNULL(R.AutoRefill, 0) = 1 THEN 'Y' ELSE 'N' END AS AutoRef, ISNULL(R.pendingstatus, 0) AS pendingstatus,
            ISNULL(R.Reason, '') AS reason, ISNULL(R.Remarks, '') AS HoldRemarks, ISNULL(pr.IsSureScript, 0) AS IsSureScript,
            CONVERT(varchar(10), R.CreatedDate, 101) AS CreatedDate, CASE WHEN ISNULL(R.qtyrem, 0) > 0 THEN 1 ELSE 0 END AS Isqtyrem,
            ISNULL(o.RXcontrolClass, 0) AS rxcontrolclass, ISNULL(R.IsOtherTime, 0) AS IsOtherTime
        FROM rx_patientprofile P
        INNER JOIN rx_process R ON R.recordid = P.rxid
        LEFT JOIN rx_patient pat ON pat.recordid = R.patientid
        LEFT JOIN rx_drug D ON D.recordid = R.drugid
        LEFT JOIN rx_prescriber pr ON pr.recordid = R.prescriberid
        LEFT JOIN RX_InsurancePlan ip ON ip.recordid = R.InsurancePlanID
        LEFT JOIN rx_insurance ins ON ins.recordid = ip.Plan_ID
        LEFT JOIN mrxstatus s ON s.ID = R.rxstatus
        LEFT JOIN mrxdeliverystatus ds ON ds.ID = R.Dispense_Status
        LEFT JOIN rx_rxother o ON o.rxid = R.recordid
        WHERE P.patientid = @PatientID AND ISNULL(R.status, 1) <> 2
    ) x
    WHERE SNo > (@PageNo - 1) * 21 AND SNo <= @PageNo * 21
    ORDER BY SNo
END
