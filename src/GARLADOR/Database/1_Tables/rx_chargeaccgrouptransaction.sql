-- Group payments share POS_CashLedger.refid and Rx_ChargeAccPaymentHistory.recordid with the
-- patients' RX_ChargeAccTransaction rows: their ids start far above those so that they never meet.
CREATE TABLE dbo.rx_chargeaccgrouptransaction
(
    recordid int IDENTITY(100000001,1) PRIMARY KEY,
    AmtCredited decimal(18,2) NULL,
    AmtDebited decimal(18,2) NULL,
    billingid int NULL,
    CreatedBy int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    Isreturned bit NULL,
    Modifieddate datetime NULL,
    modifyby int NULL,
    PatientID int NULL,
    Perticular varchar(255) NULL,
    Remark varchar(max) NULL,
    RxID int NULL,
    status int NULL,
    transactiondate datetime NULL,
    Transtype int NULL
)
