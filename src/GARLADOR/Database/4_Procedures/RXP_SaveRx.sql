-- Saves a prescription of the Rx screen (ProcessRx through Rxprocessing.SaveRx).
-- @RecordID 0 makes a new fill: with @ParentRxID 0 a new Rx# (the next number of the regular or,
-- for control class 2 and 3, the narcotic series of Rx_SequenceRxID when it is active), else the
-- next fill (refill) of that Rx under its Rx#, one refill less. A new fill gets its profile row
-- (rx_patientprofile, the Rx's last fill) and its rx_rxother row; an edited one keeps a copy of
-- its values before the change in RX_History (rxp_setRxHistory, 'Rx Changed'). A new fill is logged
-- in ttransactions ('Rx Created' or 'Rx Refilled'). A fill of less than the quantity ordered is a
-- partial fill, pending (pendingstatus 1) in Pending Q until a save fills what was ordered.
-- Returns the fill's RecordID, rxgroupid and RxPrintID.
CREATE PROCEDURE dbo.RXP_SaveRx
    @RecordID int,
    @ParentRxID int,
    @PatientID int,
    @PrescriberID int,
    @DrugID int,
    @InsurancePlanID int,
    @Written_Date datetime,
    @Fill_Date datetime,
    @Refill_Exp_Date datetime,
    @DiscardAfterDate datetime,
    @Days int,
    @Orderedqty decimal(18,3),
    @QtyFilled decimal(18,3),
    @Refills decimal(18,3),
    @Daw varchar(255),
    @SigCode varchar(255),
    @SigInfo varchar(max),
    @Rx_Origin varchar(255),
    @Lbls varchar(255),
    @IngredientCost money,
    @DispenseFees money,
    @Markup money,
    @SSfee money,
    @DiscountAmt money,
    @RxTotal money,
    @AcqCost money,
    @Copay money,
    @RxStatus int,
    @Status int,
    @ProfileOnly int,
    @AutoRefill int,
    @AutoRefillRequest int,
    @PrintonMar int,
    @Remarks varchar(max),
    @Reason varchar(255),
    @ControlClass int,
    @ScanRx varchar(255),
    @UserID int,
    @Tech varchar(255),
    @RPHID int
AS
BEGIN
    DECLARE @GroupID bigint
    DECLARE @FillNo int
    DECLARE @PrintID varchar(50)
    DECLARE @RefillsLeft decimal(18,3)
    DECLARE @QtyRem decimal(18,3)
    DECLARE @UsedQty decimal(18,3)
    DECLARE @TransID int
    DECLARE @Start bigint
    DECLARE @Desc varchar(255)
    SET @Desc = NULL

    IF @RecordID = 0
    BEGIN
        IF @ParentRxID = 0
        BEGIN
            SET @Start = 0
            IF EXISTS (SELECT 1 FROM Rx_SequenceRxID WHERE ISNULL(IsActive, 0) = 1)
            BEGIN
                IF @ControlClass IN (2, 3)
                BEGIN
                    SELECT TOP 1 @Start = ISNULL(NarcoticRx, 0) FROM Rx_SequenceRxID WHERE ISNULL(IsActive, 0) = 1
                    SELECT @GroupID = MAX(CONVERT(bigint, p.rxgroupid)) FROM rx_process p INNER JOIN rx_rxother o ON o.rxid = p.recordid WHERE o.RXcontrolClass IN (2, 3)
                END
                ELSE
                BEGIN
                    SELECT TOP 1 @Start = ISNULL(RegularRx, 0) FROM Rx_SequenceRxID WHERE ISNULL(IsActive, 0) = 1
                    SELECT @GroupID = MAX(CONVERT(bigint, p.rxgroupid)) FROM rx_process p LEFT JOIN rx_rxother o ON o.rxid = p.recordid WHERE ISNULL(o.RXcontrolClass, 0) NOT IN (2, 3)
                END
            END
            ELSE
            BEGIN
                SELECT @GroupID = MAX(CONVERT(bigint, rxgroupid)) FROM rx_process
            END
            SET @GroupID = ISNULL(@GroupID, 0) + 1
            IF @GroupID < @Start
                SET @GroupID = @Start
            WHILE EXISTS (SELECT 1 FROM RX_History WHERE rxgroupid = CONVERT(varchar(50), @GroupID))
                SET @GroupID = @GroupID + 1
            SET @FillNo = 0
            SET @RefillsLeft = @Refills
            SET @QtyRem = @Orderedqty * (@Refills + 1) - @QtyFilled
        END
        ELSE
        BEGIN
            -- the Rx# of its fills (its first fill may be deleted), and a fill number none of them has
            SELECT TOP 1 @GroupID = CONVERT(bigint, rxgroupid) FROM rx_process WHERE parentrxid = @ParentRxID ORDER BY recordid DESC
            SELECT @FillNo = COUNT(*) FROM rx_process WHERE parentrxid = @ParentRxID
            WHILE EXISTS (SELECT 1 FROM rx_process WHERE parentrxid = @ParentRxID AND RxPrintID = CONVERT(varchar(40), @GroupID) + '-' + CONVERT(varchar(5), @FillNo))
                SET @FillNo = @FillNo + 1
            SELECT TOP 1 @RefillsLeft = ISNULL(Refills_Display, 0) - 1 FROM rx_process WHERE parentrxid = @ParentRxID ORDER BY recordid DESC
            SELECT @UsedQty = SUM(ISNULL(QtyFilled, 0)) FROM rx_process WHERE parentrxid = @ParentRxID
            SET @QtyRem = @Orderedqty * (@Refills + 1) - ISNULL(@UsedQty, 0) - @QtyFilled
            IF @RefillsLeft < 0
                SET @RefillsLeft = 0
        END
        IF @QtyRem < 0
            SET @QtyRem = 0
        SET @PrintID = CONVERT(varchar(40), @GroupID) + '-' + CONVERT(varchar(5), @FillNo)

        INSERT INTO rx_process (patientid, prescriberid, drugid, InsurancePlanID, Written_Date, fill_date, due_date, Refill_Exp_Date,
            DiscardAfterDate, days, Orderedqty, QtyFilled, Refills, Refills_Display, qtyrem, daw, siginfo, Rx_Origin, lbls,
            IngredientCost, DispenseFees, Fee, Markup, SSfee, DiscountAmt, Total, RxTotal, TotalCost, AcqCost, Copay, [Pat Paid],
            rxstatus, Dispense_Status, status, profileonly, AutoRefill, PrintonMar, pendingstatus, Remarks, Reason, scanrx,
            rxgroupid, RxPrintID, RxSearchID, RxRefillID, Barcode, IsRefill, PaymentStatus, Tech, Rph, ModifiedBy, modifieddate, CreatedDate)
        VALUES (@PatientID, @PrescriberID, @DrugID, @InsurancePlanID, @Written_Date, @Fill_Date, DATEADD(day, @Days, @Fill_Date), @Refill_Exp_Date,
            @DiscardAfterDate, @Days, @Orderedqty, @QtyFilled, @Refills, @RefillsLeft, @QtyRem, @Daw, @SigInfo, @Rx_Origin, @Lbls,
            @IngredientCost, @DispenseFees, @DispenseFees, @Markup, @SSfee, CONVERT(varchar(50), @DiscountAmt), @RxTotal, @RxTotal, @IngredientCost, @AcqCost, @Copay, @Copay,
            @RxStatus, 2, @Status, @ProfileOnly, @AutoRefill, @PrintonMar, CASE WHEN @QtyFilled < @Orderedqty THEN 1 ELSE 0 END, @Remarks, @Reason, @ScanRx,
            CONVERT(varchar(50), @GroupID), @PrintID, CONVERT(int, CONVERT(varchar(40), @GroupID) + CONVERT(varchar(5), @FillNo)), @FillNo, @PrintID,
            CASE WHEN @ParentRxID = 0 THEN 0 ELSE 1 END, 0, @Tech, (SELECT Rph_Initials FROM rx_user WHERE recordid = @RPHID), @UserID, GETDATE(), GETDATE())
        SET @RecordID = SCOPE_IDENTITY()

        UPDATE rx_process SET parentrxid = CASE WHEN @ParentRxID = 0 THEN @RecordID ELSE @ParentRxID END WHERE recordid = @RecordID

        IF @ParentRxID = 0
            INSERT INTO rx_patientprofile (patientid, rxid, ParentRxProfileID, rxgroupid, isPRN)
            VALUES (@PatientID, @RecordID, @RecordID, CONVERT(varchar(50), @GroupID), 0)
        ELSE
            UPDATE rx_patientprofile SET rxid = @RecordID WHERE ParentRxProfileID = @ParentRxID

        INSERT INTO rx_rxother (rxid, RXcontrolClass, SigCode, IsAutoRefillRequest)
        VALUES (@RecordID, @ControlClass, @SigCode, @AutoRefillRequest)

        SET @Desc = CASE WHEN @ParentRxID = 0 THEN 'Rx Created' ELSE 'Rx Refilled' END
    END
    ELSE
    BEGIN
        EXEC rxp_setRxHistory @RecordID, 0, @UserID, @RPHID

        SELECT @ParentRxID = parentrxid FROM rx_process WHERE recordid = @RecordID
        SELECT @UsedQty = SUM(ISNULL(QtyFilled, 0)) FROM rx_process WHERE parentrxid = @ParentRxID AND recordid <> @RecordID
        SET @QtyRem = @Orderedqty * (@Refills + 1) - ISNULL(@UsedQty, 0) - @QtyFilled
        IF @QtyRem < 0
            SET @QtyRem = 0
        SELECT @FillNo = COUNT(*) FROM rx_process WHERE parentrxid = @ParentRxID AND recordid <= @RecordID
        SET @RefillsLeft = @Refills - (@FillNo - 1)
        IF @RefillsLeft < 0
            SET @RefillsLeft = 0

        UPDATE rx_process SET patientid = @PatientID, prescriberid = @PrescriberID, drugid = @DrugID, InsurancePlanID = @InsurancePlanID,
            Written_Date = @Written_Date, fill_date = @Fill_Date, due_date = DATEADD(day, @Days, @Fill_Date), Refill_Exp_Date = @Refill_Exp_Date,
            DiscardAfterDate = @DiscardAfterDate, days = @Days, Orderedqty = @Orderedqty, QtyFilled = @QtyFilled, Refills = @Refills,
            Refills_Display = @RefillsLeft, qtyrem = @QtyRem, daw = @Daw, siginfo = @SigInfo, Rx_Origin = @Rx_Origin, lbls = @Lbls,
            IngredientCost = @IngredientCost, DispenseFees = @DispenseFees, Fee = @DispenseFees, Markup = @Markup, SSfee = @SSfee,
            DiscountAmt = CONVERT(varchar(50), @DiscountAmt), Total = @RxTotal, RxTotal = @RxTotal, TotalCost = @IngredientCost,
            AcqCost = @AcqCost, Copay = @Copay, [Pat Paid] = @Copay, rxstatus = @RxStatus, status = @Status, profileonly = @ProfileOnly,
            AutoRefill = @AutoRefill, PrintonMar = @PrintonMar, pendingstatus = CASE WHEN @QtyFilled < @Orderedqty THEN 1 ELSE 0 END, Remarks = @Remarks, Reason = @Reason, scanrx = @ScanRx,
            ModifiedBy = @UserID, modifieddate = GETDATE()
        WHERE recordid = @RecordID

        UPDATE rx_patientprofile SET patientid = @PatientID WHERE rxid = @RecordID
        -- A held Rx waits out of the transmit queue (taken off hold, it goes back in).
        IF @RxStatus = 6
            DELETE FROM TransmissionLog WHERE RxID = @RecordID AND ISNULL(Status, 1) = 1
        IF EXISTS (SELECT 1 FROM rx_rxother WHERE rxid = @RecordID)
            UPDATE rx_rxother SET RXcontrolClass = @ControlClass, SigCode = @SigCode, IsAutoRefillRequest = @AutoRefillRequest WHERE rxid = @RecordID
        ELSE
            INSERT INTO rx_rxother (rxid, RXcontrolClass, SigCode, IsAutoRefillRequest) VALUES (@RecordID, @ControlClass, @SigCode, @AutoRefillRequest)
    END

    -- The DAW code's rx_master row, as the labels read it.
    UPDATE rx_process SET daw1 = (SELECT TOP 1 RecordID FROM rx_master WHERE Type = 'DAW' AND Code = @Daw) WHERE recordid = @RecordID

    IF @Desc IS NOT NULL
    BEGIN
        SELECT @TransID = ISNULL(MAX(TransID), 0) + 1 FROM ttransactions
        INSERT INTO ttransactions (TransID, [Desc], RefID, CreatedBy, rphid, CreatedDate)
        VALUES (@TransID, @Desc, @RecordID, CONVERT(varchar(50), @UserID), @RPHID, GETDATE())
    END

    SELECT recordid AS RecordID, rxgroupid, RxPrintID FROM rx_process WHERE recordid = @RecordID
END
