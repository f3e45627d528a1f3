-- The money a charge account (rx_billing record) received: its payments and the returns credited
-- to it, the newest first, with the cash ledger receipt (RoutID) and the Rx# the payment was
-- applied to.
CREATE PROCEDURE dbo.RXP_GetPayments
    @BillingID int
AS
BEGIN
    SET NOCOUNT ON
    SELECT CONVERT(bit, 0) AS [Select],
        ROW_NUMBER() OVER (ORDER BY ISNULL(t.TransactionDate, t.CreatedDate) DESC, t.recordid DESC) AS SNo,
        CONVERT(varchar(10), ISNULL(t.TransactionDate, t.CreatedDate), 101) AS Dated,
        p.PName AS Patient, ISNULL(CONVERT(varchar(20), l.recordid), '') AS RoutID,
        ISNULL(t.perticular, '') AS Particular, ISNULL(b.Description, '') AS Description,
        ISNULL(t.Remark, '') AS Remark, ISNULL(t.Remark, '') AS ViewRemark,
        ISNULL(t.amtcredited, 0) AS [Amount Paid], t.billingid AS BillingID, ISNULL(t.TransType, 0) AS transtype,
        t.patientid AS PatientID, t.recordid AS RecordID, ISNULL(t.RxIDsAdjusted, '') AS RxIDsAdjusted,
        ISNULL(t.RxIDsTotalAdustedAmt, 0) AS RxIDsTotalAdustedAmt
    FROM dbo.RX_ChargeAccTransaction t
    LEFT JOIN dbo.rx_patient p ON p.recordid = t.patientid
    LEFT JOIN dbo.rx_billing b ON b.recordid = t.billingid
    LEFT JOIN dbo.pos_cashledger l ON l.recordid = (SELECT MAX(l2.recordid) FROM dbo.pos_cashledger l2 WHERE l2.refid = t.recordid)
    WHERE t.billingid = @BillingID AND ISNULL(t.amtcredited, 0) <> 0
        AND (ISNULL(t.IsPayment, 0) = 1 OR ISNULL(t.IsReturned, 0) = 1)
    ORDER BY ISNULL(t.TransactionDate, t.CreatedDate) DESC, t.recordid DESC
END
