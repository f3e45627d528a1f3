CREATE TABLE dbo.hl7_master
(
    RecordID int IDENTITY(1,1) NOT NULL,
    TransmitCode varchar(50) NULL,
    Description varchar(200) NULL,
    status int NULL,
    tableno int NULL
)
