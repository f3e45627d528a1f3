-- The Dispill (multi-dose pack) timing row of an Rx fill (@RxID) after its MAR timings changed:
-- a fill without one takes the hand-made one (sig, dosage form, days of each timing) of the Rx's
-- latest earlier fill that has one, and a fill keeps only its latest row.
CREATE PROCEDURE dbo.Rxp_DispillProcess
    @RxID int
AS
BEGIN
    DECLARE @ParentRxID int
    DECLARE @Prev int
    SELECT @ParentRxID = ISNULL(parentrxid, recordid) FROM rx_process WHERE recordid = @RxID
    IF @ParentRxID IS NULL
        RETURN

    IF NOT EXISTS (SELECT 1 FROM rx_dispilltiming WHERE rxid = @RxID)
    BEGIN
        SELECT TOP 1 @Prev = d.RecordID FROM rx_dispilltiming d INNER JOIN rx_process p ON p.recordid = d.rxid
        WHERE p.parentrxid = @ParentRxID AND d.rxid <> @RxID
        ORDER BY d.rxid DESC, d.RecordID DESC
        IF @Prev IS NOT NULL
            INSERT INTO rx_dispilltiming (rxid, Sig, DrugForm, days1, days2, days3, days4, days5, days6, IsAlternateDays, AlternateDaysStartDate)
            SELECT @RxID, Sig, DrugForm, days1, days2, days3, days4, days5, days6, IsAlternateDays, AlternateDaysStartDate
            FROM rx_dispilltiming WHERE RecordID = @Prev
    END

    DELETE FROM rx_dispilltiming WHERE rxid = @RxID AND RecordID <> (SELECT MAX(RecordID) FROM rx_dispilltiming WHERE rxid = @RxID)
END
