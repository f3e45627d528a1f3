/*
 * Wraps the embedded layout MultiDrugRefillRequest.rpt as a typed ReportClass. The resource-name
 * overrides tell the CrystalDecisions engine which embedded layout to load, and the Section
 * properties give named access to the layout's sections by position. All setters are empty, so
 * assignments are ignored and the values stay fixed.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BelmeRix
{
    /// <summary>
    /// Report class of MultiDrugRefillRequest.rpt: the refill request of several drugs sent to a prescriber.
    /// </summary>
    public class MultiDrugRefillRequest : ReportClass
    {
        public MultiDrugRefillRequest() : base()
        {
        }

        public override string ResourceName
        {
            get
            {
                // This is the short resource name; FullResourceName below carries the
                // namespace-qualified form.
                return "MultiDrugRefillRequest.rpt";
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
                // This must equal the namespace plus the file name of the embedded .rpt. Moving
                // the file or renaming the namespace means changing this string too.
                return "BelmeRix.MultiDrugRefillRequest.rpt";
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
                // Section1 to Section5 map to indexes 0 to 4 of the layout's sections, in layout
                // order.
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
