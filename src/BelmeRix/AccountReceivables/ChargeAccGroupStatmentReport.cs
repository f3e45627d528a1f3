/*
 * Exposes the embedded charge account group statement layout as a typed report object. The base
 * report class finds the layout through the three resource-name overrides. The other properties
 * are positional handles into the loaded layout: five sections and sixteen parameter fields.
 * Nothing is cached, so each getter indexes ReportDefinition or DataDefinition again on every call
 * and always reflects the layout currently loaded.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BelmeRix.AccountReceivables
{
    /// <summary>
    /// Report class of ChargeAccGroupStatmentReport.rpt: the charge account statement of a group.
    /// </summary>
    public class ChargeAccGroupStatmentReport : ReportClass
    {
        /// <summary>
        /// Does no work of its own; loading is left to the base class, which uses the resource
        /// names below.
        /// </summary>
        public ChargeAccGroupStatmentReport() : base()
        {
        }

        /// <summary>
        /// Short name of the embedded layout file. The empty setter discards any assigned value, so
        /// the name always stays fixed to this file.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ChargeAccGroupStatmentReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Fixed at true. As with the other overrides, the empty setter drops any assignment.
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
        /// Namespace-qualified resource name, formed as the namespace BelmeRix.AccountReceivables,
        /// a dot, then ResourceName. It must equal the manifest name of the embedded .rpt. If the
        /// class or the file moves to another namespace or folder, this string has to change with
        /// it, or the layout is not found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "BelmeRix.AccountReceivables.ChargeAccGroupStatmentReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// These two attributes keep the property out of the designer's property grid and out of
        /// designer-serialized code. Section1 to Section5 map to indexes 0 to 4 in the layout's own
        /// order, not to names. Reordering sections in the .rpt therefore changes what each
        /// accessor returns.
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
        /// Parameter accessors index DataDefinition.ParameterFields by position, from 0 to 15, not
        /// by name. Adding, removing or reordering parameters in the layout shifts every later
        /// index. A property could then return a field whose name differs from its own, because the
        /// property name is only a label over the position.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhCity
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatientName
        {
            get
            {
                // Position 3 holds the patient name here. In DrugEducation the same position 3 is
                // Parameter_DrugEducation, so index numbers beyond the pharmacy heading cannot be
                // shared between the two report classes.
                return this.DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_DueDate
        {
            get
            {
                // Positions 4 to 7 are the four date parameters of the statement: due, from, to
                // and statement date. They are consecutive in the layout.
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_FromDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_ToDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_StatementDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PurchasesDebits
        {
            get
            {
                // Positions 8 to 14 carry the debit, credit, balance and total figures as separate
                // parameter fields. Whoever sets them supplies those numbers, and this class
                // derives nothing from the rptV_ChargeAccStatement rows.
                return this.DataDefinition.ParameterFields[8];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PurchasesCredits
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalCurrentBalance
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalPreviousBalance
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PaymentDue
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalBalance
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_GrandTotal
        {
            get
            {
                return this.DataDefinition.ParameterFields[14];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_BillMessage
        {
            get
            {
                // Index 15 is the last parameter. A sixteenth field added to the layout would need
                // a new accessor at index 16.
                return this.DataDefinition.ParameterFields[15];
            }
        }
    }
}
