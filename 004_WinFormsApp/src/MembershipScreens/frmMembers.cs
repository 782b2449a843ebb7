using System.Windows.Forms;

namespace WinFormsApp.MembershipScreens
{
    public partial class frmMembers : Form
    {
        public frmMembers()
        {
            InitializeComponent();
        }
    }
}
