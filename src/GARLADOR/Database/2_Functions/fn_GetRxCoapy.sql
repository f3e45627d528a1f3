-- What the patient pays for an Rx: the copay when it is billed to a plan, else the Rx total.
CREATE FUNCTION dbo.fn_GetRxCoapy (@RxID int)
RETURNS money
AS
BEGIN
    DECLARE @Amt money;
    SELECT @Amt = CASE WHEN ISNULL(InsurancePlanID, 0) = 0 THEN CONVERT(money, ISNULL(RxTotal, 0))
                       ELSE CONVERT(money, ISNULL(Copay, 0)) END
    FROM rx_process
    WHERE RecordID = @RxID;
    RETURN ISNULL(@Amt, 0);
END
