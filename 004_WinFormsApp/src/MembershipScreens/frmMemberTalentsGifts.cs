using System.Windows.Forms;

namespace WinFormsApp.MembershipScreens
{
    public partial class frmMemberTalentsGifts : Form
    {
        public frmMemberTalentsGifts()
        {
            InitializeComponent();
        }
    }
}
