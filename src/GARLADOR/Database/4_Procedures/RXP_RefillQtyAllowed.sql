-- The quantity an Rx still allows: what was ordered for the original fill and its refills
-- (Orderedqty * (Refills + 1) of the Rx's last fill, QTYOrdererd) less what its fills took, other
-- than fills on hold (rxstatus 6) or transferred out (11), and less what was transferred out to
-- another pharmacy (TransferedOut). TotalQTYRem is that quantity (0 when none is left), QTYFilled
-- what all its fills took (those on hold too), RefillsLeft the refills the last fill shows and
-- WrittenDate the Rx's written date.
CREATE PROCEDURE dbo.RXP_RefillQtyAllowed
    @ParentRxID int
AS
BEGIN
    DECLARE @Ordered decimal(18,3)
    DECLARE @Refills decimal(18,3)
    DECLARE @RefillsLeft decimal(18,3)
    DECLARE @Written datetime
    DECLARE @Filled decimal(18,3)
    DECLARE @AllFilled decimal(18,3)
    DECLARE @Out decimal(18,3)
    DECLARE @Allowed decimal(18,3)
    DECLARE @Rem decimal(18,3)

    SELECT TOP 1 @Ordered = ISNULL(Orderedqty, 0), @Refills = ISNULL(Refills, 0), @RefillsLeft = ISNULL(Refills_Display, 0), @Written = Written_Date
    FROM rx_process WHERE parentrxid = @ParentRxID ORDER BY recordid DESC

    SELECT @Filled = SUM(ISNULL(QtyFilled, 0)) FROM rx_process
    WHERE parentrxid = @ParentRxID AND ISNULL(rxstatus, 0) NOT IN (6, 11)
    SELECT @AllFilled = SUM(ISNULL(QtyFilled, 0)) FROM rx_process WHERE parentrxid = @ParentRxID
    SELECT @Out = SUM(CASE WHEN ISNUMERIC(QtyTransfered) = 1 THEN CONVERT(decimal(18,3), QtyTransfered) ELSE 0 END)
    FROM rx_transferin WHERE parentrxid = @ParentRxID AND ISNULL(IsDeleted, 0) = 0 AND ISNULL(type, 'out') = 'out'

    SET @Allowed = ISNULL(@Ordered, 0) * (ISNULL(@Refills, 0) + 1)
    SET @Rem = @Allowed - ISNULL(@Filled, 0) - ISNULL(@Out, 0)
    IF @Rem < 0
        SET @Rem = 0

    SELECT CONVERT(decimal(18,2), @Rem) AS TotalQTYRem,
           CONVERT(decimal(18,2), ISNULL(@AllFilled, 0)) AS QTYFilled,
           CONVERT(decimal(18,2), @Allowed) AS QTYOrdererd,
           CONVERT(decimal(18,2), ISNULL(@Out, 0)) AS TransferedOut,
           CONVERT(int, ISNULL(@RefillsLeft, 0)) AS RefillsLeft,
           CONVERT(varchar(10), @Written, 101) AS WrittenDate
END
