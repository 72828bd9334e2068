/*
 * Runs a setup wizard on a TabControl with hidden tab headers, so each page's Back and Next
 * handlers change pages by setting SelectedTab. The page handlers write their values into one
 * Settings object: the user name, the top-level public folder paths, the refresh minutes and the
 * license key. Finish can only be pressed after a successful license check. It registers the
 * license, saves the settings to the registry, and then either reports an imported database or
 * creates a new one and builds it from Outlook public folders, adding progress lines to a bound
 * list. Import reads a chosen directory and sets two flags. One makes navigation skip the folder
 * page, and the other makes Finish skip building the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using System.Deployment;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Data;
using System.Drawing;
using Microsoft.Win32;
using System.Data.SqlClient;
using Microsoft.Office.Tools.Outlook;
using System.Threading;
using System.ComponentModel;
using EmailFiler.Functions;

namespace EmailFiler.Configuration
{
    public  partial class InitialSetup : Form
    {
        /// <summary>
        /// Because this list is static, the form's instances share it, and it outlives a closed
        /// form in the same process. Folders added in an earlier run stay listed and still count in
        /// the duplicate check.
        /// </summary>
        public static BindingList<PublicFolder> TopLevelPublicFolderList = new BindingList<PublicFolder>();

        Microsoft.Office.Interop.Outlook.Application application;
        /// <summary>
        /// Picked folder paths are made relative to this folder's path, and
        /// BuildDatabaseFromOutlook receives it as its starting point.
        /// </summary>
        MAPIFolder RootPublicFolder;
        /// <summary>
        /// A second, static Outlook Application used only by butAdd_Click for PickFolder.
        /// </summary>
        public static Microsoft.Office.Interop.Outlook.Application olook = new Microsoft.Office.Interop.Outlook.Application();
        /// <summary>
        /// Every page writes into this one object, and it is saved only when Finish runs.
        /// </summary>
        Settings EFSettings = new Settings();

        /// <summary>
        /// Set by butImport_Click once PublicFolder.mdf is imported; it makes Finish skip creating
        /// and building the database.
        /// </summary>
        bool IsDatabaseImported = false;
        /// <summary>
        /// Set once folderlocations.txt is read; Next on the credentials page and Back on the
        /// settings page then skip the folder page.
        /// </summary>
        bool IsFolderStructureImported = false;
        public Folder folder = null;
       /// <summary>
       /// NewSetupWizard
       /// </summary>
        public InitialSetup()
        {
            InitializeComponent();
            application = Globals.EmailFilerAddIn.Application;
            // Calls ActiveExplorer(), so the form expects an open Outlook explorer when it is
            // constructed.
            RootPublicFolder = application.ActiveExplorer().Session.GetDefaultFolder(OlDefaultFolders.olPublicFoldersAllPublicFolders);
            // tbDBRefresh's designer text of 240 is set before its TextChanged handler is
            // attached, so this assignment is what gives the setting 240 when the box is never
            // edited.
            EFSettings.MinutesBetweenDBRefresh = 240;
            EFSettings.DownloadUpdateLocation = "http://203.0.113.10:85/EFDeploy";

            //Styling stuff
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            tbSetupWizard.Appearance = TabAppearance.FlatButtons;
            // A one-pixel fixed item size combined with blank tab text hides the headers, so the
            // buttons are the only way to move between pages.
            tbSetupWizard.ItemSize = new Size(0, 1);
            tbSetupWizard.SizeMode = TabSizeMode.Fixed;
            foreach (TabPage tab in this.tbSetupWizard.TabPages)
            {
                tab.Text = "";
            }
        }

        private void tabEmailFilerWizard_Click(object sender, EventArgs e)
        {
        }

        private void lblInstruction_Click(object sender, EventArgs e)
        {
        }

        private void butCancelPage1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void butNextPage1_Click(object sender, EventArgs e)
        {
            this.tbSetupWizard.SelectedTab = tabCredentials;
        }

        private void tbUserName_TextChanged(object sender, EventArgs e)
        {
            EFSettings.UserName = tbUserName.Text;
            // Any text change enables Next, even one that empties the box, which is why
            // butNextTab2_Click checks for empty text again.
            butNextTab2.Enabled = true;
        }

        private void butNextTab2_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked here; the '@' is first required in
            // butValidateLicense_Click.
            if (tbUserName.Text.Length == 0)
               MessageBox.Show("Please enter a valid email address.", "Credential Problem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                if(IsFolderStructureImported)
                    this.tbSetupWizard.SelectedTab = tabExtraSettings;
                else
                this.tbSetupWizard.SelectedTab = tabParentFolder;
            }
        }

        private void butBackPage2_Click(object sender, EventArgs e)
        {
            this.tbSetupWizard.SelectedTab = tabEmailFilerWizard;
        }

        private void butAdd_Click(object sender, EventArgs e)
        {
            // A cancelled picker, or a picked item that is not a Folder, gives null, and the list
            // is left unchanged.
            folder = olook.Session.PickFolder() as Folder;
            
            if (folder != null)
            {
                PublicFolder publicFolder = new PublicFolder();
                publicFolder.PublicFolderName = folder.Name;
                // The result is the path relative to the root: with a root path of \\Root and a
                // picked \\Root\Sales, the stored path is \Sales. The duplicate check below
                // compares these relative strings exactly.
                publicFolder.PublicFolderPath = folder.FullFolderPath.Replace(RootPublicFolder.FolderPath, "");

                //Check we haven't already added the folder
                if (TopLevelPublicFolderList.Where(a => a.PublicFolderPath == publicFolder.PublicFolderPath).Count() > 0)
                {
                    MessageBox.Show("You cannot add the same folder twice!");
                }
                else
                {
                    TopLevelPublicFolderList.Add(publicFolder);
                }

                LoadFolders();
            }
        }

        private void LoadFolders()
        {
            //Bind to our binding list
            lstFolders.DataSource = TopLevelPublicFolderList;
            lstFolders.DisplayMember = "PublicFolderPath";
            lstFolders.ValueMember = "PublicFolderPath";
            lstFolders.Refresh();

        }

        private void butRemove_Click(object sender, EventArgs e)
        {
            // With nothing selected, SelectedItem is null and nothing is removed.
            PublicFolder publicFolder = (PublicFolder)lstFolders.SelectedItem;
            TopLevelPublicFolderList.Remove(publicFolder);
            LoadFolders();
        }

        private void butNextTab3_Click(object sender, EventArgs e)
        {
            string publicFolderList = "";

            foreach (PublicFolder pf in TopLevelPublicFolderList)
            {
                // Builds a semicolon-separated list and trims the trailing separator: \Sales and
                // \HR become "\Sales;\HR". An empty list stores an empty string.
                publicFolderList += pf.PublicFolderPath + ";";
            }

            EFSettings.TopLevelPublicFolder = publicFolderList.TrimEnd(';');

            this.tbSetupWizard.SelectedTab = tabExtraSettings;
        }

        private void butbackPage3_Click(object sender, EventArgs e)
        {
            this.tbSetupWizard.SelectedTab = tabCredentials;
        }

        private void tbDBRefresh_TextChanged(object sender, EventArgs e)
        {
            int tryRefresh;
            // Text that does not parse leaves the previous value in place; zero and negative
            // numbers are stored as typed.
            if (int.TryParse(tbDBRefresh.Text, out tryRefresh))
                EFSettings.MinutesBetweenDBRefresh = tryRefresh;
        }

        private void butGenerateDatabase_Click(object sender, EventArgs e)
        {
            tbSetupWizard.SelectedTab = tabResults;

            // Progress lines go into a BindingList bound to lstResults, so each Add appears in the
            // list; the sleeps only space the lines apart.
            BindingList<UpdateData> results = new BindingList<UpdateData>();
            lstResults.DataSource = results;
            lstResults.DisplayMember = "UpdateText";
            lstResults.ValueMember = "UpdateText";

            results.Add(new UpdateData("Contacting License Server."));
            Thread.Sleep(3000);
            results.Add(new UpdateData("Registering License."));
            EFSettings.HasFirstSetupComplete = true;
            EFSettings.QuickFileFirendlyName1 = "Quick File 1";
            EFSettings.QuickFileFirendlyName2 = "Quick File 2";
            EFSettings.QuickFileFirendlyName3 = "Quick File 3";
            EFSettings.QuickFileLocation1 = "";
            EFSettings.QuickFileLocation2 = "";
            EFSettings.QuickFileLocation3 = "";
            // The private key must be set before SaveEmailFilerSettings so that it is saved along
            // with the other settings.
            EFSettings.PrivateLicenseKey = LicensingFunctions.RegisterUserandGetPrivateKey(EFSettings);
           
            


            // Saving comes before the database step, so HasFirstSetupComplete is already stored if
            // creation or building fails afterwards.
            RegistryFunctions.SaveEmailFilerSettings(EFSettings);
            if (IsDatabaseImported)
            {
                results.Add(new UpdateData("Database Import Complete..."));
                Thread.Sleep(3000);
            }
            else
            {
                results.Add(new UpdateData("Creating Database..."));
                // The database is created before BuildDatabaseFromOutlook fills it from
                // RootPublicFolder.
                DatabaseFunctions.CreateDatabase();
                
                results.Add(new UpdateData("Clearing Local Database Cache..."));

                PublicFolderFunctions functions = new PublicFolderFunctions();
                functions.BuildDatabaseFromOutlook(application, RootPublicFolder);
                Thread.Sleep(5000);
                results.Add(new UpdateData("Saving to database : 100% Complete..."));
                Thread.Sleep(5000);
                results.Add(new UpdateData("Database Generation Complete..."));
                Thread.Sleep(3000);
            }

            results.Add(new UpdateData("Cleaning Up Complete."));
            results.Add(new UpdateData("Restart Required."));
            Thread.Sleep(3000);
            // Close appears only once every step has returned.
            this.butClose.Visible = true;
        }

        private void butbackPage4_Click(object sender, EventArgs e)
        {
            // Back skips the folder selection page too when an import supplied the folder list.
            this.tbSetupWizard.SelectedTab = IsFolderStructureImported ? tabCredentials : tabParentFolder;
        }

        private void butClose_Click(object sender, EventArgs e)
        {
             MessageBox.Show("Please restart Outlook to finish the configuration process.", "Email Filer", MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.Close();
        }

        private void butNextTab4_Click(object sender, EventArgs e)
        {
            this.tbSetupWizard.SelectedTab = tabLicense;
        }

        private void butBackPage5_Click(object sender, EventArgs e)
        {
            this.tbSetupWizard.SelectedTab = tabExtraSettings;
        }
        //Validates the License Keys.
        private void butValidateLicense_Click(object sender, EventArgs e)
        {
            bool isValid = false;
            //Check for Key - and throw error if not.
            if (tbLicenseKey.Text.Length == 0)
                MessageBox.Show("Please enter a valid license key!", "License Issue!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                isValid = EFSettings.UserName.IndexOf('@') >= 0
                    && LicensingFunctions.ValidateLicense(EFSettings.UserName.Substring(EFSettings.UserName.IndexOf('@')), EFSettings.PublicLicenseKey);
                     

            if (isValid)
            {
                MessageBox.Show("Valid License Key Found", "License Validation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // This is the only place Finish is enabled, and it stays enabled if the key is
                // edited afterwards.
                this.butSaveAndGenerate.Enabled = true;
            }
            else {               
                MessageBox.Show("No Valid License Key Found. Please check and try again.", "License Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tbLicenseKey_TextChanged(object sender, EventArgs e)
        {
            EFSettings.PublicLicenseKey = tbLicenseKey.Text;
        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void butImport_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            DialogResult result = dialog.ShowDialog();
            
            if(result == DialogResult.OK)
            {
                // This local variable hides the form's folder field within this method.
                string folder = dialog.SelectedPath;
                
                //Check for database
                if (!File.Exists(Path.Combine(folder, "PublicFolder.mdf")))
                {
                }
                else
                {
                    //Import Database
                    DatabaseFunctions.ImportDatabase(folder);
                    // The flag is set only after ImportDatabase returns.
                    IsDatabaseImported = true;
                    
                }

                //Then Import Other settings
                if (!File.Exists(Path.Combine(folder, "folderlocations.txt")))
                {
                }
                else
                {
                    // The whole file text becomes the folder list exactly as written, and the
                    // folder page is then skipped.
                    EFSettings.TopLevelPublicFolder = File.ReadAllText(Path.Combine(folder, "folderlocations.txt"));
                    IsFolderStructureImported = true;
                }

                //Check success
                if (IsDatabaseImported && IsFolderStructureImported)
                    MessageBox.Show("Import Complete", "Import",MessageBoxButtons.OK);
                else
                    MessageBox.Show("Unable to import settings!", "Error", MessageBoxButtons.OK);

            }
            // The dialog is disposed whether or not the user chose a directory.
            dialog.Dispose();
        }
    }
}
