-- How many of a patient's active Rxs are due for a refill today: the last fill of each Rx, with
-- refills left, whose due date has come (totaldue).
CREATE PROCEDURE dbo.rxp_RefillReminderReport_Count
    @patientid int
AS
BEGIN
    SELECT COUNT(*) AS totaldue
    FROM rx_process p
    WHERE p.patientid = @patientid AND ISNULL(p.status, 1) = 1 AND ISNULL(p.Refills_Display, 0) > 0
        AND p.due_date < DATEADD(day, 1, CONVERT(datetime, CONVERT(varchar(10), GETDATE(), 101)))
        AND NOT EXISTS (SELECT 1 FROM rx_process p2 WHERE p2.rxgroupid = p.rxgroupid AND p2.recordid > p.recordid)
END
