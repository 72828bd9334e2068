/*
 * Outlook add-in that, on startup, goes no further than the setup form unless setup is complete
 * and the user is licensed. Otherwise it runs the database upgrades and records the new version.
 * When a refresh interval is set, it refreshes the public folder database at once and then on a
 * timer. A ribbon group on the mail tab files the selected emails into a folder picked in
 * PickProject, with copies to up to two extra folders, and also refreshes, clears the cache, opens
 * setup and revokes the licence. Globals holds the add-in instance so that forms can reach the
 * Outlook session.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using EmailFiler.Configuration;
using EmailFiler.Functions;
using Office = Microsoft.Office.Core;

namespace EmailFiler
{
    public partial class EmailFilerAddIn : Microsoft.Office.Tools.Outlook.OutlookAddInBase, Office.IRibbonExtensibility
    {
        //The database version that DatabaseFunctions.DatabaseUpgrades brings a database up to
        private const int CurrentVersionNo = 2;

        /// <summary>
        /// A Windows Forms timer, so each Tick runs RefreshDatabase on the UI thread between other
        /// window messages.
        /// </summary>
        private Timer refreshTimer;

        public EmailFilerAddIn()
        {
            this.Startup += new System.EventHandler(EmailFilerAddIn_Startup);
        }

        private void EmailFilerAddIn_Startup(object sender, System.EventArgs e)
        {
            // Set before the early return, so forms such as AddNewPublicFolder can reach the
            // session even when only the setup form opens.
            Globals.EmailFilerAddIn = this;

            Settings settings = RegistryFunctions.GetEmailFilerSettings();
            if (!IsReadyToFile(settings))
                return;

            try
            {
                UpgradeFunctions.UpgradePath(settings.VersionNo);
            }
            catch (System.Exception)
            {
                //an imported database may already hold this upgrade
            }
            // Recorded even when UpgradePath threw, so the next startup passes 2 and does not run
            // the same upgrades again.
            settings.VersionNo = CurrentVersionNo;
            RegistryFunctions.SaveEmailFilerSettings(settings);

            //0 = the database is only refreshed from the ribbon
            if (settings.MinutesBetweenDBRefresh > 0)
            {
                // One refresh happens now, then one more each interval.
                RefreshDatabase();
                refreshTimer = new Timer();
                // Minutes to milliseconds: 15 gives 900000.
                refreshTimer.Interval = settings.MinutesBetweenDBRefresh * 60000;
                refreshTimer.Tick += (s, args) => RefreshDatabase();
                refreshTimer.Start();
            }
        }

        //Opens the setup wizard instead when setup is not complete or the user is not licensed
        private bool IsReadyToFile(Settings settings)
        {
            // The licence check runs only once setup is complete.
            if (settings.HasFirstSetupComplete && LicensingFunctions.CheckIsUserLicensed(settings))
                return true;

            // Show, not ShowDialog, so this returns false at once while the setup form stays open.
            new InitialSetup().Show();
            return false;
        }

        private MAPIFolder AllPublicFolders
        {
            get { return Application.Session.GetDefaultFolder(OlDefaultFolders.olPublicFoldersAllPublicFolders); }
        }

        private void RefreshDatabase()
        {
            _ = PublicFolderFunctions.ExampleUsage(Application, AllPublicFolders);
        }

        protected override Office.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return this;
        }

        public string GetCustomUI(string RibbonID)
        {
            // Office calls the public methods below by their onAction names and passes the clicked
            // control, so a renamed method needs the same name changed here. The group sits on the
            // built-in mail tab.
            return "<customUI xmlns=\"http://schemas.microsoft.com/office/2009/07/customui\"><ribbon><tabs><tab idMso=\"TabMail\">" +
                "<group id=\"grpEmailFiler\" label=\"Email Filer\">" +
                "<button id=\"butFileEmail\" label=\"File Email\" size=\"large\" onAction=\"OnFileEmail\" />" +
                "<button id=\"butRefreshDatabase\" label=\"Refresh Database\" onAction=\"OnRefreshDatabase\" />" +
                "<button id=\"butClearCache\" label=\"Clear Cache\" onAction=\"OnClearCache\" />" +
                "<button id=\"butSetup\" label=\"Setup\" onAction=\"OnSetup\" />" +
                "<button id=\"butRevokeLicense\" label=\"Revoke License\" onAction=\"OnRevokeLicense\" />" +
                "</group></tab></tabs></ribbon></customUI>";
        }

        public void OnFileEmail(Office.IRibbonControl control)
        {
            if (!IsReadyToFile(RegistryFunctions.GetEmailFilerSettings()))
                return;

            PickProject pickProject = new PickProject();
            // ShowDialog blocks until PickProject closes; its destination properties are read
            // after that.
            pickProject.ShowDialog();

            //An empty destination means the dialog was cancelled
            if (pickProject.DestinationFolder.Length == 0)
                return;

            // The destinations are relative paths, so each is joined to this root with a
            // backslash: a root of \\R and Projects\A give \\R\Projects\A, which
            // GeneralFunctions.GetFolder resolves.
            string rootPath = AllPublicFolders.FolderPath + "\\";
            foreach (MailItem mail in Application.ActiveExplorer().Selection)
            {
                // The copies are made first, while the original is still in place. Each extra
                // destination gets its own copy, and an empty one (not chosen) is skipped.
                foreach (string extraFolder in new[] { pickProject.DestinationFolder2, pickProject.DestinationFolder3 })
                {
                    if (extraFolder.Length > 0)
                        ((MailItem)mail.Copy()).Move(GeneralFunctions.GetFolder(rootPath + extraFolder, Application));
                }
                // The original is moved last, into the main destination.
                mail.Move(GeneralFunctions.GetFolder(rootPath + pickProject.DestinationFolder, Application));
            }
        }

        public void OnRefreshDatabase(Office.IRibbonControl control)
        {
            RefreshDatabase();
        }

        public void OnClearCache(Office.IRibbonControl control)
        {
            MessageBox.Show(DatabaseFunctions.ClearTable(), "Email Filer");
        }

        public void OnSetup(Office.IRibbonControl control)
        {
            new InitialSetup().Show();
        }

        public void OnRevokeLicense(Office.IRibbonControl control)
        {
            MessageBox.Show(LicensingFunctions.RevokeLicense(RegistryFunctions.GetEmailFilerSettings()), "Email Filer");
        }
    }

    internal static class Globals
    {
        internal static EmailFilerAddIn EmailFilerAddIn;
    }
}
