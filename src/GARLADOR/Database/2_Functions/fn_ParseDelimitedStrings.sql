-- The pieces of a delimited string, one row (value) each, in their order.
CREATE FUNCTION dbo.fn_ParseDelimitedStrings (@String varchar(max), @Delimiter char(1))
RETURNS @Values TABLE (value varchar(max))
AS
BEGIN
    DECLARE @Pos int;
    IF @String IS NULL
        RETURN;
    SET @Pos = CHARINDEX(@Delimiter, @String);
    WHILE @Pos > 0
    BEGIN
        INSERT INTO @Values (value) VALUES (LTRIM(RTRIM(SUBSTRING(@String, 1, @Pos - 1))));
        SET @String = SUBSTRING(@String, @Pos + 1, LEN(@String + 'x') - 1);
        SET @Pos = CHARINDEX(@Delimiter, @String);
    END
    INSERT INTO @Values (value) VALUES (LTRIM(RTRIM(@String)));
    RETURN;
END
