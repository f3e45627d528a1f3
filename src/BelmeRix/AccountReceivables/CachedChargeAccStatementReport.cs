using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BelmeRix.AccountReceivables
{
	/// <summary>
	/// Summary description for CachedChargeAccStatementReport.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedChargeAccStatementReport : Component, ICachedReport
	{
		public CachedChargeAccStatementReport()
		{
		}
		#region ICachedReport Members

		/// <summary>
		/// These ICachedReport setters ignore assignments; only the fixed getter values take
		/// effect.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				//return false when you want the report to be non-cacheable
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
				//we need do this only if logon info is already set in the report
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
		/// Each call builds a new report instance. Copying Site gives it the same container
		/// services as this component.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			ChargeAccStatementReport rpt = new ChargeAccStatementReport();
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Because the key is always null, no cached ReportDocument is shared between requests,
		/// even though IsCacheable returns true.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			//The key is used for cache look up. Make sure it is unique for each report. 
			//Returning null will make the ReportDocument not sharable.
			string key = null;
			return key;
		}
		#endregion
	}
}
