-- The amount the patient pays for a fill (its copay), which the delivery driver collects.
CREATE PROCEDURE dbo.GetRxAmount
    @Rxid int
AS
BEGIN
    SELECT CONVERT(decimal(18,2), ISNULL(Copay, 0)) AS Amount FROM rx_process WHERE recordid = @Rxid
END
