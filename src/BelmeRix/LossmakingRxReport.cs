/*
 * Binds a Crystal Reports definition, embedded as an assembly resource, to a typed report class,
 * and adds a component that hands out new instances of it for report caching. LossmakingRxReport
 * exposes five report sections and eight parameter fields by fixed position, so each property is
 * only correct if the embedded .rpt keeps that order. CachedLossmakingRxReport implements
 * ICachedReport, and the caching layer calls CreateReport to get a fresh report. Its fixed
 * property values mark the report as cacheable, use the library's default timeout and keep
 * database logon details unshared.
 */
namespace BelmeRix
{
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Typed wrapper over ReportClass; the layout, sections and parameters all come from the
    /// embedded resource named below, not from this code.
    /// </summary>
    public class LossmakingRxReport : ReportClass
    {
        
        public LossmakingRxReport()
        {
        }
        
        /// <summary>
        /// Short resource name of the report file; the setter discards any value, so the name
        /// cannot be changed at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "LossmakingRxReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Always true; assigning to it has no effect.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Manifest resource name the report is loaded from. It must match the embedded resource's
        /// name exactly, so moving or renaming the .rpt file means changing this string too.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "AdvancedRx.LossmakingRxReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Sections are looked up by index on every access and are not cached, so Section1 is
        /// whatever section sits first in the loaded definition. Indexes 0 to 4 need the report to
        /// have at least five sections.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Parameters map by position, not by name: ParameterFields[0] is treated as ReportDate,
        /// [1] as RxS, and so on up to [7] as NetProfit. Reordering the parameters in the .rpt
        /// shifts every mapping with no compile error.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RxS
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_InsPaid
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatPaid
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RxTotal
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AcqCost
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_NetCost
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_NetProfit
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
    }
    
    /// <summary>
    /// Holds no state of its own; every setter below ignores the value it is given.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedLossmakingRxReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        
        public CachedLossmakingRxReport()
        {
        }
        
        /// <summary>
        /// True lets the report source keep report instances in its cache.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        
        /// <summary>
        /// False keeps cached instances from sharing database logon information.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        
        /// <summary>
        /// Uses the library's default cache timeout constant instead of a value of its own.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Builds a new LossmakingRxReport on each call and gives it this component's Site. A
        /// report made inside a designer container therefore sees the same site services as the
        /// component.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            LossmakingRxReport rpt = new LossmakingRxReport();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returning null supplies no custom cache key, so the report source's own key is used.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
