/*
 * Lets the user keep memos for General._userID: the grid lists them, selecting a row copies it
 * into the fields, and the buttons act on those fields. The ID text box is the shared state, with
 * 0 meaning a new memo; every successful save or delete reloads the grid, which sets ID back to 0.
 */
using System;
using WinFormsApp.Models;

namespace WinFormsApp.Frm
{
    public partial class MemoSerial : MessageForm
    {
        private MemoUI memoUI = new MemoUI();

        public MemoSerial()
        {
            InitializeComponent();
            LoadMemos();
        }

        private int ID
        {
            // int.Parse throws on text that is not a whole number, so txtID should only be written
            // through this setter.
            get { return int.Parse(txtID.Text); }
            set { txtID.Text = value.ToString(); }
        }

        private void LoadMemos()
        {
            dgvMemos.DataSource = memoUI.getRecords(General._userID);
            dgvMemos.ClearSelection();
            // With no row selected, dgvMemos_SelectionChanged returns without touching the fields,
            // so they are emptied here instead.
            ClearFields();
        }

        private void ClearFields()
        {
            ID = 0;
            txtTitle.Text = "";
            txtNotes.Text = "";
        }

        private void dgvMemos_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvMemos.SelectedRows.Count == 0 || !(dgvMemos.SelectedRows[0].DataBoundItem is Memo memo))
            {
                return;
            }
            ID = memo.Id;
            txtTitle.Text = memo.Title;
            txtNotes.Text = memo.Notes;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only this check uses the trimmed title, so a title of spaces alone counts as empty;
            // the saved title and notes are not trimmed.
            if (General.isEmptyField(new[] { txtTitle.Text.Trim() }))
            {
                ErrorMessage = "Please enter the memo title.";
                return;
            }
            bool isSuccess = ID == 0
                ? memoUI.CreateRecord(txtTitle.Text, txtNotes.Text, General._userID)
                : memoUI.UpdateRecord(ID, txtTitle.Text, txtNotes.Text, General._userID);
            if (isSuccess)
            {
                // ID is read before LoadMemos resets it to 0, so after creating a memo it is still
                // 0 here and the message is "Memo added."
                Notification = ID == 0 ? "Memo added." : "Memo updated.";
                LoadMemos();
            }
            else
            {
                ErrorMessage = "Unable to save the memo.";
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ID == 0)
            {
                ErrorMessage = "Please select a memo to delete.";
                return;
            }
            if (memoUI.DeleteRecord(ID))
            {
                Notification = "Memo deleted.";
                LoadMemos();
            }
            else
            {
                ErrorMessage = "Unable to delete the memo.";
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            dgvMemos.ClearSelection();
            ClearFields();
        }
    }
}
