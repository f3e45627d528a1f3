CREATE TABLE dbo.rx_userrights
(
    RightID int NULL,
    Rights varchar(255) NULL,
    UserID varchar(255) NULL
)
