/*
 * Typed wrapper for the embedded RetailDeliveryMain.rpt. It differs from RetailDelivery only in
 * its resource names and in exposing a single parameter, Delivery, at position 0. The base class
 * learns which report to use through the three name overrides, whose setters ignore assigned
 * values. The section and parameter getters read by position from the loaded report each time they
 * are called.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BelmeRix.DispenceDelivery
{
    /// <summary>
    /// Report class of RetailDeliveryMain.rpt: the delivery sheet with the pharmacy heading.
    /// </summary>
    public class RetailDeliveryMain : ReportClass
    {
        public RetailDeliveryMain() : base()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "RetailDeliveryMain.rpt";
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
            // The setter discards the value, so NewGenerator always stays true.
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // This is the namespace and folder plus ResourceName, so both strings must change
                // together if the report file is renamed.
                return "BelmeRix.DispenceDelivery.RetailDeliveryMain.rpt";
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
                // These are positions 0 to 4 of the report's sections; a layout with fewer than
                // five sections would make the later getters fail.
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
        public CrystalDecisions.Shared.IParameterField Parameter_Delivery
        {
            get
            {
                // Delivery must remain the report's first parameter field, since this getter reads
                // it by position 0.
                return this.DataDefinition.ParameterFields[0];
            }
        }
    }
}
