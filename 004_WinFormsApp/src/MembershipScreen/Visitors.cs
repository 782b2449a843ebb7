/*
 * Binds the visitor records, read once at construction, to the read-only grid that fills the
 * window.
 */
using System.Windows.Forms;
using WinFormsApp.MembershipModels;

namespace WinFormsApp.MembershipScreen
{
    public partial class Visitors : Form
    {
        private VisitorManagerView view = new VisitorManagerView();

        public Visitors()
        {
            InitializeComponent();
            dgvVisitors.DataSource = view.getRecords;
        }
    }
}
