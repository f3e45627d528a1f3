namespace GARLADOR.ClaimProcess
{
    /// <summary>Response message segment (AM20): free text from the plan for the whole response.</summary>
    public class ResponseMessage : Segment
    {
        #region Fields

        public string MESSAGE { get; set; } = "";

        internal override string SegmentID { get { return "20"; } }

        internal override string[] FieldMap
        {
            get
            {
                return new string[]
                {
                    "F4:MESSAGE"
                };
            }
        }

        #endregion
    }
}
