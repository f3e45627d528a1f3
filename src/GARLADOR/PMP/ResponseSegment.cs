namespace GARLADOR.PMP
{
    /// <summary>
    /// The header (TH) of the monitoring program's answer to a report: the answer's transaction
    /// type 02 (acknowledgement) makes the acknowledgment type A (accepted), 03 (error receiving)
    /// R (rejected); the response ID is the control number of the report it answers.
    /// </summary>
    public class ResponseSegment : PMPSegment
    {
        public string AcknowledgmentType = "";
        public string ResponseID = "";
    }
}
