CREATE TABLE dbo.Rx_ChargeAccountReportDetail
(
    id int IDENTITY(1,1) PRIMARY KEY,
    BillingAmount varchar(50) NULL,
    BillingID int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    InvoiceNo varchar(255) NULL,
    PatientID int NULL,
    ReportFromDate datetime NULL,
    ReportToDate datetime NULL,
    ReportType varchar(255) NULL,
    RPH int NULL
)
