-- The payments a charge account group received (rx_chargeaccgrouptransaction), the newest first.
CREATE PROCEDURE dbo.RXP_GetGroupPayments
    @BillingID int
AS
BEGIN
    SET NOCOUNT ON
    SELECT CONVERT(bit, 0) AS [Select],
        ROW_NUMBER() OVER (ORDER BY ISNULL(t.transactiondate, t.CreatedDate) DESC, t.recordid DESC) AS SNo,
        CONVERT(varchar(10), ISNULL(t.transactiondate, t.CreatedDate), 101) AS Dated,
        ISNULL(t.Perticular, '') AS Particular, g.GroupName, ISNULL(t.Remark, '') AS Remark,
        ISNULL(t.AmtCredited, 0) AS [Amount Paid], t.billingid AS BillingID, t.billingid AS GroupId, ISNULL(t.Transtype, 0) AS transtype,
        t.recordid AS RecordID
    FROM dbo.rx_chargeaccgrouptransaction t
    LEFT JOIN dbo.rx_chargeaccountgroup g ON g.recordid = t.billingid
    WHERE t.billingid = @BillingID AND ISNULL(t.AmtCredited, 0) <> 0
    ORDER BY ISNULL(t.transactiondate, t.CreatedDate) DESC, t.recordid DESC
END
