-- The pharmacy's copy of the ezMAR refill requests (RX_DrugRefill, by the central request's
-- record id, EzMarid). DrugRefill.RequestResponce: the pharmacy's answer to the request @RecordID
-- (@Comment, given on @RefilledOn, status @Status) is kept on its copy.
CREATE PROCEDURE dbo.RXP_DrugRefill
    @RecordID bigint,
    @Drug_Name varchar(255) = NULL,
    @LTCCode varchar(255) = NULL,
    @PharmacyCode varchar(255) = NULL,
    @RequestedOn datetime = NULL,
    @RefilledOn datetime = NULL,
    @Comment varchar(max) = NULL,
    @Status varchar(1) = NULL,
    @func varchar(255),
    @ErrorCode bigint = 0 OUTPUT
AS
BEGIN
    SET @ErrorCode = 0
    IF @func = 'DrugRefill.RequestResponce'
        UPDATE dbo.RX_DrugRefill SET Comment = @Comment, RefilledOn = @RefilledOn, Status = @Status WHERE EzMarid = CAST(@RecordID AS varchar(255))
    ELSE
        RAISERROR('RXP_DrugRefill: unknown function %s.', 16, 1, @func)
END
