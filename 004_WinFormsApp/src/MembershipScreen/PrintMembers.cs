using System;
using System.Linq;
using System.Windows.Forms;
using IxteTia.CMSModels;
using WinFormsApp.MembershipModel;
using WinFormsApp.Models;

namespace WinFormsApp.MembershipScreen
{
    /// <summary>
    /// Writes the members to a CSV file (the ticked columns), an XML file or a JSON file.
    /// </summary>
    public partial class PrintMembers : Form
    {
        private MemberShipDBView _view = new MemberShipDBView();

        public PrintMembers()
        {
            InitializeComponent();
            clbColumns.Items.AddRange(Enum.GetNames(typeof(TableColumnModel.MemberShipDB)));
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            // A column's enum value is its index in the member table.
            int[] columns = clbColumns.CheckedItems.Cast<string>()
                .Select(name => (int)Enum.Parse(typeof(TableColumnModel.MemberShipDB), name)).ToArray();
            if (columns.Length == 0)
            {
                MessageBox.Show("Please tick the columns to write.", General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            General.BuildCSV<MemberShipDB>(_view.getRecords, columns);
        }

        private void btnXML_Click(object sender, EventArgs e)
        {
            General.BuildXML<MemberShipDB>(_view.getRecords);
        }

        private void btnJSON_Click(object sender, EventArgs e)
        {
            General.BuildJSON<MemberShipDB>(_view.getRecords);
        }
    }
}
