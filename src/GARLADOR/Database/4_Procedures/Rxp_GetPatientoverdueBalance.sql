-- What a patient's charge accounts still owe from before a cut-off: the balance of everything up to
-- the end of @TillLastMonthDate's day (LastMonthBalance, the end of last month when no date is
-- given), the payments received after it (ThisMonthPayment) and what is left overdue (Due).
CREATE PROCEDURE dbo.Rxp_GetPatientoverdueBalance
    @PatientID int,
    @TillLastMonthDate datetime = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Cut datetime
    IF @TillLastMonthDate IS NULL
        SET @Cut = DATEADD(day, 1 - DAY(GETDATE()), CONVERT(datetime, CONVERT(varchar(10), GETDATE(), 101)))
    ELSE
        SET @Cut = DATEADD(day, 1, CONVERT(datetime, CONVERT(varchar(10), @TillLastMonthDate, 101)))

    DECLARE @LastMonthBalance money
    DECLARE @ThisMonthPayment money
    SELECT @LastMonthBalance = ISNULL(SUM(CONVERT(money, ISNULL(NULLIF(LTRIM(RTRIM(AmtDebited)), ''), '0')) - ISNULL(amtcredited, 0)), 0)
    FROM dbo.RX_ChargeAccTransaction
    WHERE patientid = @PatientID AND ISNULL(TransactionDate, CreatedDate) < @Cut
    SELECT @ThisMonthPayment = ISNULL(SUM(ISNULL(amtcredited, 0)), 0)
    FROM dbo.RX_ChargeAccTransaction
    WHERE patientid = @PatientID AND ISNULL(TransactionDate, CreatedDate) >= @Cut

    SELECT p.PName AS pname, @LastMonthBalance AS LastMonthBalance, @ThisMonthPayment AS ThisMonthPayment,
        CASE WHEN @LastMonthBalance - @ThisMonthPayment > 0 THEN @LastMonthBalance - @ThisMonthPayment ELSE 0 END AS Due
    FROM dbo.rx_patient p
    WHERE p.recordid = @PatientID
END
