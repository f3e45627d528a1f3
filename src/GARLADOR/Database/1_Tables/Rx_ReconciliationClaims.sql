CREATE TABLE dbo.Rx_ReconciliationClaims
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    AdjudicationDate datetime NULL,
    CreatedBy int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    IsClaimAccepted bit NULL,
    PlanId int NULL,
    Request varchar(max) NULL,
    Response varchar(max) NULL,
    TraceNo varchar(255) NULL,
    TransationType int NULL
)
