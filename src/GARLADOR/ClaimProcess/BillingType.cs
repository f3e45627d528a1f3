namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// What a ClaimBillingProcess is made for; every kind builds and reads the same NCPDP
    /// telecommunication messages. A reversal kind (NCPDP_Reversal, DoClaimReverse) makes B2
    /// requests, the others B1 claims.
    /// </summary>
    public enum BillingType
    {
        NCPDP,
        NCPDP_D0,
        NCPDP_Reversal,
        ClaimTransaction,
        Real_time,
        TransmitClaim,
        SendClaim,
        DoClaimReverse,
        PrimaryBilling,
        EBilling_RXP,
        CPHA,
        ECLAIMS,
        WC,
        PrintedCard,
        v5010,
        RXDefender,
        ECAPTURERX835
    }
}
