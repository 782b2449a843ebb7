using System.Windows.Forms;

namespace WinFormsApp.MembershipScreens
{
    public partial class frmMemberChristianEducation : Form
    {
        public frmMemberChristianEducation()
        {
            InitializeComponent();
        }
    }
}
