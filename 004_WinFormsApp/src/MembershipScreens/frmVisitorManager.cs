using System.Windows.Forms;

namespace WinFormsApp.MembershipScreens
{
    public partial class frmVisitorManager : Form
    {
        public frmVisitorManager()
        {
            InitializeComponent();
        }
    }
}
