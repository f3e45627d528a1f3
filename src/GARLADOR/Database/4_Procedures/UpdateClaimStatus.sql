-- An accepted reversal (claim transmission row @ID) of the claim @ClaimTransmitID: the claim, its
-- accepted claim row and its coordination of benefits row count as reversed from now on, and the
-- Rx's status follows (Rxp_UpdateStatus), and what its plans approved is what the claims still paid
-- approved.
CREATE PROCEDURE dbo.UpdateClaimStatus
    @ClaimTransmitID int,
    @ID int
AS
BEGIN
    UPDATE dbo.Rx_ClaimTransmission SET isreversed = 1, ReversalClaimID = @ID WHERE recordid = @ClaimTransmitID
    UPDATE dbo.rx_acceptedclaimtransmission SET isreversed = 1 WHERE ClaimTransmitID = @ClaimTransmitID
    UPDATE dbo.Rx_Cob SET isreversed = 1 WHERE ClaimTransmitID = @ClaimTransmitID
    DECLARE @RxId int
    SELECT @RxId = rxid FROM dbo.Rx_ClaimTransmission WHERE recordid = @ClaimTransmitID
    IF @RxId IS NOT NULL
    BEGIN
        UPDATE dbo.rx_process SET ApprovedByIns = ISNULL((SELECT CONVERT(varchar(50), SUM(ISNULL(AmtApprovedByIns, 0))) FROM dbo.rx_acceptedclaimtransmission
            WHERE rxid = @RxId AND ISNULL(isreversed, 0) = 0), '0') WHERE recordid = @RxId
        EXEC dbo.Rxp_UpdateStatus @RxId
    END
END
