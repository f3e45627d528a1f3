-- The drugs a patient is allergic to (drug allergies, alergytype 2, by rx_drug record id) that
-- are the drug given or the same drug of the drug database (its Lexi drug id).
CREATE PROCEDURE dbo.GetDrugInteraction_SameDrug
    @DrugID int,
    @PatientID int
AS
BEGIN
    SELECT DISTINCT a.Drug_Name
    FROM Rx_PatientAlergyMaster pa
    INNER JOIN rx_drug a ON a.RecordID = pa.alergyid
    INNER JOIN rx_drug d ON d.RecordID = @DrugID
    WHERE pa.patientid = @PatientID AND pa.alergytype = 2
       AND (a.RecordID = d.RecordID OR (ISNULL(a.Lexi_Drug_ID, '') <> '' AND a.Lexi_Drug_ID = d.Lexi_Drug_ID))
END
