/*
 * Ties the prescription label report to its embedded RxLabelDesignReport.rpt resource, so code can
 * create the report by type and reach its first five sections through properties. The resource
 * names are fixed: their setters are empty, so assigning a value has no effect.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BelmeRix.Administration
{
    /// <summary>
    /// Report class of RxLabelDesignReport.rpt: the prescription label.
    /// </summary>
    public class RxLabelDesignReport : ReportClass
    {
        public RxLabelDesignReport() : base()
        {
        }

        public override string ResourceName
        {
            get
            {
                // The short resource name, which must match the .rpt file embedded beside this
                // class.
                return "RxLabelDesignReport.rpt";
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

        public override string FullResourceName
        {
            get
            {
                // The full manifest name, made of the namespace plus the file name. If the
                // namespace changes or the .rpt moves, this string must change with it, or the
                // report cannot be loaded by this name.
                return "BelmeRix.Administration.RxLabelDesignReport.rpt";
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
                // Sections are taken by position, 0 to 4 for Section1 to Section5; if the report
                // has fewer sections, the index throws. The attributes keep these properties out
                // of the property grid and out of designer serialization.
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
    }
}
