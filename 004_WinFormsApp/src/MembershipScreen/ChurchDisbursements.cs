using System.Windows.Forms;

namespace WinFormsApp.MembershipScreen
{
    public partial class ChurchDisbursements : Form
    {
        public ChurchDisbursements()
        {
            InitializeComponent();
        }
    }
}
