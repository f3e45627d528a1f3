-- The interactions between two drugs of the drug database (by their Lexi drug ids, in either
-- order), with the severity and the description of each.
CREATE PROCEDURE dbo.GetDrugInteraction
    @Lexi_Drug_ID_1 varchar(50),
    @Lexi_Drug_ID_2 varchar(50)
AS
BEGIN
    SELECT DISTINCT i.DRUG_INTERACTION_ID, ISNULL(s.SEVERITY_DESCRIPTION, '') AS SEVERITY_DESCRIPTION,
        ISNULL(i.INTERACTION_DESCRIPTION, '') AS INTERACTION_DESCRIPTION
    FROM Lexi_DRUGINT_INTERACTION_GENDRUG g
    INNER JOIN Lexi_DRUGINT_INTERACTION i ON i.DRUG_INTERACTION_ID = g.DRUG_INTERACTION_ID
    LEFT JOIN Lexi_DRUGINT_SEVERITY s ON s.INT_SEVERITY_ID = i.INT_SEVERITY_ID
    WHERE (g.DRUG_ID_1 = @Lexi_Drug_ID_1 AND g.DRUG_ID_2 = @Lexi_Drug_ID_2)
       OR (g.DRUG_ID_1 = @Lexi_Drug_ID_2 AND g.DRUG_ID_2 = @Lexi_Drug_ID_1)
END
