-- The quantity an Rx still allows: what was ordered for the original fill and its refills
-- (Orderedqty * (Refills + 1) of the Rx's last fill) less what its fills took, other than fills
-- on hold (rxstatus 6) or transferred out (11), and less what went to other pharmacies
-- (rx_transferin rows of type 'out' not cancelled). TotalQTYRem is that quantity (0 when none is
-- left), QTYFilled what the fills took, RefillsLeft the refills the last fill shows.
CREATE PROCEDURE dbo.RXP_RefillQtyAllowed
    @ParentRxID int
AS
BEGIN
    DECLARE @Ordered decimal(18,3)
    DECLARE @Refills decimal(18,3)
    DECLARE @RefillsLeft decimal(18,3)
    DECLARE @Filled decimal(18,3)
    DECLARE @Transferred decimal(18,3)

    SELECT TOP 1 @Ordered = ISNULL(Orderedqty, 0), @Refills = ISNULL(Refills, 0), @RefillsLeft = ISNULL(Refills_Display, 0)
    FROM rx_process WHERE parentrxid = @ParentRxID ORDER BY recordid DESC

    SELECT @Filled = SUM(ISNULL(QtyFilled, 0)) FROM rx_process
    WHERE parentrxid = @ParentRxID AND ISNULL(rxstatus, 0) NOT IN (6, 11)

    SET @Filled = ISNULL(@Filled, 0)

    SELECT @Transferred = SUM(CONVERT(decimal(18,3), ISNULL(QtyTransfered, '0'))) FROM rx_transferin
    WHERE parentrxid = @ParentRxID AND type = 'out' AND ISNULL(IsDeleted, 0) = 0

    SET @Transferred = ISNULL(@Transferred, 0)

    SELECT CONVERT(decimal(18,2), CASE WHEN ISNULL(@Ordered, 0) * (ISNULL(@Refills, 0) + 1) - @Filled - @Transferred > 0
                THEN ISNULL(@Ordered, 0) * (ISNULL(@Refills, 0) + 1) - @Filled - @Transferred ELSE 0 END) AS TotalQTYRem,
           CONVERT(decimal(18,2), @Filled) AS QTYFilled,
           CONVERT(decimal(18,2), ISNULL(@Ordered, 0) * (ISNULL(@Refills, 0) + 1)) AS TotalQtyAllowed,
           CONVERT(int, ISNULL(@RefillsLeft, 0)) AS RefillsLeft
END
