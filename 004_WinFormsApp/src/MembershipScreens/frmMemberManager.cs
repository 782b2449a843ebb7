using System.Windows.Forms;

namespace WinFormsApp.MembershipScreens
{
    public partial class frmMemberManager : Form
    {
        public frmMemberManager()
        {
            InitializeComponent();
        }
    }
}
