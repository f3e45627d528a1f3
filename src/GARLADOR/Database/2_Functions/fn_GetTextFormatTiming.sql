-- Administration timings stored as comma-separated slots, as text: the filled slots joined by ', '.
CREATE FUNCTION dbo.fn_GetTextFormatTiming (@Timings varchar(max))
RETURNS varchar(max)
AS
BEGIN
    DECLARE @Text varchar(max) = '';
    DECLARE @Rest varchar(max) = ISNULL(@Timings, '') + ',';
    DECLARE @Pos int = CHARINDEX(',', @Rest);
    DECLARE @Slot varchar(max);
    WHILE @Pos > 0
    BEGIN
        SET @Slot = LTRIM(RTRIM(SUBSTRING(@Rest, 1, @Pos - 1)));
        IF @Slot <> ''
            SET @Text = @Text + CASE WHEN @Text = '' THEN '' ELSE ', ' END + @Slot;
        SET @Rest = SUBSTRING(@Rest, @Pos + 1, LEN(@Rest + 'x') - 1);
        SET @Pos = CHARINDEX(',', @Rest);
    END
    RETURN @Text;
END
