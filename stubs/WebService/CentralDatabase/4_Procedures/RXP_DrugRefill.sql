-- ezMAR refill requests. DrugRefill.RequestResponce: the pharmacy's answer to the request
-- @RecordID (@Comment, given on @RefilledOn, status @Status); selects Success, or Failed (with
-- @ErrorCode 1) when there is no such request.
CREATE PROCEDURE dbo.RXP_DrugRefill
    @RecordID bigint,
    @Drug_Name varchar(255) = NULL,
    @LTCCode varchar(50) = NULL,
    @PharmacyCode varchar(50) = NULL,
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
    BEGIN
        UPDATE RX_DrugRefill SET Comment = @Comment, RefilledOn = @RefilledOn, Status = @Status WHERE RecordID = @RecordID
        IF @@ROWCOUNT = 0
        BEGIN
            SET @ErrorCode = 1
            SELECT 'Failed'
        END
        ELSE
            SELECT 'Success'
    END
    ELSE
        RAISERROR('RXP_DrugRefill: unknown function %s.', 16, 1, @func)
END
