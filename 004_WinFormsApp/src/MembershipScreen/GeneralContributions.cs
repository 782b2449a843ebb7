using System.Windows.Forms;

namespace WinFormsApp.MembershipScreen
{
    public partial class GeneralContributions : Form
    {
        public GeneralContributions()
        {
            InitializeComponent();
        }
    }
}
