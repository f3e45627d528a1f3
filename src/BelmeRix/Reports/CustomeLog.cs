/*
 * Binds a Crystal Reports ReportClass to the report resource named by ResourceName and
 * FullResourceName, and gives typed access to its five sections and five parameter fields. Every
 * accessor looks its item up by position in ReportDefinition or DataDefinition, so the order of
 * sections and parameters in the loaded report decides what each property returns.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BelmeRix.Reports
{
    /// <summary>
    /// Report class of CustomeLog.rpt: the custom prescription log.
    /// </summary>
    public class CustomeLog : ReportClass
    {
        /// <summary>
        /// Adds nothing to the base constructor; everything specific to this report comes from the
        /// overridden properties below.
        /// </summary>
        public CustomeLog() : base()
        {
        }

        /// <summary>
        /// The empty setter discards assignments, so this always reads back as the file name
        /// written here.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "CustomeLog.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Fixed at true; like the resource names, assignments to it are ignored.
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
        /// Namespace-qualified form of ResourceName; it is a literal, so moving the class or
        /// renaming the file leaves it unchanged until it is edited here.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "BelmeRix.Reports.CustomeLog.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Sections are indexed from 0, so Section1 is Sections[0] through Section5 at Sections[4];
        /// the attributes keep these out of the designer's property grid and its generated code.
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
        /// Parameter accessors likewise go by position, PharmacyName at 0 through ToDate at 4,
        /// whatever names the loaded report gives its fields.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PharmacyName
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Address
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Phone
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>
        /// FromDate and ToDate are only returned as field objects; nothing here checks that the
        /// start date comes before the end date.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_FromDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_ToDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }
    }
}
