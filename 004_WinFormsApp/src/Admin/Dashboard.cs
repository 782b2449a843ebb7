using System.Windows.Forms;

namespace WinFormsApp.Admin
{
    public partial class Dashboard : Form
    {
        public Dashboard()
        {
            InitializeComponent();
        }
    }
}
