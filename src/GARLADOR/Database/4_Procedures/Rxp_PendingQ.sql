-- The pending queue: active fills waiting on the pharmacy (pendingstatus 1 pending, 2 partially
-- filled), with the quantity dispensed (Dis), the quantity the Rx still allows (Rem) and the
-- drug's quantity in hand; the oldest fill first.
CREATE PROCEDURE dbo.Rxp_PendingQ
AS
BEGIN
    SELECT CONVERT(bit, 0) AS [Select], p.recordid AS Recordid, CONVERT(varchar(10), p.fill_date, 101) AS FillDate,
        p.RxPrintID AS [Rx#], pat.PName AS PatientName, d.Drug_Name AS Drug,
        CASE p.pendingstatus WHEN 1 THEN 'Pending' ELSE 'PartiallFill' END AS Status,
        CONVERT(decimal(18,2), ISNULL(p.QtyFilled, 0)) AS Dis, CONVERT(decimal(18,2), ISNULL(p.qtyrem, 0)) AS Rem,
        CASE WHEN ISNUMERIC(d.Qty_In_Hand) = 1 THEN CONVERT(decimal(18,2), d.Qty_In_Hand) ELSE 0 END AS QtyInHand, p.pendingstatus AS Pendingstatus
    FROM rx_process p
    LEFT JOIN rx_patient pat ON pat.recordid = p.patientid
    LEFT JOIN rx_drug d ON d.recordid = p.drugid
    WHERE ISNULL(p.pendingstatus, 0) IN (1, 2) AND ISNULL(p.status, 1) = 1
    ORDER BY p.fill_date, p.recordid
END
