/*
 * Holds the compound segment's fields, for a prescription mixed from several ingredients, as
 * strings that start empty; FieldMap pairs each property with its two-character NCPDP identifier.
 * NcpdpMessage creates this class for a segment whose identifier is "AM10". Because "10" is not
 * transmission-level, a segment read this way always goes into a transaction group.
 */
namespace GARLADOR.ClaimProcess
{
    /// <summary>Compound segment (AM10) of a request: the ingredients of a compounded prescription.</summary>
    public class Compound : Segment
    {
        #region Fields

        public string COMPOUNDDOSAGEFORMDESCRIPTIONCODE { get; set; } = "";
        public string COMPOUNDDISPENSINGUNITFORMINDICATOR { get; set; } = "";
        public string COMPOUNDINGREDIENTCOMPONENTCOUNT { get; set; } = "";
        public string COMPOUNDPRODUCTIDQUALIFIER { get; set; } = "";
        public string COMPOUNDPRODUCTID { get; set; } = "";
        public string COMPOUNDINGREDIENTQUANTITY { get; set; } = "";
        public string COMPOUNDINGREDIENTDRUGCOST { get; set; } = "";
        public string COMPOUNDINGREDIENTBASISOFCOSTDETERMINATION { get; set; } = "";
        public string COMPOUNDINGREDIENTMODIFIERCODECOUNT { get; set; } = "";
        public string COMPOUNDINGREDIENTMODIFIERCODE { get; set; } = "";

        internal override string SegmentID { get { return "10"; } }

        internal override string[] FieldMap
        {
            get
            {
                // A new array is built on every get, so changing the returned array does not
                // change the map later calls see.
                return new string[]
                {
                    "EF:COMPOUNDDOSAGEFORMDESCRIPTIONCODE", "EG:COMPOUNDDISPENSINGUNITFORMINDICATOR",
                    "EC:COMPOUNDINGREDIENTCOMPONENTCOUNT", "RE*:COMPOUNDPRODUCTIDQUALIFIER", "TE*:COMPOUNDPRODUCTID",
                    "ED*:COMPOUNDINGREDIENTQUANTITY", "EE$*:COMPOUNDINGREDIENTDRUGCOST",
                    "UE*:COMPOUNDINGREDIENTBASISOFCOSTDETERMINATION", "2G*:COMPOUNDINGREDIENTMODIFIERCODECOUNT",
                    "2H*:COMPOUNDINGREDIENTMODIFIERCODE"
                };
            }
        }

        #endregion
    }
}
