/*
 * Wraps an embedded Crystal Reports definition in a strongly typed ReportClass and pairs it with a
 * component that hands out new instances of it for report caching. DailyLogSubReport names its
 * resource and exposes its first five sections by index. CachedDailyLogSubReport builds that
 * report on demand and passes on its own Site. Its caching settings are fixed, and their setters
 * ignore any value.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.ComponentModel;
using System.Drawing;

namespace BelmeRix.Reports {
    public class DailyLogSubReport : ReportClass
    {
        public DailyLogSubReport() { }
        /// <summary>
        /// Setters on these overrides are empty, so assigning a resource name or generator flag has
        /// no effect; the getters always return the same constants.
        /// </summary>
        public override string ResourceName
        {
        get { return "DailyLogSubReport.rpt"; }
        set {}
        }
        public override bool NewGenerator
        {
        get { return true; }
        set {}
        }
        public override string FullResourceName
        {
        get { return "AdvancedRx.Reports.DailyLogSubReport.rpt";}
        set {}
        }
        /// <summary>
        /// Each SectionN returns ReportDefinition.Sections at index N minus one, so Section1 is
        /// index 0 and Section5 is index 4; all five are hidden from the property grid and from
        /// designer serialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
        get { return ReportDefinition.Sections[0]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
        get { return ReportDefinition.Sections[1]; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
        get { return ReportDefinition.Sections[2]; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
        get { return ReportDefinition.Sections[3]; }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
        get { return ReportDefinition.Sections[4]; }
        }
    }

[global::System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public class CachedDailyLogSubReport : global::System.ComponentModel.Component, ICachedReport {
    public CachedDailyLogSubReport() {
    }
    
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    
    public virtual bool IsCacheable {
        get {
            return true;
        }
        set {}
    }
    
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool ShareDBLogonInfo {
        get {
            return false;
        }
        set {}
    }
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public virtual System.TimeSpan CacheTimeOut {
        get {
            return CachedReportConstants.DEFAULT_TIMEOUT;
        }
        set {}
    }
    
    /// <summary>
    /// Builds a fresh report on every call instead of reusing one, and copies this component's Site
    /// so the report sits in the same container.
    /// </summary>
    public virtual ReportDocument CreateReport() {
        DailyLogSubReport rpt = new DailyLogSubReport();
        rpt.Site = this.Site;
        return rpt;
    }

    /// <summary>
    /// Always returns null, so nothing from the request goes into a cache key.
    /// </summary>
    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
        string key = null;
        
        return key;
    }
}
}
