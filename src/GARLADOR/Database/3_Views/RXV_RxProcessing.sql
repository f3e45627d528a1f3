CREATE VIEW dbo.RXV_RxProcessing
AS
SELECT
    d.Drug_Name AS [Drug_Name],
    p.Fill_Date AS [Fill_Date],
    pat.PName AS [Patient Name],
    p.RecordID AS [RecordID],
    p.rxgroupid AS [rxgroupid],
    p.RxPrintID AS [RxPrintID],
    p.rxsearchid AS [rxsearchid]
FROM rx_process p
LEFT JOIN rx_patient pat ON pat.RecordID = p.PatientID
LEFT JOIN rx_drug d ON d.RecordID = p.DrugID
LEFT JOIN rx_prescriber pr ON pr.RecordID = p.PrescriberID
LEFT JOIN rx_insuranceplan ip ON ip.RecordID = p.InsurancePlanID
LEFT JOIN rx_insurance ins ON ins.RecordID = ip.Plan_ID
LEFT JOIN RX_NursingHome nh ON nh.RecordID = pat.NursingID
