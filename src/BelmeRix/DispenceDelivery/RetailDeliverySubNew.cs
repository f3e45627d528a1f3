/*
 * Typed Crystal Reports class tied to the embedded report RetailDeliverySubNew.rpt. Its resource
 * names and NewGenerator flag are constants, and their setters ignore assigned values. Section1 to
 * Section5 expose ReportDefinition.Sections by zero-based position 0 to 4. They therefore rely on
 * the loaded report having at least five sections in that order.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace BelmeRix.DispenceDelivery
{
	public class RetailDeliverySubNew : ReportClass
	{
		public override string ResourceName
		{
			get
			{
				return "RetailDeliverySubNew.rpt";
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
				// The full resource name carries the AdvancedRx.DispenceDelivery prefix rather
				// than this class's BelmeRix namespace, and it is returned as this fixed string.
				return "AdvancedRx.DispenceDelivery.RetailDeliverySubNew.rpt";
			}
			set
			{
			}
		}

		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[global::System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Section1 maps to index 0, and each following property adds one, so Section5
				// reads index 4.
				return base.ReportDefinition.Sections[0];
			}
		}

		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[global::System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return base.ReportDefinition.Sections[1];
			}
		}

		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[global::System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return base.ReportDefinition.Sections[2];
			}
		}

		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[global::System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return base.ReportDefinition.Sections[3];
			}
		}

		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[global::System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return base.ReportDefinition.Sections[4];
			}
		}

		public RetailDeliverySubNew()
		{
		}
	}
}
