CREATE TABLE dbo.Sup_PORequest
(
    RecordId int IDENTITY(1,1) PRIMARY KEY,
    CreatedBy int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    IsInvoiced bit NULL,
    IsSubmitted bit NULL,
    MsgType varchar(255) NULL,
    OrderNo varchar(255) NULL,
    POFileName varchar(255) NULL,
    Request varchar(max) NULL,
    Response varchar(max) NULL,
    VendorId int NULL
)
