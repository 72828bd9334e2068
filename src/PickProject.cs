/*
 * Lets the user choose a destination folder for filing and hands the choice back through public
 * fields that the caller reads after the form closes. The folder can come from a combo box bound
 * to a list loaded from the database, from one of three quick-file slots held in the settings, or
 * from the search, manual-add and additional-folders forms opened from here. Confirming with OK
 * pushes a new choice onto the front of the three quick-file slots and saves them through
 * RegistryFunctions. Cancel leaves DestinationFolder empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using EmailFiler;
using System.ServiceModel;
using Exception = System.Exception;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.Forms.MessageBox;
using EmailFiler.Functions;
using EmailFiler.Configuration;


namespace EmailFiler
{
    public partial class PickProject : Form
    {
        /// <summary>
        /// An empty string means no folder was chosen. When set, it holds the folder path with its
        /// leading backslashes removed.
        /// </summary>
        public string DestinationFolder;
        /// <summary>
        /// Set together with DestinationFolder3 only when the additional-folders form returns a
        /// non-empty path; otherwise it stays empty.
        /// </summary>
        public string DestinationFolder2;
        public string DestinationFolder3;
        public string DestinationFolderFriendlyName;
        public MAPIFolder ParentFolder;

        /// <summary>
        /// Read once in the constructor. The quick-file buttons use this snapshot, so slots
        /// reordered by OK only show up in a new instance of the form.
        /// </summary>
        Settings EFSettings;

        /// <summary>
        /// Static, so it is shared by every instance and replaced on each LoadPFData call. The
        /// search handler maps its result back to a combo item through this list.
        /// </summary>
        public static List<PublicFolder> pfList;

        List<string> lbMail = new List<string>();

        public PickProject()
        {
            
            InitializeComponent();
            this.DestinationFolder = "";
            DestinationFolder2 = "";
            DestinationFolder3 = "";

            // The Length checks below need the friendly names to be non-null strings.
            EFSettings = EmailFiler.Functions.RegistryFunctions.GetEmailFilerSettings();

            LoadPFData();
            lblAddFolder1.Text = "";
            lblAddFolder2.Text = "";

            // An empty name falls back to a numbered default, for example "Quick File 1".
            if (EFSettings.QuickFileFirendlyName1.Length > 0)
            {
                lblFile1.Text = EFSettings.QuickFileFirendlyName1;
            }
            else
            {
                lblFile1.Text = "Quick File 1";
            }
           
            if (EFSettings.QuickFileFirendlyName2.Length > 0)
            {
                lblFile2.Text = EFSettings.QuickFileFirendlyName2;
            }
            else
            {
                lblFile2.Text = "Quick File 2";
            }

            if (EFSettings.QuickFileFirendlyName3.Length > 0)
            {
                lblFile3.Text = EFSettings.QuickFileFirendlyName3;
            }
            else
            {
                lblFile3.Text = "Quick File 3";
            }

            // Overrides the borderless style set in InitializeComponent, so the form shows as a
            // fixed dialog.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            this.StartPosition = FormStartPosition.CenterScreen; 
        }

        public void LoadPFData()
        {
            pfList = EmailFiler.Functions.DatabaseFunctions.GetPublicFolders();
            cbPublicFolder.DisplayMember = "PublicFolderName";
            cbPublicFolder.ValueMember = "PublicFolderPath";
            cbPublicFolder.DataSource = pfList;
            // Clears the selection after binding so that no folder is preselected and OK needs an
            // explicit choice. This also runs after a manual add, so any earlier selection is
            // lost.
            cbPublicFolder.SelectedIndex = -1;
            this.ActiveControl = cbPublicFolder;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            if (cbPublicFolder.SelectedItem != null)
            {
                // SelectedValue is the PublicFolderPath through ValueMember. TrimStart removes
                // every leading backslash, so "\\\\Projects\\123" becomes "Projects\\123".
                DestinationFolder = cbPublicFolder.SelectedValue.ToString().TrimStart('\\');
                // Text is the displayed PublicFolderName, which is stored as the quick-file label.
                DestinationFolderFriendlyName = cbPublicFolder.Text;

                OrganiseQuickFile(DestinationFolder, DestinationFolderFriendlyName);
                Close();
            }
            else
            {
                MessageBox.Show("Please select a folder to file to");
            }            
        }

        static void OrganiseQuickFile(string DestinationFolder, string DestinationFolderFriendlyName)
        {
            // Reads the settings afresh instead of using EFSettings, then writes back the whole
            // object.
            Settings cs = EmailFiler.Functions.RegistryFunctions.GetEmailFilerSettings();

            // A path already in any slot leaves every slot unchanged, so its position is not moved
            // up.
            if ((cs.QuickFileLocation1 != DestinationFolder) && (cs.QuickFileLocation2 != DestinationFolder) && (cs.QuickFileLocation3 != DestinationFolder))
            {

                // Shifts the slots down before writing the new entry, and the old slot 3 is
                // dropped. For example, slots A, B, C with new D become D, A, B.
                cs.QuickFileLocation3 = cs.QuickFileLocation2;
                cs.QuickFileFirendlyName3 = cs.QuickFileFirendlyName2;

                cs.QuickFileLocation2 = cs.QuickFileLocation1;
                cs.QuickFileFirendlyName2 = cs.QuickFileFirendlyName1;

                cs.QuickFileLocation1 = DestinationFolder;
                cs.QuickFileFirendlyName1 = DestinationFolderFriendlyName;

                EmailFiler.Functions.RegistryFunctions.SaveEmailFilerSettings(cs);
            }            
        }

        private void lblInstruction_Click(object sender, EventArgs e)
        {

        }

        private void PickProject_Load(object sender, EventArgs e)
        {
            
        }
        
        private void butCancel_Click(object sender, EventArgs e)
        {
            // Only the main destination is cleared; DestinationFolder2 and DestinationFolder3 keep
            // any values set earlier.
            this.DestinationFolder = "";            
            Close();            
        }

        private void cbPublicFolder_KeyPress(object sender, KeyPressEventArgs e)
        {           
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {            
        }

        private void butManuallyAdd_Click(object sender, EventArgs e)
        {
            AddNewPublicFolder ADpf = new AddNewPublicFolder();
            ADpf.FormClosed += new FormClosedEventHandler(ADpf_FormClosed);
            // The form is shown modeless; the FormClosed handler reloads the list so a newly added
            // folder appears.
            ADpf.Show();
        }

        private void ADpf_FormClosed(object sender, FormClosedEventArgs e)
        {
            LoadPFData();
        }

        private void butSearch_Click(object sender, EventArgs e)
        {
            Search Searchproject = new Search();
            Searchproject.FormClosed += new FormClosedEventHandler(Searchproject_FormClosed);
            Searchproject.Show();
        }

        private void Searchproject_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Search.SelectedPublicFolder != null)
            {
                // Matches by Guid. If the folder is not in pfList, FirstOrDefault returns null and
                // the selection is cleared.
                cbPublicFolder.SelectedItem = pfList.Where(a => a.Guid == Search.SelectedPublicFolder.Guid).FirstOrDefault();
            }
        }

        private void butSelectMultiple_Click(object sender, EventArgs e)
        {
            AdditionalFileFolders _AFF = new AdditionalFileFolders();
            _AFF.FormClosed += new FormClosedEventHandler(Aff_FormClosed);
            _AFF.Show();
        }

        private void Aff_FormClosed(object sender, FormClosedEventArgs e)
        {
            // lblAddFolder1 shows the second destination and lblAddFolder2 the third. These Length
            // checks need the static fields to be non-null.
            if (AdditionalFileFolders.DestinationFolder2.Length > 0)
            {
                this.DestinationFolder2 = AdditionalFileFolders.DestinationFolder2;
                this.lblAddFolder1.Text = AdditionalFileFolders.DestinationFolder2Friendly;
            }

            if (AdditionalFileFolders.DestinationFolder3.Length > 0)
            {
                this.DestinationFolder3 = AdditionalFileFolders.DestinationFolder3;
                this.lblAddFolder2.Text = AdditionalFileFolders.DestinationFolder3Friendly;
            }
        }

        private void lblFile3_Click(object sender, EventArgs e)
        {
            
        }

        private void butFile1_Click(object sender, EventArgs e)
        {
            // Takes the path from the constructor's settings snapshot. Unlike OK, this path sets
            // no friendly name and does not reorder the slots.
            if (EFSettings.QuickFileLocation1.Length > 0)
            {
                DestinationFolder = EFSettings.QuickFileLocation1.TrimStart('\\');
                Close();
            }
            else
            {
                MessageBox.Show("Quick File location is not set yet, please use the dropdown first to populate.");
            }
        }

        private void butFile2_Click(object sender, EventArgs e)
        {
            if (EFSettings.QuickFileLocation2.Length > 0)
            {
                DestinationFolder = EFSettings.QuickFileLocation2.TrimStart('\\');
                Close();
            }
            else
            {
                MessageBox.Show("Quick File location is not set yet, please use the dropdown first to populate.");
            }
        }

        private void butFile3_Click(object sender, EventArgs e)
        {
            if (EFSettings.QuickFileLocation3.Length > 0)
            {
                DestinationFolder = EFSettings.QuickFileLocation3.TrimStart('\\');
                Close();
            }
            else
            {
                MessageBox.Show("Quick File location is not set yet, please use the dropdown first to populate.");
            }
        }
    }
}
