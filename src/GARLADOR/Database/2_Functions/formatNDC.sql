-- An 11-digit NDC in its 5-4-2 form (12345-6789-01); other values as they were stored.
CREATE FUNCTION dbo.formatNDC (@NDC varchar(50))
RETURNS varchar(50)
AS
BEGIN
    DECLARE @Digits varchar(50) = REPLACE(REPLACE(LTRIM(RTRIM(ISNULL(@NDC, ''))), '-', ''), ' ', '');
    IF LEN(@Digits) = 11 AND @Digits NOT LIKE '%[^0-9]%'
        RETURN LEFT(@Digits, 5) + '-' + SUBSTRING(@Digits, 6, 4) + '-' + RIGHT(@Digits, 2);
    RETURN ISNULL(@NDC, '');
END
