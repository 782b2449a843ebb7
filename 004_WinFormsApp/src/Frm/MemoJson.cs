using System.Windows.Forms;

namespace WinFormsApp.Frm
{
    public partial class MemoJson : Form
    {
        public MemoJson()
        {
            InitializeComponent();
        }
    }
}
