CREATE TABLE dbo.SelnoRaDBExecuted
(
    Active bit NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    ExecutedDate datetime NULL,
    IsExecuted bit NULL,
    NCPDP int NULL,
    QueryID int NULL
)
