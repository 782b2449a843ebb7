using System.Windows.Forms;

namespace WinFormsApp.Frm
{
    public partial class MemoSerial : Form
    {
        public MemoSerial()
        {
            InitializeComponent();
        }
    }
}
