CREATE TABLE dbo.Rx_ReportControl
(
    ID int IDENTITY(1,1) PRIMARY KEY,
    Active bit NULL,
    CtrlName varchar(255) NULL,
    CtrlPrefix varchar(255) NULL,
    CtrlType int NULL,
    DisplayName varchar(255) NULL,
    IsInteger bit NULL,
    Query varchar(max) NULL,
    reportid int NULL
)
