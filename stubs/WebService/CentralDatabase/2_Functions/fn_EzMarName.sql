-- The name of an ezMAR party code: the site administrator (0), a nursing home or a pharmacy.
CREATE FUNCTION dbo.fn_EzMarName (@Code varchar(50))
RETURNS varchar(255)
AS
BEGIN
    IF @Code = '0'
        RETURN 'Site Admin';
    DECLARE @Name varchar(255);
    SELECT TOP 1 @Name = NHName FROM RX_NursingHome WHERE FacilityCode = @Code;
    IF @Name IS NULL
        SELECT TOP 1 @Name = PHName FROM RX_Pharmacy WHERE FacilityCode = @Code OR PharmacyCode = @Code;
    RETURN ISNULL(@Name, @Code);
END
