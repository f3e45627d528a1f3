/*
 * Supplies Crystal Reports documents for the report cache by creating a new DrugTrackingReport on
 * each request. Its cache settings are fixed: the getters return constants and every setter
 * discards the value it is given.
 */
namespace BelmeRix
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedDrugTrackingReport : Component, ICachedReport
    {
        /// <summary>
        /// Each call builds a separate DrugTrackingReport and copies this component's Site onto it,
        /// so the report sits in the same container as the component that created it.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            ReportDocument document = new DrugTrackingReport();
            document.Site = this.Site;
            return document;
        }

        /// <summary>
        /// Returns null for every request, whatever the request holds.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string customizedCacheKey = null;
            return customizedCacheKey;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
    }
}
