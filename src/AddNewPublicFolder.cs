/*
 * Lets the user add a public folder that the stored folder list lacks. The add button opens
 * Outlook's folder picker, saves the chosen folder through DatabaseFunctions as a PublicFolder row
 * and closes the form. Cancel closes the form without saving.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using EmailFiler.Configuration;
using EmailFiler.Functions;

namespace EmailFiler
{
    public partial class AddNewPublicFolder : Form
    {
        public AddNewPublicFolder()
        {
            InitializeComponent();
            // These settings override the designer's borderless style, so the form shows with a
            // fixed dialog frame.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        private void butAdd_Click(object sender, EventArgs e)
        {
            NameSpace session = Globals.EmailFilerAddIn.Application.Session;
            MAPIFolder folder = session.PickFolder();

            // PickFolder gives null when the user cancels the picker; then nothing is saved and
            // this form stays open.
            if (folder != null)
            {
                // Stored as PublicFolderFunctions stores the folders it finds: the path relative to
                // the public folder root, and the folder's EntryID as its Guid.
                PublicFolder publicFolder = new PublicFolder();
                publicFolder.Guid = folder.EntryID;
                publicFolder.PublicFolderName = folder.Name;
                // Removing the All Public Folders path leaves the part below it with a leading
                // backslash: a root of \\R and a folder at \\R\Projects\A give \Projects\A. A
                // folder outside that root keeps its whole path.
                publicFolder.PublicFolderPath = folder.FolderPath.Replace(session.GetDefaultFolder(OlDefaultFolders.olPublicFoldersAllPublicFolders).FolderPath, "");
                DatabaseFunctions.SaveRowData(publicFolder);
                Close();
            }
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
