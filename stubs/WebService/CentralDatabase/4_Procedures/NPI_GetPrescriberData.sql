-- Prescribers of the NPI registry; @Condition is the rest of the where clause
-- (" and LAST_NAME like '%SMITH%' ..."), as Add Prescriber from NPI builds it.
CREATE PROCEDURE dbo.NPI_GetPrescriberData
    @Condition varchar(max)
AS
BEGIN
    EXEC ('select row_number() over (order by LAST_NAME, FIRST_NAME) as SNo, cast(0 as bit) as [Select], NPI, '
        + 'isnull(LAST_NAME, '''') as LName, isnull(FIRST_NAME, '''') as FName, isnull(MIDDLE_NAME, '''') as MName, '
        + 'isnull(MAILINGADDR_LINE1, '''') as Address1, isnull(MAILINGADDR_LINE2, '''') as Address2, '
        + 'isnull(MAILINGADDR_CITY, '''') as City, isnull(MAILINGADDR_ST, '''') as State, isnull(MAILINGADDR_POSTCODE, '''') as Zip, '
        + 'isnull(MAILINGADDR_COUNTRY, '''') as Country, isnull(MAILINGADDR_PHONE, '''') as Phone, isnull(MAILINGADDR_FAX, '''') as Fax, '
        + 'isnull(GENDER, '''') as Gender, isnull(TAXONOMY_CODE, '''') as TaxonomyCode, isnull(LICENSE_NO, '''') as LicNo, '
        + 'isnull(LICENSE_STATE, '''') as LicNoState, isnull(TAXONOMY_DESC, '''') as TaxonomyDesc '
        + 'from NPI where 1 = 1 ' + @Condition)
END
