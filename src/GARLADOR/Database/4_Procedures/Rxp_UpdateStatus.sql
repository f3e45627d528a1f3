-- The Rx's status from its claims: accepted (3) while a paid claim is not reversed, else
-- reversed (2) when its last claim was reversed, rejected (4) when its last claim was rejected.
CREATE PROCEDURE dbo.Rxp_UpdateStatus
    @RxId int
AS
BEGIN
    DECLARE @Accepted int
    DECLARE @LastAccepted int
    DECLARE @LastReversed int

    SELECT @Accepted = COUNT(*) FROM dbo.rx_acceptedclaimtransmission WHERE rxid = @RxId AND ISNULL(isreversed, 0) = 0
    IF @Accepted > 0
    BEGIN
        UPDATE dbo.rx_process SET rxstatus = 3 WHERE recordid = @RxId
        RETURN
    END
    SELECT TOP 1 @LastAccepted = ISNULL(IsClaimAccepted, 0), @LastReversed = ISNULL(isreversed, 0)
    FROM dbo.Rx_ClaimTransmission WHERE rxid = @RxId AND ISNULL(TransactionType, '') NOT IN ('11', 'B2') ORDER BY recordid DESC
    IF @LastReversed = 1
        UPDATE dbo.rx_process SET rxstatus = 2 WHERE recordid = @RxId
    ELSE IF @LastAccepted = 0
        UPDATE dbo.rx_process SET rxstatus = 4 WHERE recordid = @RxId
END
