/*
 * Binds a report layout stored as an embedded resource to typed accessors, so callers reach its
 * five sections and nine parameter fields by name instead of by index. NH_RxLogReport names the
 * resource the layout is loaded from and turns each section or parameter name into a positional
 * lookup on the loaded definition. CachedNH_RxLogReport is a designer component that hands out a
 * fresh NH_RxLogReport on each request. It marks those reports as cacheable, gives them the
 * library's default timeout and does not share a database logon between them.
 */
using System;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace BelmeRix.NursingHome
{
    /// <summary>
    /// Every accessor below reads by zero-based position, so the order of sections and parameter
    /// fields inside the layout must match these indices. Reordering parameters in the layout
    /// rebinds every accessor after the moved one without any error.
    /// </summary>
    public class NH_RxLogReport : ReportClass
    {

        // Methods
        public NH_RxLogReport()
        {
        }


        // Properties
        public override string ResourceName
        {
            // Short resource name of the embedded layout. The empty setter discards assignments,
            // so the value returned here never changes.
            get
            {
                return "NH_RxLogReport.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            // Returns true unconditionally, and any value assigned through the setter is ignored.
            get
            {
                return true;
            }
            set
            {
            }
        }



        public override string FullResourceName
        {
            // Qualified resource name, with a namespace prefix, used to locate the embedded
            // layout. Like the other overrides it cannot be changed by assignment.
            get
            {
                return "AdvancedRx.NursingHome.NH_RxLogReport.rpt";
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Section1 is the first section in the layout's section list. Section2 to Section5
                // follow at positions 1 to 4.
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhName
        {
            get
            {
                // Parameter accessors cover positions 0 through 8 in name order: PhName,
                // PhAddress, PhPhone, Rx, FillDate, PatientName, DrugName, Qty, Refills. Renaming
                // a parameter in the layout leaves this mapping intact.
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhAddress
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhPhone
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Rx
        {
            get
            {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_FillDate
        {
            get
            {
                return base.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatientName
        {
            get
            {
                return base.DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DrugName
        {
            get
            {
                return base.DataDefinition.ParameterFields[6];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Qty
        {
            get
            {
                return base.DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Refills
        {
            get
            {
                return base.DataDefinition.ParameterFields[8];
            }
        }
    }

    
    /// <summary>
    /// Factory component used by report-source consumers. Each CreateReport call yields a new
    /// NH_RxLogReport, and the properties declare how such reports may be cached.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedNH_RxLogReport : Component, ICachedReport
    {

        // Methods
        public CachedNH_RxLogReport()
        {
        }

        // Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                // Every report from this factory is eligible for caching, and assignment has no
                // effect.
                return true;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Each cached report keeps its own database logon information instead of sharing
                // one.
                return false;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the library's default cache timeout rather than a report-specific value.
                // The setter ignores assignments.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        // Methods
        public virtual ReportDocument CreateReport()
        {
            // Passes on this component's Site, so a report created while the component is hosted
            // in a designer sees the same hosting services.
            return new NH_RxLogReport { Site = base.Site };
        }

        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            // Supplies no custom cache key for any request.
            return null;
        }

    }
}
