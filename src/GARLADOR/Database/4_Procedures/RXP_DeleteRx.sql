-- Deletes a fill of an Rx (the Rx screen's Delete): its values go to RX_History under a new
-- ttransactions entry 'Rx Deleted' (the Deleted Rx Report lists them, and the Rx can be restored
-- from there) with the reason given; the fill leaves rx_process, rx_rxother and the queues, and the
-- Rx's profile row points at its previous fill, or goes with the Rx's last fill.
CREATE PROCEDURE dbo.RXP_DeleteRx
    @RxID int,
    @Reason varchar(255),
    @UserID int,
    @RPHID int
AS
BEGIN
    DECLARE @TransID int
    DECLARE @ParentRxID int
    DECLARE @LastRxID int

    SELECT @ParentRxID = parentrxid FROM rx_process WHERE recordid = @RxID
    IF @ParentRxID IS NULL
    BEGIN
        SELECT 0 AS Deleted
        RETURN
    END

    SELECT @TransID = ISNULL(MAX(TransID), 0) + 1 FROM ttransactions
    INSERT INTO ttransactions (TransID, [Desc], RefID, CreatedBy, rphid, CreatedDate)
    VALUES (@TransID, 'Rx Deleted', @RxID, CONVERT(varchar(50), @UserID), @RPHID, GETDATE())

    INSERT INTO RX_History (AcqCost, ApprovedByIns, AutoRefill, Barcode, BillingID, Copay, CustomerCharges, CustomerPay, days, Deduct, DiscardAfterDate, DiscontinueDate, DiscountAmt, Dispense_Status, DispenseFees, dispillqty, drugid, due_date, eMarID, EsignImage, ezmaruniqueid, fill_date, IngredientCost, InsurancePlanID, IsEsigned, IsMaintainMar, IsMigrated, IsOtherTime, IsPRN, IsTransferOut, IsTreatment, MarTextTiming, ModifiedBy, modifieddate, Orderedqty, Other_cov_Code, othertimings, parentrxid, patientid, PaymentStatus, pendingstatus, PickupDate, prescriberid, PrintonMar, PRNDays, PRNType, QtyFilled, qtyrem, Reason, ReceipentName, Received_CompoundFee, Received_Cost, Received_Fee, Received_Markup, Received_SSFee, Received_Total, Refills_Display, Remarks, rxgroupid, rxid, RxPrintID, RxSearchID, rxstatus, RxTotal, scanrx, SendToMobile, siginfo, status, SureScriptMsgID, SureScriptOrderNo, Timings, Total, VerifiedDate, Written_Date, CreatedDate, daw, daw1, Fee, lbls, Markup, [Pat Paid], profileonly, Refills, Rph, Rx_Origin, SSfee, Tech, TotalCost, transid)
    SELECT AcqCost, ApprovedByIns, AutoRefill, Barcode, BillingID, Copay, CustomerCharges, CustomerPay, days, Deduct, DiscardAfterDate, DiscontinueDate, DiscountAmt, Dispense_Status, DispenseFees, dispillqty, drugid, due_date, eMarID, EsignImage, ezmaruniqueid, fill_date, IngredientCost, InsurancePlanID, IsEsigned, IsMaintainMar, IsMigrated, IsOtherTime, IsPRN, IsTransferOut, IsTreatment, MarTextTiming, ModifiedBy, modifieddate, Orderedqty, Other_cov_Code, othertimings, parentrxid, patientid, PaymentStatus, pendingstatus, PickupDate, prescriberid, PrintonMar, PRNDays, PRNType, QtyFilled, qtyrem, Reason, ReceipentName, Received_CompoundFee, Received_Cost, Received_Fee, Received_Markup, Received_SSFee, Received_Total, Refills_Display, Remarks, rxgroupid, recordid, RxPrintID, RxSearchID, rxstatus, RxTotal, scanrx, SendToMobile, siginfo, status, SureScriptMsgID, SureScriptOrderNo, Timings, Total, VerifiedDate, Written_Date, CreatedDate, daw, daw1, Fee, lbls, Markup, [Pat Paid], profileonly, Refills, Rph, Rx_Origin, SSfee, Tech, TotalCost, CONVERT(varchar(50), @TransID)
    FROM rx_process
    WHERE recordid = @RxID
    UPDATE RX_History SET Reason = @Reason WHERE transid = CONVERT(varchar(50), @TransID)

    DELETE FROM rx_rxother WHERE rxid = @RxID
    DELETE FROM Rx_VerificationQueue WHERE RXId = @RxID
    DELETE FROM TransmissionLog WHERE RxID = @RxID
    DELETE FROM PrintingLog WHERE [No] = CONVERT(varchar(50), @RxID)
    DELETE FROM rx_process WHERE recordid = @RxID

    SELECT @LastRxID = MAX(recordid) FROM rx_process WHERE parentrxid = @ParentRxID
    IF @LastRxID IS NULL
        DELETE FROM rx_patientprofile WHERE ParentRxProfileID = @ParentRxID
    ELSE
        UPDATE rx_patientprofile SET rxid = @LastRxID WHERE ParentRxProfileID = @ParentRxID

    SELECT 1 AS Deleted
END
