-- Keeps a copy of a charge account transaction before it is edited, transferred or deleted, with
-- the kind of change (@ChargeAccEditType: EditChargeAcc, DeleteChargeAcc, AdjustmentChargeAcc,
-- DeletedAdjustmentChargeAcc, TransferChargeAccount) and when and by whom it was changed.
CREATE PROCEDURE dbo.RXP_ChargeAccPaymentHistory
    @Recordid int,
    @ChargeAccEditType varchar(255),
    @UserID int = NULL
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO dbo.Rx_ChargeAccPaymentHistory (ChargeAccEditType, recordid, RxID, billingid, PatientID, Perticular, transactiondate,
        AmtDebited, AmtCredited, Remark, Status, CreatedDate, Isreturned, Transtype, createdby, Modifieddate, modifyby)
    SELECT @ChargeAccEditType, t.recordid, t.rxid, t.billingid, t.patientid, t.perticular, t.TransactionDate,
        CONVERT(money, ISNULL(NULLIF(LTRIM(RTRIM(t.AmtDebited)), ''), '0')), ISNULL(t.amtcredited, 0), t.Remark, t.Status,
        t.CreatedDate, t.IsReturned, t.TransType, t.createdby, GETDATE(), ISNULL(@UserID, t.modifyby)
    FROM dbo.RX_ChargeAccTransaction t
    WHERE t.recordid = @Recordid
END
