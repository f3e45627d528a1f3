CREATE TABLE dbo.Rx_VerificationQueue
(
    recordId int IDENTITY(1,1) PRIMARY KEY,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    isVerified int NULL,
    Remarks varchar(max) NULL,
    RXId int NULL,
    VerifiedBy int NULL,
    VerifiedDate datetime NULL
)
