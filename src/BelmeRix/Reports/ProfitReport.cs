/*
 * Binds a Crystal Reports ReportClass to the ProfitReport resource and exposes its five sections
 * by position; it defines no parameter accessors, so any parameters the report has must be reached
 * through DataDefinition directly.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BelmeRix.Reports
{
    /// <summary>
    /// Report class of ProfitReport.rpt: the profit chart.
    /// </summary>
    public class ProfitReport : ReportClass
    {
        public ProfitReport() : base()
        {
        }

        /// <summary>
        /// Empty setter: assignments are dropped and the getter keeps returning this literal, as do
        /// NewGenerator and FullResourceName below.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ProfitReport.rpt";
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
        /// Carries the BelmeRix.Reports namespace prefix, matching the namespace this class is
        /// declared in.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "BelmeRix.Reports.ProfitReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Section1 to Section5 map to indexes 0 to 4 of ReportDefinition.Sections; the attributes
        /// hide them from the designer's property grid and serialization.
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
            // Section5 is the last section exposed; reading Sections[4] needs the report to have
            // at least five sections.
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
