using System.Windows.Forms;

namespace WinFormsApp.Frm
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }
    }
}
