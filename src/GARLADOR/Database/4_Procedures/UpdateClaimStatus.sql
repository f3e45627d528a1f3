-- An accepted reversal (claim transmission row @ID) of the claim @ClaimTransmitID: the claim, its
-- accepted claim row and its coordination of benefits row count as reversed from now on.
CREATE PROCEDURE dbo.UpdateClaimStatus
    @ClaimTransmitID int,
    @ID int
AS
BEGIN
    UPDATE dbo.Rx_ClaimTransmission SET isreversed = 1, ReversalClaimID = @ID WHERE recordid = @ClaimTransmitID
    UPDATE dbo.rx_acceptedclaimtransmission SET isreversed = 1 WHERE ClaimTransmitID = @ClaimTransmitID
    UPDATE dbo.Rx_Cob SET isreversed = 1 WHERE ClaimTransmitID = @ClaimTransmitID
END
