/*
 * Supplies RetailDeliverySubNew report instances to Crystal Reports' report caching through
 * ICachedReport. It always reports itself cacheable, never shares database logon info, and uses
 * the shared CachedReportConstants.DEFAULT_TIMEOUT, and its setters ignore assigned values.
 * CreateReport builds a new report per call carrying this component's Site. GetCustomizedCacheKey
 * always returns null, adding no request-specific key.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;

namespace BelmeRix.DispenceDelivery
{
	[global::System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedRetailDeliverySubNew : global::System.ComponentModel.Component, ICachedReport
	{
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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

		public CachedRetailDeliverySubNew()
		{
		}

		public virtual ReportDocument CreateReport()
		{
			// A new report object is made on every call, so nothing is reused between calls here.
			ReportDocument reportDocument = new RetailDeliverySubNew();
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
