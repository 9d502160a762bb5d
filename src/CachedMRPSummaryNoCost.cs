/*
 * Wraps the MRPSummaryNoCost report so Crystal Reports can cache it. It reports itself as always
 * cacheable, with no shared database logon and the default timeout. Each CreateReport call builds
 * a new report and passes on this component's Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace crystal
{
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedMRPSummaryNoCost : Component, ICachedReport
    {
        public CachedMRPSummaryNoCost() { }

        public virtual bool IsCacheable
        {
            get => true;
            // The setters discard assigned values, so these cache settings cannot be changed at
            // runtime.
            set { }
        }

        public virtual bool ShareDBLogonInfo
        {
            get => false;
            set { }
        }

        public virtual TimeSpan CacheTimeOut
        {
            get => CachedReportConstants.DEFAULT_TIMEOUT;
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            MRPSummaryNoCost rpt = new MRPSummaryNoCost();
            rpt.Site = Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
