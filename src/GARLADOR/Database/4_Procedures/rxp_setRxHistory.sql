-- Keeps a copy of an Rx's values in RX_History before they change, under a new ttransactions entry
-- ('Rx Changed'): the fill @RxID, or with @RxID 0 every fill of the Rx @ParentRxID (as the profile
-- screens call it before an Rx is made inactive or active).
CREATE PROCEDURE dbo.rxp_setRxHistory
    @RxID int,
    @ParentRxID int,
    @UserID int,
    @RPHID int
AS
BEGIN
    DECLARE @TransID int
    DECLARE @RefID int
    SET @RefID = CASE WHEN @RxID = 0 THEN @ParentRxID ELSE @RxID END
    SELECT @TransID = ISNULL(MAX(TransID), 0) + 1 FROM ttransactions
    INSERT INTO ttransactions (TransID, [Desc], RefID, CreatedBy, rphid, CreatedDate)
    VALUES (@TransID, 'Rx Changed', @RefID, CONVERT(varchar(50), @UserID), @RPHID, GETDATE())

    INSERT INTO RX_History (AcqCost, ApprovedByIns, AutoRefill, Barcode, BillingID, Copay, CustomerCharges, CustomerPay, days, Deduct, DiscardAfterDate, DiscontinueDate, DiscountAmt, Dispense_Status, DispenseFees, dispillqty, drugid, due_date, eMarID, EsignImage, ezmaruniqueid, fill_date, IngredientCost, InsurancePlanID, IsEsigned, IsMaintainMar, IsMigrated, IsOtherTime, IsPRN, IsTransferOut, IsTreatment, MarTextTiming, ModifiedBy, modifieddate, Orderedqty, Other_cov_Code, othertimings, parentrxid, patientid, PaymentStatus, pendingstatus, PickupDate, prescriberid, PrintonMar, PRNDays, PRNType, QtyFilled, qtyrem, Reason, ReceipentName, Received_CompoundFee, Received_Cost, Received_Fee, Received_Markup, Received_SSFee, Received_Total, Refills_Display, Remarks, rxgroupid, rxid, RxPrintID, RxSearchID, rxstatus, RxTotal, scanrx, SendToMobile, siginfo, status, SureScriptMsgID, SureScriptOrderNo, Timings, Total, VerifiedDate, Written_Date, CreatedDate, daw, daw1, Fee, lbls, Markup, [Pat Paid], profileonly, Refills, Rph, Rx_Origin, SSfee, Tech, TotalCost, transid)
    SELECT AcqCost, ApprovedByIns, AutoRefill, Barcode, BillingID, Copay, CustomerCharges, CustomerPay, days, Deduct, DiscardAfterDate, DiscontinueDate, DiscountAmt, Dispense_Status, DispenseFees, dispillqty, drugid, due_date, eMarID, EsignImage, ezmaruniqueid, fill_date, IngredientCost, InsurancePlanID, IsEsigned, IsMaintainMar, IsMigrated, IsOtherTime, IsPRN, IsTransferOut, IsTreatment, MarTextTiming, ModifiedBy, modifieddate, Orderedqty, Other_cov_Code, othertimings, parentrxid, patientid, PaymentStatus, pendingstatus, PickupDate, prescriberid, PrintonMar, PRNDays, PRNType, QtyFilled, qtyrem, Reason, ReceipentName, Received_CompoundFee, Received_Cost, Received_Fee, Received_Markup, Received_SSFee, Received_Total, Refills_Display, Remarks, rxgroupid, recordid, RxPrintID, RxSearchID, rxstatus, RxTotal, scanrx, SendToMobile, siginfo, status, SureScriptMsgID, SureScriptOrderNo, Timings, Total, VerifiedDate, Written_Date, CreatedDate, daw, daw1, Fee, lbls, Markup, [Pat Paid], profileonly, Refills, Rph, Rx_Origin, SSfee, Tech, TotalCost, CONVERT(varchar(50), @TransID)
    FROM rx_process
    WHERE (@RxID <> 0 AND recordid = @RxID) OR (@RxID = 0 AND parentrxid = @ParentRxID)
END
