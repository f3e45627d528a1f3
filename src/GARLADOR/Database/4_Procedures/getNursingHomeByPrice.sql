-- The nursing homes of the LTC High Copay Report: the active homes, by name, with the copay above
-- which their patients' fills are reported (HighCopayTrackLimit, 0 when none is set).
CREATE PROCEDURE dbo.getNursingHomeByPrice
AS
BEGIN
    SELECT recordID, Nursing_HomeName, ISNULL(HighCopayTrackLimit, 0) AS HighCopayTrackLimit
    FROM RX_NursingHome
    WHERE ISNULL(Status, 0) = 1
    ORDER BY Nursing_HomeName
END
