CREATE TABLE dbo.rx_acceptedclaimtransmission
(
    recordid int IDENTITY(1,1) PRIMARY KEY,
    AmtApprovedByIns money NULL,
    AuthorizationNo varchar(255) NULL,
    ClaimTransmitID int NULL,
    CopayAmt money NULL,
    CostAmt money NULL,
    FeesAmt money NULL,
    Iscob bit NULL,
    isreversed bit NULL,
    PatInsPlanID varchar(255) NULL,
    rxid int NULL,
    TotalClaimAmt money NULL,
    ReconcileStatus int NULL
)
