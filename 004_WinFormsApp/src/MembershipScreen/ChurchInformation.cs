using System.Windows.Forms;

namespace WinFormsApp.MembershipScreen
{
    public partial class ChurchInformation : Form
    {
        public ChurchInformation()
        {
            InitializeComponent();
        }
    }
}
