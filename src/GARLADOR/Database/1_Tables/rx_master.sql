CREATE TABLE dbo.rx_master
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    code varchar(255) NULL,
    Description varchar(max) NULL,
    Status int NULL,
    TransmitCode varchar(255) NULL,
    type varchar(255) NULL
)
