-- What the patient pays for an Rx (dbo.fn_GetRxCoapy), as the labels print it.
CREATE PROCEDURE dbo.Get_RX_Copay_Amount
    @rxid int
AS
BEGIN
    SELECT dbo.fn_GetRxCoapy(@rxid) AS 'CopayAmount'
END
