CREATE VIEW dbo.rxv_deletedrxreport
AS
SELECT
    t.[Desc] AS [Desc],
    h.rxgroupid AS [rxgroupid],
    t.transid AS [transid]
FROM ttransactions t
LEFT JOIN RX_History h ON h.TransID = t.TransID
