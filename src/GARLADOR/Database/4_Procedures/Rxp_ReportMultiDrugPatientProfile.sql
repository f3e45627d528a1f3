-- The printed refill request of several fills (their record ids as a comma list), a row of
-- rxv_ProfileReport each with the drug's control class and the prescriber the request goes to, in
-- the order asked for (Drug_Name,
-- Fill_Date, PrescriberName or due date; else by patient and Rx#). An empty list gives the columns only.
CREATE PROCEDURE dbo.Rxp_ReportMultiDrugPatientProfile
    @RxID varchar(max),
    @OrderBy varchar(50) = ''
AS
BEGIN
    SELECT r.*, CONVERT(varchar(10), ISNULL(d.Control_Class, 1)) AS control_class, p.due_date AS due_date,
        p.prescriberid AS PrescriberId, pr.Address AS PrAddress, pr.City AS PrCity, pr.Office_Phone AS Office_Phone,
        pr.Fax_Phone AS Fax_Phone, pr.DEA_Number AS PrDEA, pr.NPI AS PrNPI
    FROM rxv_ProfileReport r
    INNER JOIN rx_process p ON p.recordid = r.RecordID
    LEFT JOIN rx_drug d ON d.recordid = p.drugid
    LEFT JOIN rx_prescriber pr ON pr.recordid = p.prescriberid
    WHERE CHARINDEX(',' + CONVERT(varchar(20), r.RecordID) + ',', ',' + REPLACE(ISNULL(@RxID, ''), ' ', '') + ',') > 0
    ORDER BY CASE WHEN @OrderBy = 'Drug_Name' THEN r.Drug_Name WHEN @OrderBy = 'PrescriberName' THEN r.PrescriberName ELSE r.PaName END,
        CASE WHEN @OrderBy = 'Fill_Date' THEN r.Fill_Date WHEN @OrderBy LIKE '%due%' THEN p.due_date ELSE NULL END,
        r.RxPrintID
END
