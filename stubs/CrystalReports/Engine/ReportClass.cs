// Stands in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine.ReportClass).
using System.IO;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>Base of the report classes made for embedded layouts. The title and FileName come
    /// from ResourceName.</summary>
    public class ReportClass : ReportDocument
    {
        private string resourceName = "";
        private string fullResourceName = "";
        private bool newGenerator;

        public virtual string ResourceName
        {
            get { return resourceName; }
            set { resourceName = value ?? ""; }
        }

        public virtual bool NewGenerator
        {
            get { return newGenerator; }
            set { newGenerator = value; }
        }

        public virtual string FullResourceName
        {
            get { return fullResourceName; }
            set { fullResourceName = value ?? ""; }
        }

        public override string FileName
        {
            get { return ResourceName; }
            set { }
        }

        internal override string Title
        {
            get { return Path.GetFileNameWithoutExtension(ResourceName); }
        }
    }
}
