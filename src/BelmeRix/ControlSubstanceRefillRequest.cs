/*
 * Wraps the embedded ControlSubstanceRefillRequest.rpt as a typed Crystal Reports object, so
 * callers can create it, reach its five sections and fill its 23 parameter fields by name instead
 * of by index. The three overridden name properties tell the ReportClass base which embedded
 * report this is, and their setters discard any value, so the names stay fixed. Every section and
 * parameter property is only a positional lookup into the loaded report. The names are fixed here,
 * but the positions come from the order of sections and parameters inside the .rpt file, so the
 * two must be kept in step whenever the report layout changes.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BelmeRix
{
    /// <summary>
    /// Report class of ControlSubstanceRefillRequest.rpt: the refill request of a controlled substance.
    /// </summary>
    public class ControlSubstanceRefillRequest : ReportClass
    {
        /// <summary>
        /// Adds nothing to the ReportClass constructor; everything specific to this report comes
        /// from the property overrides below.
        /// </summary>
        public ControlSubstanceRefillRequest() : base()
        {
        }

        /// <summary>
        /// The report's file name without the namespace; it must match the last segment of
        /// FullResourceName.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ControlSubstanceRefillRequest.rpt";
            }
            // The setter is empty, so an assignment from a designer or caller is silently dropped
            // and the getter keeps returning the fixed name.
            set
            {
            }
        }

        /// <summary>
        /// Returns true unconditionally, and like the other overrides it ignores any value assigned
        /// to it.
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
        /// This is the namespace followed by ResourceName, here BelmeRix plus
        /// ControlSubstanceRefillRequest.rpt. If the .rpt is moved to another folder or namespace,
        /// this string has to change with it.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "BelmeRix.ControlSubstanceRefillRequest.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Both attributes keep this property out of the designer's property grid and out of
        /// designer-generated serialization code, so it is only read at run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Section1 to Section5 map to positions 0 to 4 of ReportDefinition.Sections; the
                // property names carry no meaning beyond that position.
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
                // This is the fifth and last section, so this getter depends on the report
                // defining at least five sections.
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// The parameter properties below follow the order of ParameterFields in the report, from
        /// PhName at position 0 to GenericDrug at position 22, which makes 23 fields in all.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhName
        {
            get
            {
                // Nothing is cached: each read goes back to DataDefinition.ParameterFields, so the
                // returned field reflects the report's current state.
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhPhone
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Notice
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Confidential
        {
            get
            {
                // This is position 4. Inserting a parameter earlier in the .rpt would shift this
                // and every later property onto the wrong field, with no compile error to show it.
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Prescriber
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PresAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PresPhone
        {
            get
            {
                // The prescriber details occupy consecutive positions 5 to 10, from Prescriber
                // through NPI.
                return this.DataDefinition.ParameterFields[7];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PresFax
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_DEA
        {
            get
            {
                // This is position 9; the fields are matched only by position, never by the
                // parameter's own name in the report.
                return this.DataDefinition.ParameterFields[9];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_NPI
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Rx
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Written
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_LastFill
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Patient
        {
            get
            {
                // Positions 14 to 18, from Patient through Gender, hold the patient block, so keep
                // them consecutive and in this order if the report's parameters are edited.
                return this.DataDefinition.ParameterFields[14];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Phone
        {
            get
            {
                return this.DataDefinition.ParameterFields[16];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_DOB
        {
            get
            {
                return this.DataDefinition.ParameterFields[17];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Gender
        {
            get
            {
                return this.DataDefinition.ParameterFields[18];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Drug
        {
            get
            {
                // Positions 19 to 22 hold the drug fields: Drug, Qty, Sig and GenericDrug.
                return this.DataDefinition.ParameterFields[19];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Qty
        {
            get
            {
                return this.DataDefinition.ParameterFields[20];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Sig
        {
            get
            {
                return this.DataDefinition.ParameterFields[21];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_GenericDrug
        {
            get
            {
                // This is the last position, 22; reading it needs the report to define at least 23
                // parameter fields.
                return this.DataDefinition.ParameterFields[22];
            }
        }
    }
}
