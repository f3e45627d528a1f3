-- Takes an Rx out of the transmit queue and the automatic transmit queue.
CREATE PROCEDURE dbo.Rx_RemoveFromTransmitQ
    @RxId int
AS
BEGIN
    DELETE FROM dbo.TransmissionLog WHERE RxID = @RxId AND ISNULL(Status, 1) = 1
    DELETE FROM dbo.Rx_AutoTransmitQueue WHERE rxid = @RxId
END
