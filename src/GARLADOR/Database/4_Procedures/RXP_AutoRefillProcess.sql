-- Refills an Rx without the Rx screen (quick refill, batch and automatic refill): a new fill of
-- the Rx of fill @RxID under its Rx# (next fill number), with the values of the Rx's last fill,
-- filled today or on @BackDate (@IsBackDated 1). Its quantity is @RefillQty, or with 'calculate'
-- the last fill's quantity; never more than the Rx still allows. It shows @RefillRemaining
-- refills. On a plan it is unbilled (7) and waits in the transmit queue, for cash it is a cash
-- fill (5) and waits in the label print queue. The Rx's profile row points at it and the refill
-- is logged ('Rx Refilled'). Returns its RecordID (0 when no quantity is left).
CREATE PROCEDURE dbo.RXP_AutoRefillProcess
    @RxID int,
    @RefillRemaining varchar(50),
    @RefillQty varchar(50),
    @BarCode varchar(255),
    @UniqueID varchar(255),
    @UserID varchar(50),
    @TechName varchar(255),
    @IsRefill int,
    @RefillType varchar(50),
    @IsBackDated int,
    @BackDate datetime,
    @RPHID varchar(50)
AS
BEGIN
    DECLARE @ParentRxID int
    DECLARE @LastID int
    DECLARE @NewID int
    DECLARE @Qty decimal(18,3)
    DECLARE @LastQty decimal(18,3)
    DECLARE @Ordered decimal(18,3)
    DECLARE @Refills decimal(18,3)
    DECLARE @Filled decimal(18,3)
    DECLARE @Out decimal(18,3)
    DECLARE @Rem decimal(18,3)
    DECLARE @RefillsLeft decimal(18,3)
    DECLARE @FillDate datetime
    DECLARE @Days int
    DECLARE @PlanID int
    DECLARE @RxStatus int
    DECLARE @GroupID varchar(255)
    DECLARE @FillNo int
    DECLARE @PrintID varchar(50)
    DECLARE @TransID int
    DECLARE @PatientName varchar(255)
    DECLARE @DrugName varchar(255)

    SELECT @ParentRxID = parentrxid FROM rx_process WHERE recordid = @RxID
    IF @ParentRxID IS NULL
    BEGIN
        SELECT 0 AS RecordID
        RETURN
    END

    SELECT TOP 1 @LastID = recordid, @LastQty = ISNULL(QtyFilled, 0), @Ordered = ISNULL(Orderedqty, 0), @Refills = ISNULL(Refills, 0),
        @RefillsLeft = ISNULL(Refills_Display, 0), @Days = ISNULL(days, 0), @PlanID = ISNULL(InsurancePlanID, 0), @GroupID = rxgroupid
    FROM rx_process WHERE parentrxid = @ParentRxID ORDER BY recordid DESC

    SELECT @Filled = SUM(ISNULL(QtyFilled, 0)) FROM rx_process WHERE parentrxid = @ParentRxID AND ISNULL(rxstatus, 0) NOT IN (6, 11)
    SELECT @Out = SUM(CASE WHEN ISNUMERIC(QtyTransfered) = 1 THEN CONVERT(decimal(18,3), QtyTransfered) ELSE 0 END)
    FROM rx_transferin WHERE parentrxid = @ParentRxID AND ISNULL(IsDeleted, 0) = 0 AND ISNULL(type, 'out') = 'out'
    SET @Rem = @Ordered * (@Refills + 1) - ISNULL(@Filled, 0) - ISNULL(@Out, 0)

    IF ISNUMERIC(@RefillQty) = 1
        SET @Qty = CONVERT(decimal(18,3), @RefillQty)
    ELSE
        SET @Qty = @LastQty
    IF @Qty > @Rem
        SET @Qty = @Rem
    IF @Qty <= 0
    BEGIN
        SELECT 0 AS RecordID
        RETURN
    END

    IF ISNUMERIC(@RefillRemaining) = 1
        SET @RefillsLeft = CONVERT(decimal(18,3), @RefillRemaining)
    ELSE
        SET @RefillsLeft = @RefillsLeft - 1
    IF @RefillsLeft < 0
        SET @RefillsLeft = 0

    IF ISNULL(@IsBackDated, 0) = 1
        SET @FillDate = CONVERT(datetime, CONVERT(varchar(10), @BackDate, 101))
    ELSE
        SET @FillDate = CONVERT(datetime, CONVERT(varchar(10), GETDATE(), 101))

    SET @RxStatus = CASE WHEN @PlanID > 0 THEN 7 ELSE 5 END
    SELECT @FillNo = COUNT(*) FROM rx_process WHERE parentrxid = @ParentRxID
    WHILE EXISTS (SELECT 1 FROM rx_process WHERE parentrxid = @ParentRxID AND RxPrintID = @GroupID + '-' + CONVERT(varchar(5), @FillNo))
        SET @FillNo = @FillNo + 1
    SET @PrintID = @GroupID + '-' + CONVERT(varchar(5), @FillNo)

    INSERT INTO rx_process (patientid, prescriberid, drugid, InsurancePlanID, Written_Date, fill_date, due_date, Refill_Exp_Date,
        DiscardAfterDate, days, Orderedqty, QtyFilled, Refills, Refills_Display, qtyrem, daw, daw1, siginfo, Rx_Origin, lbls,
        IngredientCost, DispenseFees, Fee, Markup, SSfee, DiscountAmt, Total, RxTotal, TotalCost, AcqCost, Copay, [Pat Paid],
        rxstatus, Dispense_Status, status, profileonly, AutoRefill, PrintonMar, pendingstatus, Remarks, IsPRN, PRNDays, PRNType,
        Timings, TextFormatTimings, othertimings, IsOtherTime, MarTextTiming, IsTreatment, PrescriberAddress, PrescriberCity, PrescriberZip,
        rxgroupid, RxPrintID, RxSearchID, RxRefillID, Barcode, IsRefill, PaymentStatus, Tech, Rph, ModifiedBy, modifieddate, CreatedDate)
    SELECT patientid, prescriberid, drugid, InsurancePlanID, Written_Date, @FillDate, DATEADD(day, @Days, @FillDate), Refill_Exp_Date,
        NULL, days, Orderedqty, @Qty, Refills, @RefillsLeft, @Rem - @Qty, daw, daw1, siginfo, Rx_Origin, lbls,
        IngredientCost, DispenseFees, Fee, Markup, SSfee, DiscountAmt, Total, RxTotal, TotalCost, AcqCost, Copay, [Pat Paid],
        @RxStatus, 2, 1, profileonly, AutoRefill, PrintonMar, 0, Remarks, IsPRN, PRNDays, PRNType,
        Timings, TextFormatTimings, othertimings, IsOtherTime, MarTextTiming, IsTreatment, PrescriberAddress, PrescriberCity, PrescriberZip,
        rxgroupid, @PrintID, CONVERT(int, @GroupID + CONVERT(varchar(5), @FillNo)), @FillNo, @BarCode, 1, 0, @TechName, (SELECT Rph_Initials FROM rx_user WHERE CONVERT(varchar(50), recordid) = @RPHID),
        CASE WHEN ISNUMERIC(@UserID) = 1 THEN CONVERT(int, @UserID) ELSE NULL END, GETDATE(), GETDATE()
    FROM rx_process WHERE recordid = @LastID
    SET @NewID = SCOPE_IDENTITY()

    UPDATE rx_process SET parentrxid = @ParentRxID WHERE recordid = @NewID
    UPDATE rx_patientprofile SET rxid = @NewID WHERE ParentRxProfileID = @ParentRxID

    INSERT INTO rx_rxother (rxid, RXcontrolClass, SigCode, IsAutoRefillRequest, RouteCode, OtherTimeFormat, OtherTimeInfo, OtherTimeQty, OtherTimeStartDate)
    SELECT @NewID, RXcontrolClass, SigCode, IsAutoRefillRequest, RouteCode, OtherTimeFormat, OtherTimeInfo, OtherTimeQty, OtherTimeStartDate
    FROM rx_rxother WHERE rxid = @LastID

    SELECT @PatientName = pat.PName, @DrugName = d.Drug_Name
    FROM rx_process p LEFT JOIN rx_patient pat ON pat.recordid = p.patientid LEFT JOIN rx_drug d ON d.recordid = p.drugid
    WHERE p.recordid = @NewID

    IF @RxStatus = 7
        INSERT INTO TransmissionLog (RxID, PatientName, DrugName, Status, CreatedBy, RPHID, CreatedDate)
        VALUES (@NewID, @PatientName, @DrugName, 1, @UserID, CASE WHEN ISNUMERIC(@RPHID) = 1 THEN CONVERT(int, @RPHID) ELSE NULL END, GETDATE())
    ELSE
        INSERT INTO PrintingLog ([No], PatientName, DrugName, Rx_Status, Status, Type, CreatedBy, RPHID, CreatedDate)
        VALUES (CONVERT(varchar(50), @NewID), @PatientName, @DrugName, @RxStatus, 1, 1, @UserID, CASE WHEN ISNUMERIC(@RPHID) = 1 THEN CONVERT(int, @RPHID) ELSE NULL END, GETDATE())

    SELECT @TransID = ISNULL(MAX(TransID), 0) + 1 FROM ttransactions
    INSERT INTO ttransactions (TransID, [Desc], RefID, CreatedBy, rphid, CreatedDate)
    VALUES (@TransID, 'Rx Refilled', @NewID, @UserID, CASE WHEN ISNUMERIC(@RPHID) = 1 THEN CONVERT(int, @RPHID) ELSE NULL END, GETDATE())

    SELECT @NewID AS RecordID
END
