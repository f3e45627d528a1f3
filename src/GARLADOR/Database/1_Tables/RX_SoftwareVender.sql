CREATE TABLE dbo.RX_SoftwareVender
(
    RecordId int IDENTITY(1,1) PRIMARY KEY,
    PlanName varchar(255) NULL,
    VenderCode varchar(255) NULL
)
