CREATE TABLE dbo.Rx_ChargeAccountPaymentHistory
(
    Action varchar(255) NULL,
    ModifiedDate datetime NULL,
    NewAmt varchar(50) NULL,
    OriginalAmt varchar(50) NULL,
    patientid int NULL,
    [user] int NULL
)
