-- The discard-after date a label prints: the fill date plus the days the label kind is set to
-- (Rx_DiscardAfterSetting), but never later than the fill's own discard-after date; the fill's own
-- date when the label kind has no days set.
CREATE PROCEDURE dbo.GetDiscardAfterPrintDate
    @LabelName varchar(255),
    @FillDate datetime,
    @DiscardAfterDate datetime
AS
BEGIN
    DECLARE @Days int
    DECLARE @Date datetime
    SELECT TOP 1 @Days = ISNULL(Days, 0) FROM Rx_DiscardAfterSetting WHERE labelName = @LabelName
    SET @Date = @DiscardAfterDate
    IF ISNULL(@Days, 0) > 0 AND @FillDate IS NOT NULL
    BEGIN
        IF @Date IS NULL OR DATEADD(day, @Days, @FillDate) < @Date
            SET @Date = DATEADD(day, @Days, @FillDate)
    END
    SELECT CONVERT(varchar(10), @Date, 101) AS DiscardAfterDate
END
