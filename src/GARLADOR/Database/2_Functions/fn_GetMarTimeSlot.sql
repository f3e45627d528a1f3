-- The time of a MAR timing slot (@Slot 1..6 of "08:00 AM,,08:00 PM,,,") as a time on 01/01/1900,
-- for sorting a MAR's rows by their times; an empty or unreadable slot sorts after every time
-- (01/02/1900).
CREATE FUNCTION dbo.fn_GetMarTimeSlot (@Timings varchar(max), @Slot int)
RETURNS datetime
AS
BEGIN
    DECLARE @Rest varchar(max) = ISNULL(@Timings, '') + ',';
    DECLARE @Pos int = CHARINDEX(',', @Rest);
    DECLARE @N int = 1;
    DECLARE @Text varchar(max) = '';
    WHILE @Pos > 0 AND @N <= @Slot
    BEGIN
        IF @N = @Slot
            SET @Text = LTRIM(RTRIM(SUBSTRING(@Rest, 1, @Pos - 1)));
        SET @Rest = SUBSTRING(@Rest, @Pos + 1, LEN(@Rest + 'x') - 1);
        SET @Pos = CHARINDEX(',', @Rest);
        SET @N = @N + 1;
    END
    IF @Text = '' OR ISDATE('01/01/1900 ' + @Text) = 0
        RETURN CONVERT(datetime, '01/02/1900', 101);
    RETURN CONVERT(datetime, '01/01/1900 ' + @Text);
END
