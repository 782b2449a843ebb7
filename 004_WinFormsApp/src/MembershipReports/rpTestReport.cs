/*
 * Binds the embedded Crystal Reports layout to code. rpTestReport is a ReportClass whose resource
 * names point the engine at the .rpt, and whose Section properties expose that report's sections
 * by position. CachedrpTestReport implements ICachedReport, so a caching host can build fresh
 * rpTestReport instances through CreateReport. Every property setter here discards its value, so
 * the fixed getter results cannot be changed at run time.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using IxteTia.CMSServices;
using IxteTia.CMSModels;
using System.Windows.Forms;
using WinFormsApp.MembershipModel;
using System.Drawing;

namespace WinFormsApp.MembershipReports
{
    public class rpTestReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rpTestReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rpTestReport.rpt";
            }
            set
            {
                // do nothing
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
                // do nothing
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Namespace plus file name of the .rpt; this string has to stay in step with the
                // namespace of this class and the report file's name.
                return "WinFormsApp.MembershipReports.rpTestReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Section1 through Section5 map to positions 0 through 4 of the report definition,
                // so they follow the order of sections in the layout, not their names.
                return ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
    }

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrpTestReport : Component, ICachedReport
    {
        public CachedrpTestReport()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Tells the caching host that instances of this report may be cached.
                return true;
            }
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Each cached report keeps its own database logon instead of sharing one.
                return false;
            }
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the library's default cache lifetime instead of a report-specific one.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rpTestReport rpt = new rpTestReport();
            // Gives the new report this component's Site, so it is sited in the same container.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No custom cache key is supplied, and the request context is ignored.
            return null;
        }
    }
}
