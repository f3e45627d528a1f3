-- A phone number as (999) 999-9999 when it holds ten digits; otherwise as it was stored.
CREATE FUNCTION dbo.FormatPhoneNumber (@Phone varchar(50))
RETURNS varchar(50)
AS
BEGIN
    DECLARE @Digits varchar(50) = '';
    DECLARE @i int = 1;
    DECLARE @c char(1);
    IF @Phone IS NULL
        RETURN '';
    WHILE @i <= LEN(@Phone)
    BEGIN
        SET @c = SUBSTRING(@Phone, @i, 1);
        IF @c LIKE '[0-9]'
            SET @Digits = @Digits + @c;
        SET @i = @i + 1;
    END
    IF LEN(@Digits) = 10
        RETURN '(' + LEFT(@Digits, 3) + ') ' + SUBSTRING(@Digits, 4, 3) + '-' + RIGHT(@Digits, 4);
    RETURN LTRIM(RTRIM(@Phone));
END
