CREATE TABLE dbo.rx_master
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    code varchar(100) NULL,
    Description varchar(500) NULL,
    SortColumn1 varchar(50) NULL,
    Status int NULL,
    TransmitCode varchar(50) NULL,
    type varchar(100) NULL
)
