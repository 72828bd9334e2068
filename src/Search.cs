/*
 * Lets the user find one of PickProject's public folders by typing part of its name, and returns
 * the chosen folder through a static field. Each edit of the search box rebuilds the result list.
 * OK closes the form only once a result is selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EmailFiler.Configuration;

namespace EmailFiler
{
    public partial class Search : Form
    {
        /// <summary>
        /// Static, so PickProject reads the choice after this form has closed. Cancel leaves the
        /// earlier value in place.
        /// </summary>
        public static PublicFolder SelectedPublicFolder;

        public Search()
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            // The search box starts empty, and IndexOf of an empty string returns 0, so every
            // folder is listed at first.
            LoadResults();
        }

        private void LoadResults()
        {
            // Lists PickProject's folders whose name holds the search text, whatever its case.
            lstResults.DisplayMember = "PublicFolderName";
            lstResults.ValueMember = "PublicFolderPath";
            lstResults.DataSource = PickProject.pfList.Where(a => a.PublicFolderName.IndexOf(tbSearch.Text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            // Clears the selection after each rebuild, so OK needs a result the user picked in the
            // current list.
            lstResults.SelectedIndex = -1;
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            LoadResults();
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            if (lstResults.SelectedItem != null)
            {
                SelectedPublicFolder = (PublicFolder)lstResults.SelectedItem;
                Close();
            }
            else
            {
                // The form stays open so the user can still pick or cancel.
                MessageBox.Show("Please select a folder from the search results");
            }
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
