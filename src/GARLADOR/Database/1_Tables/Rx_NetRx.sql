CREATE TABLE dbo.Rx_NetRx
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    AcceptedClaimID int NULL,
    issent bit NULL,
    Rxid int NULL,
    SentDate datetime NULL,
    TransmissionDate datetime NULL
)
