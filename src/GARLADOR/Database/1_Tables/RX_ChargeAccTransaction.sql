CREATE TABLE dbo.RX_ChargeAccTransaction
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    amtcredited decimal(18,2) NULL,
    AmtDebited varchar(255) NULL,
    billingid int NULL,
    createdby int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    IsPayment int NULL,
    IsReturned bit NULL,
    Modifieddate datetime NULL,
    modifyby int NULL,
    patientid int NULL,
    perticular varchar(255) NULL,
    Remark varchar(max) NULL,
    rxid int NULL,
    RxIDsAdjusted varchar(max) NULL,
    RxIDsTotalAdustedAmt money NULL,
    Status int NULL,
    TransactionDate datetime NULL,
    TransType int NULL
)
