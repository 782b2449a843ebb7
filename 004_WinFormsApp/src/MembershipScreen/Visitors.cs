using System.Windows.Forms;

namespace WinFormsApp.MembershipScreen
{
    public partial class Visitors : Form
    {
        public Visitors()
        {
            InitializeComponent();
        }
    }
}
