using System.Windows.Forms;

namespace WinFormsApp.MembershipScreens
{
    public partial class frmChurchEmployee : Form
    {
        public frmChurchEmployee()
        {
            InitializeComponent();
        }
    }
}
