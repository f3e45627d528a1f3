-- Puts an Rx's copay (what the patient pays for it, dbo.fn_GetRxCoapy) on the patient's charge
-- account: the Rx's charge line takes the new amount, or a charge line is added on the Rx's billing
-- account (else the patient's primary active one) dated @Currentdate. Patients without a charge
-- account are left alone.
CREATE PROCEDURE dbo.SetCopaytoChargeAccount
    @Rxid int,
    @Currentdate datetime
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @PatientID int
    DECLARE @BillingID int
    DECLARE @RxNo varchar(50)
    DECLARE @Amt money
    SELECT @PatientID = r.patientid, @BillingID = r.BillingID, @RxNo = r.RxPrintID FROM dbo.rx_process r WHERE r.recordid = @Rxid
    IF @PatientID IS NULL OR NOT EXISTS (SELECT 1 FROM dbo.rx_patient WHERE recordid = @PatientID AND ISNULL(chargeaccount, 0) = 1)
        RETURN
    SET @Amt = dbo.fn_GetRxCoapy(@Rxid)
    IF EXISTS (SELECT 1 FROM dbo.RX_ChargeAccTransaction WHERE rxid = @Rxid AND ISNULL(IsReturned, 0) = 0)
    BEGIN
        UPDATE dbo.RX_ChargeAccTransaction SET AmtDebited = CONVERT(varchar(50), @Amt), Modifieddate = GETDATE()
        WHERE recordid = (SELECT MAX(recordid) FROM dbo.RX_ChargeAccTransaction WHERE rxid = @Rxid AND ISNULL(IsReturned, 0) = 0)
        RETURN
    END
    IF @BillingID IS NULL OR NOT EXISTS (SELECT 1 FROM dbo.rx_billing WHERE recordid = @BillingID AND patientid = @PatientID AND status = 1)
    BEGIN
        SET @BillingID = NULL
        SELECT TOP 1 @BillingID = recordid FROM dbo.rx_billing WHERE patientid = @PatientID AND status = 1 ORDER BY ISNULL(isprimary, 0) DESC, recordid
    END
    IF @BillingID IS NULL
        RETURN
    INSERT INTO dbo.RX_ChargeAccTransaction (rxid, billingid, patientid, perticular, TransactionDate, AmtDebited, amtcredited, Remark, Status, CreatedDate, IsReturned, TransType, IsPayment)
    VALUES (@Rxid, @BillingID, @PatientID, 'New Rx# ' + ISNULL(@RxNo, ''), @Currentdate, CONVERT(varchar(50), @Amt), 0, 'Rx Copay', 1, GETDATE(), 0, 1, 0)
    UPDATE dbo.rx_process SET BillingID = @BillingID WHERE recordid = @Rxid
END
