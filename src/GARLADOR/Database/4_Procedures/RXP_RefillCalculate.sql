-- What the next refill of an Rx takes: qtyReM the quantity still allowed (as RXP_RefillQtyAllowed),
-- RefillReM the refills left after the next one (the last fill's refills less one, not below 0),
-- LastRefillStaus 1 when a quantity is left to fill, else 0.
CREATE PROCEDURE dbo.RXP_RefillCalculate
    @ParentRxID int
AS
BEGIN
    DECLARE @Ordered decimal(18,3)
    DECLARE @Refills decimal(18,3)
    DECLARE @RefillsLeft decimal(18,3)
    DECLARE @Filled decimal(18,3)
    DECLARE @Out decimal(18,3)
    DECLARE @Rem decimal(18,3)

    SELECT TOP 1 @Ordered = ISNULL(Orderedqty, 0), @Refills = ISNULL(Refills, 0), @RefillsLeft = ISNULL(Refills_Display, 0)
    FROM rx_process WHERE parentrxid = @ParentRxID ORDER BY recordid DESC

    IF @Ordered IS NULL
        RETURN

    SELECT @Filled = SUM(ISNULL(QtyFilled, 0)) FROM rx_process
    WHERE parentrxid = @ParentRxID AND ISNULL(rxstatus, 0) NOT IN (6, 11)

    SELECT @Out = SUM(CASE WHEN ISNUMERIC(QtyTransfered) = 1 THEN CONVERT(decimal(18,3), QtyTransfered) ELSE 0 END)
    FROM rx_transferin WHERE parentrxid = @ParentRxID AND ISNULL(IsDeleted, 0) = 0 AND ISNULL(type, 'out') = 'out'

    SET @Rem = @Ordered * (@Refills + 1) - ISNULL(@Filled, 0) - ISNULL(@Out, 0)
    IF @Rem < 0
        SET @Rem = 0

    SELECT CONVERT(decimal(18,2), @Rem) AS qtyReM,
           CONVERT(int, CASE WHEN @RefillsLeft - 1 > 0 THEN @RefillsLeft - 1 ELSE 0 END) AS RefillReM,
           CASE WHEN @Rem > 0 THEN 1 ELSE 0 END AS LastRefillStaus
END
