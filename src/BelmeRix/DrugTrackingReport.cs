/*
 * Wraps an embedded Crystal Reports definition so code can load it and reach its parameters and
 * sections through named properties. Each property looks up the report's definition collections by
 * numeric position rather than by name. That makes the property order in the .rpt file part of the
 * contract: if the file's parameters or sections are reordered, these properties silently return
 * the wrong items.
 */
namespace BelmeRix
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public class DrugTrackingReport : ReportClass
    {
        /// <summary>
        /// The getter returns true and the empty setter discards any assignment.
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
        /// Fixed embedded resource path of the .rpt file. The empty setter ignores assignments, so
        /// the report always loads from this name.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "AdvancedRx.DrugTrackingReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Parameters are fetched from ParameterFields by position: Phname 0, PhAddress 1, PhPhone
        /// 2, ReportData 3, TotalCaQty 4, TotalInsQty 5, TotalCaCopay 6, TotalInsCopay 7,
        /// TotalInsPaid 8, RxTotal 9. The declaration order in this class does not follow those
        /// indexes. The report must define at least ten parameters, or RxTotal's index 9 is out of
        /// range.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PhAddress
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_PhPhone
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Phname
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_ReportData
        {
            get
            {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_RxTotal
        {
            // Highest parameter index in use; it requires the report to define at least ten
            // parameter fields.
            get
            {
                return base.DataDefinition.ParameterFields[9];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TotalCaCopay
        {
            get
            {
                return base.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalCaQty
        {
            get
            {
                return base.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalInsCopay
        {
            get
            {
                return base.DataDefinition.ParameterFields[7];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TotalInsPaid
        {
            get
            {
                return base.DataDefinition.ParameterFields[8];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TotalInsQty
        {
            get
            {
                return base.DataDefinition.ParameterFields[5];
            }
        }

        /// <summary>
        /// Short resource name of the same .rpt file that FullResourceName gives with a namespace
        /// prefix. Its setter also ignores assignments.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "DrugTrackingReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Section1 to Section5 map to Sections indexes 0 to 4 in order, so the report must contain
        /// at least five sections. Browsable(false) and Hidden keep these properties out of the
        /// property grid and out of designer serialization.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
