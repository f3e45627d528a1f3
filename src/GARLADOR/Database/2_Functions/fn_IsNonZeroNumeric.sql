-- 1 when the value is a number other than zero, else 0.
CREATE FUNCTION dbo.fn_IsNonZeroNumeric (@Value varchar(50))
RETURNS int
AS
BEGIN
    IF @Value IS NULL OR ISNUMERIC(@Value) = 0
        RETURN 0;
    IF CONVERT(float, @Value) = 0
        RETURN 0;
    RETURN 1;
END
