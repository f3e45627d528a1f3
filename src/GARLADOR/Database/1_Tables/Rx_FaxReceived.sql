CREATE TABLE dbo.Rx_FaxReceived
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    FileName varchar(255) NULL,
    IsDelete bit NULL,
    PrintBy int NULL,
    PrintOn varchar(255) NULL
)
