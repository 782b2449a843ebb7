using System.Windows.Forms;

namespace WinFormsApp.Frm
{
    public partial class HtmlEditor : Form
    {
        public HtmlEditor()
        {
            InitializeComponent();
        }
    }
}
