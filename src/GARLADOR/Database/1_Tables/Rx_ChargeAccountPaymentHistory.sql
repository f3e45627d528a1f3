CREATE TABLE dbo.Rx_ChargeAccountPaymentHistory
(
    Action varchar(255) NULL,
    ModifiedDate datetime NULL,
    NewAmt money NULL,
    OriginalAmt money NULL,
    patientid int NULL,
    [user] int NULL
)
