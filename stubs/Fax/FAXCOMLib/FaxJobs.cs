// Stand-in for the Windows fax service (FAXCOMLib): the list of a server's fax jobs.
using System.Collections.Generic;

namespace FAXCOMLib
{
    public class FaxJobs
    {
        private readonly List<FaxJob> jobs;

        internal FaxJobs(List<FaxJob> jobs)
        {
            this.jobs = jobs;
        }

        public int Count
        {
            get { return jobs.Count; }
        }

        /// <summary>The job at index, counted from 1 (a FaxJob).</summary>
        public object this[int index]
        {
            get { return jobs[index - 1]; }
        }
    }
}
