using System.Windows.Forms;

namespace WinFormsApp.MembershipScreens
{
    public partial class frmMemberMinistryInterests : Form
    {
        public frmMemberMinistryInterests()
        {
            InitializeComponent();
        }
    }
}
