-- Brings back a fill deleted from the Rx screen (Deleted Rx Report > Restore): its values come back
-- from RX_History (the 'Rx Deleted' entry @TransID) into rx_process under its Rx#, with its profile
-- and rx_rxother rows; the entry becomes 'Rx Restored'. Returns the fill's new RecordID.
CREATE PROCEDURE dbo.RXP_RestoreRx
    @TransID int,
    @UserID int,
    @RPHID int
AS
BEGIN
    DECLARE @RecordID int
    DECLARE @OldID int
    DECLARE @ParentRxID int
    DECLARE @GroupID varchar(255)

    IF NOT EXISTS (SELECT 1 FROM ttransactions WHERE TransID = @TransID AND [Desc] = 'Rx Deleted')
    BEGIN
        SELECT 0 AS RecordID
        RETURN
    END
    SELECT TOP 1 @OldID = rxid, @ParentRxID = parentrxid, @GroupID = rxgroupid FROM RX_History WHERE transid = CONVERT(varchar(50), @TransID)

    INSERT INTO rx_process (AcqCost, ApprovedByIns, AutoRefill, Barcode, BillingID, Copay, CustomerCharges, CustomerPay, days, Deduct, DiscardAfterDate, DiscontinueDate, DiscountAmt, Dispense_Status, DispenseFees, dispillqty, drugid, due_date, eMarID, EsignImage, ezmaruniqueid, fill_date, IngredientCost, InsurancePlanID, IsEsigned, IsMaintainMar, IsMigrated, IsOtherTime, IsPRN, IsTransferOut, IsTreatment, MarTextTiming, ModifiedBy, modifieddate, Orderedqty, Other_cov_Code, othertimings, parentrxid, patientid, PaymentStatus, pendingstatus, PickupDate, prescriberid, PrintonMar, PRNDays, PRNType, QtyFilled, qtyrem, Reason, ReceipentName, Received_CompoundFee, Received_Cost, Received_Fee, Received_Markup, Received_SSFee, Received_Total, Refills_Display, Remarks, rxgroupid, RxPrintID, RxSearchID, rxstatus, RxTotal, scanrx, SendToMobile, siginfo, status, SureScriptMsgID, SureScriptOrderNo, Timings, Total, VerifiedDate, Written_Date, CreatedDate, daw, daw1, Fee, lbls, Markup, [Pat Paid], profileonly, Refills, Rph, Rx_Origin, SSfee, Tech, TotalCost)
    SELECT TOP 1 AcqCost, ApprovedByIns, AutoRefill, Barcode, BillingID, Copay, CustomerCharges, CustomerPay, days, Deduct, DiscardAfterDate, DiscontinueDate, DiscountAmt, Dispense_Status, DispenseFees, dispillqty, drugid, due_date, eMarID, EsignImage, ezmaruniqueid, fill_date, IngredientCost, InsurancePlanID, IsEsigned, IsMaintainMar, IsMigrated, IsOtherTime, IsPRN, IsTransferOut, IsTreatment, MarTextTiming, ModifiedBy, modifieddate, Orderedqty, Other_cov_Code, othertimings, parentrxid, patientid, PaymentStatus, pendingstatus, PickupDate, prescriberid, PrintonMar, PRNDays, PRNType, QtyFilled, qtyrem, Reason, ReceipentName, Received_CompoundFee, Received_Cost, Received_Fee, Received_Markup, Received_SSFee, Received_Total, Refills_Display, Remarks, rxgroupid, RxPrintID, RxSearchID, rxstatus, RxTotal, scanrx, SendToMobile, siginfo, status, SureScriptMsgID, SureScriptOrderNo, Timings, Total, VerifiedDate, Written_Date, CreatedDate, daw, daw1, Fee, lbls, Markup, [Pat Paid], profileonly, Refills, Rph, Rx_Origin, SSfee, Tech, TotalCost
    FROM RX_History
    WHERE transid = CONVERT(varchar(50), @TransID)
    SET @RecordID = SCOPE_IDENTITY()

    IF @ParentRxID = @OldID OR NOT EXISTS (SELECT 1 FROM rx_process WHERE recordid = @ParentRxID)
    BEGIN
        UPDATE rx_process SET parentrxid = @RecordID WHERE parentrxid = @ParentRxID
        UPDATE rx_patientprofile SET ParentRxProfileID = @RecordID WHERE ParentRxProfileID = @ParentRxID
        SET @ParentRxID = @RecordID
    END
    UPDATE rx_process SET ModifiedBy = @UserID, modifieddate = GETDATE() WHERE recordid = @RecordID

    IF EXISTS (SELECT 1 FROM rx_patientprofile WHERE ParentRxProfileID = @ParentRxID)
        UPDATE rx_patientprofile SET rxid = (SELECT MAX(recordid) FROM rx_process WHERE parentrxid = @ParentRxID) WHERE ParentRxProfileID = @ParentRxID
    ELSE
        INSERT INTO rx_patientprofile (patientid, rxid, ParentRxProfileID, rxgroupid, isPRN)
        SELECT p.patientid, p.recordid, @ParentRxID, p.rxgroupid, 0
        FROM rx_process p
        WHERE p.recordid = @RecordID

    INSERT INTO rx_rxother (rxid, RXcontrolClass)
    SELECT @RecordID, ISNULL(d.Control_Class, 0) FROM rx_process p LEFT JOIN rx_drug d ON d.recordid = p.drugid WHERE p.recordid = @RecordID

    UPDATE ttransactions SET [Desc] = 'Rx Restored' WHERE TransID = @TransID

    SELECT @RecordID AS RecordID
END
