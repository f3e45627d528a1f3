CREATE TABLE dbo.Rx_VfiHistory
(
    BillingID int NULL,
    createdby int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    filename varchar(255) NULL,
    FromDate datetime NULL,
    InvoiceNo varchar(255) NULL,
    IsMergedAccount bit NULL,
    IsSent bit NULL,
    PatientID int NULL,
    Status varchar(max) NULL,
    ToDate datetime NULL,
    TotalBalance varchar(50) NULL,
    VFIFilePath varchar(255) NULL
)
