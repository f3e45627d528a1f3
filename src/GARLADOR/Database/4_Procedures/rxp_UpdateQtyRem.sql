-- The quantity the fills of an Rx still allow (qtyrem), after a transfer of it was made or undone:
-- what was ordered for the Rx and its refills, less what the fills took and what went out by the
-- transfers not deleted.
CREATE PROCEDURE dbo.rxp_UpdateQtyRem
    @ParentRxID int
AS
BEGIN
    DECLARE @Allowed decimal(18,3)
    DECLARE @Filled decimal(18,3)
    DECLARE @Out decimal(18,3)
    DECLARE @Rem decimal(18,3)

    SELECT TOP 1 @Allowed = ISNULL(Orderedqty, 0) * (ISNULL(Refills, 0) + 1) FROM rx_process WHERE parentrxid = @ParentRxID ORDER BY recordid DESC
    SELECT @Filled = SUM(ISNULL(QtyFilled, 0)) FROM rx_process WHERE parentrxid = @ParentRxID AND ISNULL(rxstatus, 0) NOT IN (6, 11)
    SELECT @Out = SUM(CASE WHEN ISNUMERIC(QtyTransfered) = 1 THEN CONVERT(decimal(18,3), QtyTransfered) ELSE 0 END)
    FROM rx_transferin WHERE parentrxid = @ParentRxID AND ISNULL(IsDeleted, 0) = 0 AND ISNULL(type, 'out') = 'out'

    SET @Rem = ISNULL(@Allowed, 0) - ISNULL(@Filled, 0) - ISNULL(@Out, 0)
    IF @Rem < 0
        SET @Rem = 0
    UPDATE rx_process SET qtyrem = @Rem WHERE parentrxid = @ParentRxID
END
