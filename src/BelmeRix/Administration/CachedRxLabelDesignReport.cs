/*
 * Supplies RxLabelDesignReport instances to Crystal Reports' report caching through ICachedReport.
 * Its properties are fixed: it is always cacheable, never shares database logon info, and times
 * out after the shared CachedReportConstants.DEFAULT_TIMEOUT. Every setter discards the value it
 * is given. CreateReport builds a new report on each call and hands it this component's Site.
 * GetCustomizedCacheKey always returns null, so no request-specific key is added.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;

namespace BelmeRix.Administration
{
	[global::System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedRxLabelDesignReport : global::System.ComponentModel.Component, ICachedReport
	{
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[global::System.ComponentModel.Browsable(false)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			// The empty setter keeps IsCacheable at true even if a designer or caller assigns
			// false.
			set
			{
			}
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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

		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[global::System.ComponentModel.Browsable(false)]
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

		public CachedRxLabelDesignReport()
		{
		}

		public virtual ReportDocument CreateReport()
		{
            ReportDocument reportDocument = new RxLabelDesignReport();
			reportDocument.Site = this.Site;
			return reportDocument;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string result = null;
			return result;
		}
	}
}
