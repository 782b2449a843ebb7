using System.Windows.Forms;

namespace WinFormsApp.MembershipScreen
{
    public partial class TestNextPrevious : Form
    {
        public TestNextPrevious()
        {
            InitializeComponent();
        }
    }
}
