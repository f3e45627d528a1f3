CREATE TABLE dbo.rx_dispilltiming
(
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    AlternateDaysStartDate datetime NULL,
    days1 varchar(255) NULL,
    days2 varchar(255) NULL,
    days3 varchar(255) NULL,
    days4 varchar(255) NULL,
    days5 varchar(255) NULL,
    days6 varchar(255) NULL,
    DrugForm varchar(255) NULL,
    IsAlternateDays bit NULL,
    rxid int NULL,
    Sig varchar(max) NULL
)
