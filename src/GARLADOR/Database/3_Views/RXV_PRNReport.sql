CREATE VIEW dbo.RXV_PRNReport
AS
SELECT
    pat.BedNo AS [bed],
    pat.DiagnosisCode1 AS [Diagnosis],
    pat.Diet AS [Diet],
    pat.DOB AS [dob],
    d.Drug_Name AS [Drug_Name],
    pat.Gender AS [Gender],
    p.isprn AS [isprn],
    pat.AdmissionDate AS [PAdmissionDate],
    p.patientID AS [patientID],
    pat.PName AS [PatientName],
    p.recordid AS [recordid],
    pat.RoomNo AS [Room],
    p.Timings AS [TotalTiming]
FROM rx_process p
LEFT JOIN rx_patient pat ON pat.RecordID = p.PatientID
LEFT JOIN rx_drug d ON d.RecordID = p.DrugID
LEFT JOIN rx_prescriber pr ON pr.RecordID = p.PrescriberID
LEFT JOIN rx_insuranceplan ip ON ip.RecordID = p.InsurancePlanID
LEFT JOIN rx_insurance ins ON ins.RecordID = ip.Plan_ID
LEFT JOIN RX_NursingHome nh ON nh.RecordID = pat.NursingID
