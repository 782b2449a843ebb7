/*
 * Wraps rpTestReport in a component that implements ICachedReport, so a Crystal Reports cache can
 * build the report and read how to cache it. The properties always return fixed values, and their
 * setters are empty. CreateReport makes a new rpTestReport on each call and gives it this
 * component's Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using WinFormsApp.MembershipReports;

namespace ChurchMinistrySystemV3.MembershipReports
{
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrpTestReport : System.ComponentModel.Component, ICachedReport
    {
        public CachedrpTestReport()
        {
        }

        /// <summary>
        /// The empty setter discards any assigned value, so the report always reports itself as
        /// cacheable.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout is always the library's CachedReportConstants.DEFAULT_TIMEOUT,
                // whatever is assigned.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {}
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rpTestReport rpt = new rpTestReport();
            // Copying Site places the new report in the same container context as this component.
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is not used, and null is returned instead of a custom key.
            string key = null;
            return key;
        }
    }
}
