-- Refill state of an Rx for the refill reminder: '0' not refillable (inactive, deleted, pending or
-- already refilled), '1' refill authorisation expired, '2' due for a refill.
CREATE FUNCTION dbo.fn_GetIsRefill_New (@ParentRxID int, @Status int, @RxStatus int, @PendingStatus int,
    @FillDate datetime, @Days int, @ControlClass varchar(10), @RefillExpDate datetime)
RETURNS varchar(1)
AS
BEGIN
    DECLARE @Original int = ISNULL(@ParentRxID, 0);
    IF ISNULL(@Status, 0) <> 1 OR ISNULL(@RxStatus, 0) = 6 OR ISNULL(@PendingStatus, 0) = 1
        RETURN '0';
    IF @Original <> 0 AND EXISTS (SELECT 1 FROM rx_process
                                  WHERE (ParentRxID = @Original OR RecordID = @Original)
                                    AND ISNULL(RxStatus, 0) <> 6 AND Fill_Date > @FillDate)
        RETURN '0';
    IF @RefillExpDate IS NOT NULL AND @RefillExpDate < GETDATE()
        RETURN '1';
    RETURN '2';
END
