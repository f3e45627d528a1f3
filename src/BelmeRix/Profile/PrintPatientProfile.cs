/*
 * Binds a Crystal report to the patient-profile layout embedded in this assembly and exposes its
 * sections and parameters as typed properties. The resource-name properties tell the report engine
 * which embedded .rpt to load. The Section and Parameter properties only index into the loaded
 * definition. They are valid only after the report has loaded, and only while the .rpt keeps the
 * same order.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BelmeRix.Profile
{
    /// <summary>
    /// Report class of PrintPatientProfile.rpt: the patient profile.
    /// </summary>
    public class PrintPatientProfile : ReportClass
    {
        public PrintPatientProfile() : base()
        {
        }

        /// <summary>
        /// The setter discards the value, so the getter always returns this file name.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "PrintPatientProfile.rpt";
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
        /// This must equal the name the .rpt is embedded under: namespace, folder and file name. If
        /// the file is moved or renamed without updating this, the report can no longer be found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "BelmeRix.Profile.PrintPatientProfile.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Both attributes keep these accessors out of the designer's property grid and out of
        /// serialized designer code.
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
                // This throws if the layout has fewer than five sections.
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// The index picks the parameter, not its name, so if the .rpt reorders its parameters this
        /// returns a different one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Alergy
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_DateRange
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalPatPaid
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalRxTotal
        {
            get
            {
                // Index 3. Together the four parameter accessors assume the order Alergy,
                // DateRange, TotalPatPaid, TotalRxTotal.
                return this.DataDefinition.ParameterFields[3];
            }
        }
    }
}
