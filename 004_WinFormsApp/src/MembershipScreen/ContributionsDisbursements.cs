using System.Windows.Forms;

namespace WinFormsApp.MembershipScreen
{
    public partial class ContributionsDisbursements : Form
    {
        public ContributionsDisbursements()
        {
            InitializeComponent();
        }
    }
}
