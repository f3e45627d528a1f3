/*
 * Wraps the report layout MonthlyRxAnalysisChart.rpt as a typed Crystal Reports document and pairs
 * it with a component that builds it for report caching. MonthlyRxAnalysisChart names the embedded
 * layout and exposes its sections by position. CachedMonthlyRxAnalysisChart implements
 * ICachedReport, reports fixed cache settings and creates a fresh MonthlyRxAnalysisChart on each
 * CreateReport call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace BelmeRix.Reports
{
	public class MonthlyRxAnalysisChart : ReportClass
	{
		public MonthlyRxAnalysisChart()
		{
		}

		/// <summary>
		/// The setter discards any value, so the resource name stays fixed to this layout file.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "MonthlyRxAnalysisChart.rpt";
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
		/// Returns the dotted path under which the layout is looked up as an embedded resource; as
		/// with the other overrides here, assigning it has no effect.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "AdvancedRx.Reports.MonthlyRxAnalysisChart.rpt";
			}
			set
			{
			}
		}
		#region Section Accessor

		/// <summary>
		/// Each section accessor indexes ReportDefinition.Sections by position, so it depends on
		/// the section order stored in the layout. This one returns the first section, and the
		/// accessors below assume the layout has at least six.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}
		#endregion
	}
	
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedMonthlyRxAnalysisChart : Component, ICachedReport
	{
		public CachedMonthlyRxAnalysisChart()
		{
		}

		#region ICachedReport Members

		/// <summary>
		/// The cache settings below return constants and ignore assignments: caching is on,
		/// database logon info is not shared, and entries expire after
		/// CachedReportConstants.DEFAULT_TIMEOUT.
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
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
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
		/// Builds a new report on every call and gives it this component's Site, so the report sits
		/// in the same container as the component.
		/// </summary>
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			MonthlyRxAnalysisChart rpt = new MonthlyRxAnalysisChart();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;

			return key;
		}

		#endregion
	}
}
