CREATE VIEW dbo.RXV_PRNReport
AS
SELECT
    pat.BedNo AS [bed],
    pat.DiagnosisCode1 AS [Diagnosis],
    pat.Diet AS [Diet],
    CONVERT(varchar(10), pat.DOB, 101) AS [dob],
    d.Drug_Name AS [Drug_Name],
    ISNULL(g.Code, '') AS [Gender],
    ISNULL(p.isprn, 0) AS [isprn],
    CONVERT(varchar(10), pat.AdmissionDate, 101) AS [PAdmissionDate],
    p.patientID AS [patientID],
    pat.PName AS [PatientName],
    p.recordid AS [recordid],
    pat.RoomNo AS [Room],
    (CASE WHEN dbo.fn_GetMarTimeSlot(p.Timings, 1) < '01/02/1900' THEN 1 ELSE 0 END +
        CASE WHEN dbo.fn_GetMarTimeSlot(p.Timings, 2) < '01/02/1900' THEN 1 ELSE 0 END +
        CASE WHEN dbo.fn_GetMarTimeSlot(p.Timings, 3) < '01/02/1900' THEN 1 ELSE 0 END +
        CASE WHEN dbo.fn_GetMarTimeSlot(p.Timings, 4) < '01/02/1900' THEN 1 ELSE 0 END +
        CASE WHEN dbo.fn_GetMarTimeSlot(p.Timings, 5) < '01/02/1900' THEN 1 ELSE 0 END +
        CASE WHEN dbo.fn_GetMarTimeSlot(p.Timings, 6) < '01/02/1900' THEN 1 ELSE 0 END) AS [TotalTiming],
    ISNULL(p.recordid, 0) AS [rxid],
    p.rxgroupid AS [RxGroupID],
    p.RxPrintID AS [Rxprintid],
    ISNULL(p.drugid, 0) AS [DrugId],
    CONVERT(varchar(50), d.Pkg_Size) AS [Pkg_Size],
    CONVERT(varchar(10), p.Written_Date, 101) AS [Written_Date],
    p.siginfo AS [Sig],
    p.siginfo AS [SigInfo],
    pr.PrescriberName AS [PrescriberName],
    pr.DEA_Number AS [DEA_Number],
    d.Generic_Drug AS [Generic_Drug],
    d.SideEffect AS [Sideeffect],
    p.Timings AS [Timings],
    p.PRNType AS [PRNType],
    p.othertimings AS [OtherTimings],
    p.MarTextTiming AS [MarTextTiming],
    ISNULL(p.IsMaintainMar, 0) AS [IsMaintainMar],
    CASE WHEN ISNULL(pat.MarTimingFormat, '') = '' THEN '12Hour' ELSE pat.MarTimingFormat END AS [MarTimingFormat],
    dbo.fn_GetMarTimeSlot(p.Timings, 1) AS [SortedTime],
    dbo.fn_GetMarTimeSlot(p.Timings, 1) AS [Sorttime1],
    dbo.fn_GetMarTimeSlot(p.Timings, 2) AS [Sorttime2],
    dbo.fn_GetMarTimeSlot(p.Timings, 3) AS [Sorttime3],
    dbo.fn_GetMarTimeSlot(p.Timings, 4) AS [Sorttime4],
    dbo.fn_GetMarTimeSlot(p.Timings, 5) AS [Sorttime5],
    dbo.fn_GetMarTimeSlot(p.Timings, 6) AS [Sorttime6],
    ISNULL(pat.Suspended, 0) AS [Suspended],
    '' AS [MARDisclaimer]
FROM rx_process p
LEFT JOIN rx_patient pat ON pat.RecordID = p.PatientID
LEFT JOIN rx_drug d ON d.RecordID = p.DrugID
LEFT JOIN rx_prescriber pr ON pr.RecordID = p.PrescriberID
LEFT JOIN rx_master g ON g.RecordID = pat.gender
LEFT JOIN RX_NursingHome nh ON nh.RecordID = pat.NursingID
