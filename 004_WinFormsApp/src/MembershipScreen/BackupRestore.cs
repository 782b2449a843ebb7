using System.Windows.Forms;

namespace WinFormsApp.MembershipScreen
{
    public partial class BackupRestore : Form
    {
        public BackupRestore()
        {
            InitializeComponent();
        }
    }
}
