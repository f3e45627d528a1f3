// Stand-in for the Windows fax service (FAXCOMLib): one fax job.
namespace FAXCOMLib
{
    public class FaxJob
    {
        internal FaxJob(int jobId)
        {
            JobId = jobId;
        }

        public int JobId { get; private set; }
    }
}
