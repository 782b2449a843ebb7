using System.Windows.Forms;

namespace WinFormsApp.MembershipScreen
{
    public partial class PrintMembers : Form
    {
        public PrintMembers()
        {
            InitializeComponent();
        }
    }
}
