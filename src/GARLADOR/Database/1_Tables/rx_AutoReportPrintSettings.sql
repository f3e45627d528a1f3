CREATE TABLE dbo.rx_AutoReportPrintSettings
(
    ComputerID varchar(255) NULL,
    ComputerName varchar(255) NULL,
    DateRange varchar(255) NULL,
    EmailID varchar(255) NULL,
    Frequency varchar(255) NULL,
    PrintMode int NULL,
    PrintTime datetime NULL,
    ReportID int NULL,
    ReportName varchar(255) NULL,
    Status int NULL
)
