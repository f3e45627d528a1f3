-- Quantity left on an Rx family: the first fill's quantity times its fills allowed (1 + refills)
-- less what its fills have dispensed.
CREATE FUNCTION dbo.fn_GetRemQty (@ParentRxID int, @RxID int)
RETURNS decimal(18,3)
AS
BEGIN
    DECLARE @Original int = CASE WHEN ISNULL(@ParentRxID, 0) = 0 THEN @RxID ELSE @ParentRxID END;
    DECLARE @Allowed decimal(18,3);
    DECLARE @Used decimal(18,3);
    SELECT @Allowed = ISNULL(QtyFilled, 0) * (1 + ISNULL(Refills, 0))
    FROM rx_process
    WHERE RecordID = @Original;
    SELECT @Used = SUM(ISNULL(QtyFilled, 0))
    FROM rx_process
    WHERE (RecordID = @Original OR ParentRxID = @Original) AND ISNULL(RxStatus, 0) <> 6;
    RETURN ISNULL(@Allowed, 0) - ISNULL(@Used, 0);
END
