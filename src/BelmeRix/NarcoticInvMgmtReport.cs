/*
 * Wraps the embedded layout NarcoticInvMgmtReport.rpt as a typed ReportClass for the
 * CrystalDecisions engine. The resource-name overrides point the engine at the embedded layout,
 * the Section properties expose its sections by position, and the two parameter properties expose
 * the pharmacy name and address fields. Those parameter fields are reached by index, so their
 * order in the layout must match the order here.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BelmeRix
{
    /// <summary>
    /// Report class of NarcoticInvMgmtReport.rpt: the narcotic inventory.
    /// </summary>
    public class NarcoticInvMgmtReport : ReportClass
    {
        public NarcoticInvMgmtReport() : base()
        {
        }

        public override string ResourceName
        {
            get
            {
                // This is the short resource name; FullResourceName carries the
                // namespace-qualified one.
                return "NarcoticInvMgmtReport.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // The getter always returns true, and the empty setter ignores assignments.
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
                // This must equal the namespace plus the file name of the embedded .rpt, or the
                // layout cannot be found by this name.
                return "BelmeRix.NarcoticInvMgmtReport.rpt";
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
                // Section1 to Section5 map to indexes 0 to 4 of the layout's sections.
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PharmacyName
        {
            get
            {
                // The parameter is fetched by position, index 0, not by name. Reordering the
                // layout's parameter fields would make this property return a different field.
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Address
        {
            get
            {
                // The address parameter is index 1, the field that follows the pharmacy name in
                // the layout.
                return this.DataDefinition.ParameterFields[1];
            }
        }
    }
}
