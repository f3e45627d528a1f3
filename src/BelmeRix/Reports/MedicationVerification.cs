/*
 * Ties the embedded MedicationVerification report definition to a typed class and adds a cacheable
 * component that creates it on request. The report class reaches five sections and three
 * parameters by index into the loaded definition. Those parameters are read as pharmacy name,
 * address and phone. The cached component returns fixed settings and builds a new report each time
 * CreateReport is called.
 */
namespace BelmeRix.Reports
{
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// The report content is defined by the embedded .rpt file; this class only names that resource
    /// and exposes typed shortcuts into it.
    /// </summary>
    public class MedicationVerification : ReportClass
    {
        
        public MedicationVerification()
        {
        }
        
        /// <summary>
        /// Setter is empty, so this always returns the short file name.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "MedicationVerification.rpt";
            }
            set
            {
            }
        }
        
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
        /// Must match the embedded resource's full manifest name character for character, or the
        /// report definition cannot be found when it loads.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "AdvancedRx.Reports.MedicationVerification.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Each section property indexes ReportDefinition.Sections again on every read. Section1 to
        /// Section5 need at least five sections in the .rpt, in the order the indexes assume.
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Position decides the mapping: index 0 is read as PhName, 1 as PhAddress and 2 as
        /// PhPhone. Swapping parameters in the report file silently swaps these properties.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhName
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhPhone
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
    }
    
    /// <summary>
    /// Stateless component that supplies MedicationVerification reports to the caching layer.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedMedicationVerification : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        
        public CachedMedicationVerification()
        {
        }
        
        /// <summary>
        /// Always cacheable; assignments are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Always false, so database logon details are not shared between cached reports.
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
        /// Timeout comes from the library's default constant.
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
        /// Each call returns a separate report object carrying this component's Site.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            MedicationVerification rpt = new MedicationVerification();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Null means no customized key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
