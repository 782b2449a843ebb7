/*
 * Copies the member data folder to the backup folder, or back the other way, through
 * General.CopyFolder, and reports its boolean result in a message box. The two handlers differ
 * only in the direction of the copy.
 */
using System;
using System.Windows.Forms;
using WinFormsApp.Models;

namespace WinFormsApp.MembershipScreen
{
    public partial class BackupRestore : Form
    {
        public BackupRestore()
        {
            InitializeComponent();
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (General.CopyFolder(General.AppDataFolder, General.BackupFolder))
                MessageBox.Show("The member data was backed up.", General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("Unable to back up the member data!", General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Source and target are the reverse of btnBackup_Click, so the backup is copied over
            // General.AppDataFolder.
            if (General.CopyFolder(General.BackupFolder, General.AppDataFolder))
                MessageBox.Show("The member data was restored from the backup.", General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("Unable to restore the member data!", General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
