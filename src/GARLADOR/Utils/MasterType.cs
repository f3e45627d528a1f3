/*
 * Lists the Type categories of the rx_master lookup rows; since each member's name is its stored
 * text, spelling and case stay as they are, even where they look unusual.
 */
namespace GARLADOR.Utils
{
    /// <summary>The Type values of the rx_master lookup rows (the name is the Type text).</summary>
    public enum MasterType
    {
        /// <summary>
        /// The numeric values are implicit, counting from 0 in listed order, so inserting a member
        /// shifts the numbers of all members after it.
        /// </summary>
        AMTPaidQualifier, BenifitStageQualifier, BillingMode, CARDHOLDERRELATIONSHIP, CMMBillingMode, COMPONENTTYPE,
        COMPOUNDINTERVENTION, Cardid, ClaimCOB, Cost_Basis, Country, CouponType, CoverageType, DAW, DRUGUNITOFMEASURE,
        DURRefill, DeliveryState, Department, DiagnosisCodeQualifier, Gender, InsCode, Intervention, InterventionCode,
        Inv_Drug_Unit, Invoice_Basis_of_Cost, Invoice_Product_id_Qualifier, Invoice_Quantity_Dispensing_Unit,
        LabelPrint_Size, M300, M865, M881, M882, M886, OPIdQualifier, OPResponsibilityAmtQuali, Origin_Code,
        PATIENT_CARDIDREF, PharmacyServiceType, PriorAuth, PriorAuthType, ProfessionCode, REFERANCEIDVALUE, REFILLEXP,
        RXOriginCode, Relation, Rx_Compound_Type, Rx_Dose_Type_Qualifier_Code, Rx_Price_Code, Rx_Refill_Expiration,
        Rx_Route_Of_Adminstration, SQL_BackUp_Resotre_Wizard, SQL_File_Path, SSC, State, Unit, Unlisted_Compound, YN
    }
}
