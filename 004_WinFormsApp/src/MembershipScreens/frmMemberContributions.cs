using System.Windows.Forms;

namespace WinFormsApp.MembershipScreens
{
    public partial class frmMemberContributions : Form
    {
        public frmMemberContributions()
        {
            InitializeComponent();
        }
    }
}
