/*
 * Wraps an embedded Crystal Reports layout as a strongly typed report and pairs it with a
 * cacheable factory component that a report viewer can bind to. RetailLtcReport names its .rpt
 * resource and exposes the layout's sections and parameter fields by fixed position, so callers
 * can set values such as the driver name without indexing collections themselves.
 * CachedRetailLtcReport implements ICachedReport, reports fixed caching settings and builds a
 * fresh RetailLtcReport on each CreateReport call.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
namespace BelmeRix.DispenceDelivery
{
	/// <summary>
	/// ReportClass loads the layout from the resource names given below, and every accessor in this
	/// class reads by index, so reordering sections or parameters in the .rpt changes what each
	/// property returns.
	/// </summary>
	public class RetailLtcReport : ReportClass
	{
		public RetailLtcReport() : base()
		{
		}
		
		public override string ResourceName
		{
			get
			{
				return "RetailLtcReport.rpt";
			}
			set
			{
				// Cannot set value on strongly typed resource name.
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
				//Cannot set value on this property.
			}
		}
		
		public override string FullResourceName
		{
			get
			{
				// Must match the embedded resource's manifest name, which here is the namespace
				// followed by the file name that ResourceName returns.
				return "BelmeRix.DispenceDelivery.RetailLtcReport.rpt";
			}
			set
			{
				// Cannot set value on strongly typed resource name.
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Sections are taken by position, with the group header at index 2, the group
				// footer at 4 and Section3 at 3 between them.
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
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_DriverName
		{
			get
			{
				// Parameters are matched by index rather than by name, so index 0 must stay the
				// driver-name field, with the name, address and phone fields at 1 to 3.
				return this.DataDefinition.ParameterFields[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_PhName
		{
			get
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_PhAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[2];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_PhPhone
		{
			get
			{
				return this.DataDefinition.ParameterFields[3];
			}
		}
	}
	
	///<summary>
	///Represents the strongly typed cached report object that can be bound to the CrystalReportViewer
	///</summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedRetailLtcReport : Component, ICachedReport
	{
		public CachedRetailLtcReport() : base()
		{
		}
		
		/// <summary>
		/// The caching settings are fixed: cacheable, no shared database logon and the library's
		/// default timeout, and each setter ignores its value.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
				// Do nothing here...
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
				// Do nothing here...
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Each call builds a new report and gives it this component's Site, so it sits in the same
		/// container as the wrapper.
		/// </summary>
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			RetailLtcReport rpt = new RetailLtcReport();
			rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			String key = null;
			
			// No key is built here, so this always returns null and supplies no request-specific
			// key.
			return key;
		}
	}
}
