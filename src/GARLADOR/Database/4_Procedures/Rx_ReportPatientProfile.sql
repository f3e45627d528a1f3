-- The printed refill request (or profile) of one fill: its row of rxv_ProfileReport.
CREATE PROCEDURE dbo.Rx_ReportPatientProfile
    @rxid int
AS
BEGIN
    SELECT * FROM rxv_ProfileReport WHERE RecordID = @rxid
END
