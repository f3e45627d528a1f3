-- ezMAR look-ups by function (@func) with the values @value ... @value3, @PName and @FCode.
-- DrugRefill.getAllMyLTCRequest: the refill requests of the nursing home @value ('' for every
-- nursing home) with the status @value1 ('' any, '0' pending, '1' answered), newest first, each
-- with its record id as EzMarID and its status as Pending or Sent.
CREATE PROCEDURE dbo.RXP_GetData
    @value varchar(max) = '',
    @value1 varchar(max) = '',
    @value2 varchar(max) = '',
    @value3 varchar(max) = '',
    @PName varchar(max) = '',
    @FCode varchar(max) = '',
    @func varchar(255),
    @ErrorCode bigint = 0 OUTPUT
AS
BEGIN
    SET @ErrorCode = 0
    IF @func = 'DrugRefill.getAllMyLTCRequest'
        SELECT RecordID AS EzMarID, Drug_Name, RequestedOn, CASE WHEN Status = '0' THEN 'Pending' ELSE 'Sent' END AS Status, Comment, RefilledOn
        FROM RX_DrugRefill
        WHERE (ISNULL(@value, '') = '' OR LTCCode = @value) AND (ISNULL(@value1, '') = '' OR Status = @value1)
        ORDER BY RequestedOn DESC, RecordID DESC
    ELSE
        RAISERROR('RXP_GetData: unknown function %s.', 16, 1, @func)
END
