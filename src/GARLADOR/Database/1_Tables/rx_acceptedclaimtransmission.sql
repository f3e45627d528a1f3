CREATE TABLE dbo.rx_acceptedclaimtransmission
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    AmtApprovedByIns money NULL,
    AuthorizationNo varchar(255) NULL,
    ClaimTransmitID int NULL,
    CopayAmt money NULL,
    CostAmt money NULL,
    CreatedBy int NULL,
    CreatedDate datetime NULL DEFAULT GETDATE(),
    FeesAmt money NULL,
    Iscob bit NULL DEFAULT 0,
    isreversed bit NULL DEFAULT 0,
    PatInsPlanID varchar(255) NULL,
    rxid int NULL,
    TotalClaimAmt money NULL
)
