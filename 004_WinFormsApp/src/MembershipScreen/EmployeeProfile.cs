using System.Windows.Forms;

namespace WinFormsApp.MembershipScreen
{
    public partial class EmployeeProfile : Form
    {
        public EmployeeProfile()
        {
            InitializeComponent();
        }
    }
}
