-- The balance of one charge account (rx_billing record): all it was debited less all it was
-- credited; positive when the patient owes.
CREATE PROCEDURE dbo.Rxp_GetPatientBillingBalance
    @BillingID int
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SUM(CONVERT(money, ISNULL(NULLIF(LTRIM(RTRIM(AmtDebited)), ''), '0'))), 0) - ISNULL(SUM(ISNULL(amtcredited, 0)), 0) AS Balance
    FROM dbo.RX_ChargeAccTransaction
    WHERE billingid = @BillingID
END
