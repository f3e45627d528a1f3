-- Keeps the MAR settings of an Rx the same on all its fills after they were changed on one fill
-- (@RxID, a fill's recordid; the first fill's recordid is the Rx's parentrxid): the eMAR link,
-- print on MAR, maintenance MAR, timings, PRN, treatment and discontinue date go from that fill to
-- the Rx's other fills, and the Rx's profile row takes its PRN flag.
CREATE PROCEDURE dbo.ManageMarRx
    @RxID int
AS
BEGIN
    DECLARE @ParentRxID int
    SELECT @ParentRxID = ISNULL(parentrxid, recordid) FROM rx_process WHERE recordid = @RxID
    IF @ParentRxID IS NULL
        RETURN

    UPDATE r SET eMarID = s.eMarID, PrintonMar = s.PrintonMar, IsMaintainMar = s.IsMaintainMar, MarTextTiming = s.MarTextTiming,
        Timings = s.Timings, TextFormatTimings = s.TextFormatTimings, dispillqty = s.dispillqty, IsPRN = s.IsPRN, IsOtherTime = s.IsOtherTime,
        PRNDays = s.PRNDays, PRNType = s.PRNType, IsTreatment = s.IsTreatment, othertimings = s.othertimings, DiscontinueDate = s.DiscontinueDate
    FROM rx_process r INNER JOIN rx_process s ON s.recordid = @RxID
    WHERE r.parentrxid = @ParentRxID AND r.recordid <> @RxID

    UPDATE rx_patientprofile SET isPRN = (SELECT ISNULL(IsPRN, 0) FROM rx_process WHERE recordid = @RxID)
    WHERE ParentRxProfileID = @ParentRxID
END
