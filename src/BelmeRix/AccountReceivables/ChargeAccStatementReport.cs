/*
 * Wraps a Crystal Reports report that is embedded in the assembly as a resource, and exposes its
 * sections and parameter fields by fixed position. ResourceName and FullResourceName give the
 * names the base ReportClass uses to find the .rpt. CachedChargeAccStatementReport.CreateReport
 * builds an instance and copies its own Site onto it. Each accessor reads ReportDefinition or
 * DataDefinition by index on every call, so the class keeps no state of its own. The indices stay
 * correct only while the .rpt keeps the same order of sections and parameters.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace BelmeRix.AccountReceivables
{
    /// <summary>
    /// Summary description for ChargeAccStatementReport.
    /// </summary>
    public class ChargeAccStatementReport : ReportClass
    {
        /// <summary>
        /// Adds no setup of its own, so all state comes from the base ReportClass and the embedded
        /// report it loads.
        /// </summary>
        public ChargeAccStatementReport() : base()
        {
        }
        
        /// <summary>
        /// Short file name of the embedded report, which must match the .rpt bundled with the
        /// assembly.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ChargeAccStatementReport.rpt";
            }
            // The setter throws away any value assigned, so callers can't point this instance at
            // another report file through this property.
            set
            {
                // do nothing since we only allow one subreport per class
            }
        }
        /// <summary>
        /// Fixed at true, and assignments are ignored, so the value the base class reads here can't
        /// be changed from outside.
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
        /// Must stay equal to the name under which the .rpt is embedded in the assembly, here the
        /// namespace and the file name joined by dots. Moving the class or renaming the file means
        /// changing this string to match.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "BelmeRix.AccountReceivables.ChargeAccStatementReport.rpt";
            }
            set
            {
                // do nothing since we only allow one subreport per class
            }
        }

        /// <summary>
        /// Sections are reached by zero-based position, so Section1 is Sections[0]. The numbering
        /// follows the order of sections in the report design, not their names, and inserting or
        /// removing a section in the .rpt shifts every accessor after it.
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
        
        /// <summary>
        /// Section2 reads index 1. Like the others it is fetched on every get, so it reflects
        /// whatever definition the base class currently has loaded.
        /// </summary>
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
        
        /// <summary>
        /// Section5 reads index 4, so the report must define at least five sections for all five
        /// accessors to resolve.
        /// </summary>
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
        /// The parameter accessors map property names onto ParameterFields positions 0 through 25.
        /// The name is only a label: the value returned is whatever parameter sits at that position
        /// in the .rpt.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatientName
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// Index 1, paired with Parameter_ToDate at index 2. Swapping the two parameters in the
        /// report would quietly swap what these properties return as well.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_FromDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_ToDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PaymentDue
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_DueDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// Parameter_120Day through Parameter_0_30Day take consecutive indices 5 to 9. Adding a
        /// parameter anywhere before them in the report pushes each up by one, so Parameter_120Day
        /// would then return the field now at index 4, the one Parameter_DueDate reads.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_120Day
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_90_120Day
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_60_90Day
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_30_60Day
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_0_30Day
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// Index 10, followed by Parameter_PurchasesCredits at index 11.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PurchasesDebits
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PurchasesCredits
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        /// <summary>
        /// Index 12. The balance figures are spread over separate positions rather than grouped:
        /// CurrentBalance 12, TotalCurrentBalance 14, TotalPreviousBalance 15, TotalBalance 17 and
        /// PreviousBalance 22. Each must be checked against the report on its own whenever
        /// parameters change.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_CurrentBalance
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Invoice
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalCurrentBalance
        {
            get
            {
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalPreviousBalance
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }
        
        /// <summary>
        /// Index 16, placed between the two total-balance fields at 15 and 17.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_BillMessage
        {
            get
            {
                return this.DataDefinition.ParameterFields[16];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalBalance
        {
            get
            {
                return this.DataDefinition.ParameterFields[17];
            }
        }
        
        /// <summary>
        /// Parameter_PhName, Parameter_PhAddress and Parameter_PhCity take consecutive indices 18
        /// to 20.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhName
        {
            get
            {
                return this.DataDefinition.ParameterFields[18];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[19];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PhCity
        {
            get
            {
                return this.DataDefinition.ParameterFields[20];
            }
        }
        
        /// <summary>
        /// Index 21, just before Parameter_PreviousBalance at 22.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_AccountNo
        {
            get
            {
                return this.DataDefinition.ParameterFields[21];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PreviousBalance
        {
            get
            {
                return this.DataDefinition.ParameterFields[22];
            }
        }
        
        /// <summary>
        /// Index 23, and Parameter_CurrentCharges follows at 24.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Payments
        {
            get
            {
                return this.DataDefinition.ParameterFields[23];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_CurrentCharges
        {
            get
            {
                return this.DataDefinition.ParameterFields[24];
            }
        }
        
        /// <summary>
        /// This is the highest index used, 25, so the report must declare at least 26 parameters
        /// for every accessor here to resolve.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalAmountDue
        {
            get
            {
                return this.DataDefinition.ParameterFields[25];
            }
        }
    }
}
