CREATE VIEW dbo.rxv_process_new
AS
SELECT
    p.daw AS [daw],
    p.DiscontinueDate AS [DiscontinueDate],
    d.Drug_Name AS [Drug_Name],
    p.Fee AS [Fee],
    p.fill_date AS [fill_date],
    p.insuranceplanid AS [insuranceplanid],
    p.IsMigrated AS [IsMigrated],
    p.IsOtherTime AS [IsOtherTime],
    p.isprn AS [isprn],
    p.IsTreatment AS [IsTreatment],
    p.Markup AS [Markup],
    p.MarTextTiming AS [MarTextTiming],
    d.NDC_ProductID AS [NDC_ProductID],
    pat.NursingID AS [nursingid],
    p.ParentRxid AS [ParentRxid],
    pat.PName AS [Patient Name],
    p.PatientID AS [PatientID],
    pat.PName AS [PatientName],
    p.pendingstatus AS [pendingstatus],
    pat.PName AS [pname],
    pr.PrescriberName AS [PrescriberName],
    p.printonmar AS [printonmar],
    p.PRNType AS [PRNType],
    pat.Status AS [pStatus],
    p.qtyfilled AS [qtyfilled],
    p.recordid AS [recordid],
    p.Refill_Exp_Date AS [Refill_Exp_Date],
    p.Refills AS [Refills],
    p.recordid AS [rxid],
    p.RxPrintID AS [RxPrintID],
    p.RxStatus AS [RxStatus],
    p.SigInfo AS [SigInfo],
    p.SSfee AS [SSfee],
    p.status AS [status],
    p.Timings AS [Timings],
    p.total AS [total],
    p.TotalCost AS [TotalCost],
    d.Unit_Of_Measure AS [unit_of_Measure]
FROM rx_process p
LEFT JOIN rx_patient pat ON pat.RecordID = p.PatientID
LEFT JOIN rx_drug d ON d.RecordID = p.DrugID
LEFT JOIN rx_prescriber pr ON pr.RecordID = p.PrescriberID
LEFT JOIN rx_insuranceplan ip ON ip.RecordID = p.InsurancePlanID
LEFT JOIN rx_insurance ins ON ins.RecordID = ip.Plan_ID
LEFT JOIN RX_NursingHome nh ON nh.RecordID = pat.NursingID
