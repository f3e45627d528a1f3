CREATE VIEW dbo.rxv_ProfileReport
AS
SELECT
    p.Days AS [Days],
    d.Drug_Name AS [Drug_Name],
    p.Fill_Date AS [Fill_Date],
    d.NDC_ProductID AS [NDC],
    pat.Address AS [PaAddress],
    pat.City AS [PaCity],
    pat.DOB AS [PaDOB],
    pat.Gender AS [PaGender],
    pat.PName AS [PaName],
    pat.Phone AS [PaPhone],
    pat.State AS [PaState],
    p.[Pat Paid] AS [Pat Paid],
    p.PatientID AS [PatientID],
    pat.Zip AS [PaZip],
    ph.Address AS [PhAddress],
    ph.City AS [PhCity],
    ph.Fax AS [PhFax],
    ph.Name AS [PhName],
    ph.Phone AS [PhPhone],
    phs.Code AS [PhState],
    ph.Zip AS [PhZip],
    ins.PlanName AS [plan],
    pr.PrescriberName AS [PrescriberName],
    p.SigInfo AS [ProSig],
    pr.Zip AS [PrZip],
    p.QtyFilled AS [QtyFilled],
    p.RecordID AS [RecordID],
    p.Refills AS [Refills],
    p.RPH AS [RPH],
    p.recordid AS [RxID],
    p.RxPrintID AS [RxPrintID],
    p.RxRefillID AS [RxRefillID],
    p.RxTotal AS [RxTotal],
    p.Written_Date AS [Written_Date]
FROM rx_process p
LEFT JOIN rx_patient pat ON pat.RecordID = p.PatientID
LEFT JOIN rx_drug d ON d.RecordID = p.DrugID
LEFT JOIN rx_prescriber pr ON pr.RecordID = p.PrescriberID
LEFT JOIN rx_insuranceplan ip ON ip.RecordID = p.InsurancePlanID
LEFT JOIN rx_insurance ins ON ins.RecordID = ip.Plan_ID
LEFT JOIN RX_NursingHome nh ON nh.RecordID = pat.NursingID
LEFT JOIN (select top 1 * from rx_pharmacy order by RecordID) ph ON 1 = 1
LEFT JOIN rx_master phs ON phs.RecordID = ph.State
