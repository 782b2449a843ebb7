// Stand-in for the Crystal Reports engine and viewer (a report renderer, not rebuilt here): a report
// keeps the data source it is given, and the viewer shows that source's rows in a grid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }

    public class ReportDefinition
    {
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class ReportDocument : Component
    {
        public object DataSource { get; private set; }

        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        public void SetDataSource(object dataSource)
        {
            DataSource = dataSource;
        }
    }

    public abstract class ReportClass : ReportDocument
    {
        public abstract string ResourceName { get; set; }
        public abstract bool NewGenerator { get; set; }
        public abstract string FullResourceName { get; set; }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public CrystalReportViewer()
        {
            Controls.Add(grid);
        }

        public int ActiveViewIndex { get; set; }

        public object ReportSource { get; set; }

        /// <summary>
        /// This stub only shows the DataSource of a ReportDocument as rows in a read-only grid and
        /// ignores any other report source, whereas the Crystal Reports viewer renders the report's
        /// designed layout.
        /// </summary>
        public override void Refresh()
        {
            grid.DataSource = (ReportSource as ReportDocument)?.DataSource;
            base.Refresh();
        }
    }
}
