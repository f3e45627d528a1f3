CREATE TABLE dbo.Rx_PatientReferialMaster
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    Active int NULL,
    Description varchar(max) NULL,
    Name varchar(255) NULL
)
