-- The nursing homes a pharmacy serves (mail recipients).
CREATE PROCEDURE dbo.WinRx_GetNursingHomes
    @PharmacyCode varchar(50)
AS
BEGIN
    SELECT NHName, FacilityCode FROM RX_NursingHome WHERE PharmacyCode = @PharmacyCode AND Status = '1' ORDER BY NHName
END
