CREATE TABLE dbo.ttransactions
(
    claimId int NULL,
    CreatedBy varchar(255) NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    [Desc] varchar(max) NULL,
    RefID int NULL,
    rphid int NULL,
    TransID int NULL
)
