-- A drug utilization review conflict (reason for service, an rx_master record id) the plan
-- answered for an Rx; each reason is kept once per Rx.
CREATE PROCEDURE dbo.RXP_InsertDurResponse
    @RxID int,
    @DurReasonForServiceCode varchar(255)
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM dbo.RX_ProcessDurCodes WHERE RxID = @RxID AND Reason_For_Service_Code = @DurReasonForServiceCode)
        INSERT INTO dbo.RX_ProcessDurCodes (RxID, Reason_For_Service_Code, Createddate) VALUES (@RxID, @DurReasonForServiceCode, GETDATE())
END
