CREATE TABLE dbo.Rx_VerificationQueue
(
    recordId int IDENTITY(1,1) PRIMARY KEY,
    isVerified bit NULL,
    RXId int NULL,
    VerifiedBy int NULL
)
