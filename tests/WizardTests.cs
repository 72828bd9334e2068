/*
 * Drives the Initial Setup wizard opened by a first start. The tests click its buttons and type
 * into its named controls. The constructor starts the add-in and keeps the one open wizard. A
 * Dialogs object created before the clicks answers folder choosers and records message boxes. One
 * test walks every page, triggering each validation message along the way, then finishes and
 * restarts to show the database filled. The other imports settings and database files from an
 * export folder, which skips the folder page and keeps the imported rows.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EmailFiler.Configuration;
using EmailFiler.Functions;
using Xunit;

namespace EmailFiler.Tests
{
    /// <summary>The Initial Setup wizard as the add-in's first start opens it.</summary>
    public class WizardTests : AddInFixture
    {
        private readonly InitialSetup wizard;

        public WizardTests()
        {
            StartAddIn();
            wizard = Application.OpenForms.OfType<InitialSetup>().Single();
        }

        [Fact]
        public void WalkedToFinishSavesSettingsRegistersAndCreatesTheDatabase()
        {
            Dialogs dialogs = new Dialogs();
            Click(wizard, "butNextPage1");
            Control<TextBox>(wizard, "tbUserName").Text = "someone";
            // Typing and then clearing leaves the field empty, so the next Next gives the email
            // message; the valid address after it advances.
            Control<TextBox>(wizard, "tbUserName").Text = "";
            Click(wizard, "butNextTab2");
            Control<TextBox>(wizard, "tbUserName").Text = "user@example.com";
            Click(wizard, "butNextTab2");

            string[] projects = { "Public Folders - user@example.com", "All Public Folders", "Projects" };
            dialogs.PickFolder(projects);
            Click(wizard, "butAdd");
            // The same folder is added twice, so the second Add gives the duplicate message.
            dialogs.PickFolder(projects);
            Click(wizard, "butAdd");
            Click(wizard, "butNextTab3");
            Click(wizard, "butNextTab4");

            // Validate refuses an empty key before asking the server, then the server refuses the key.
            Click(wizard, "butValidateLicense");
            Control<TextBox>(wizard, "tbLicenseKey").Text = "LICENSE-KEY";
            // ValidateLicense rejects this key, so the second Validate click is refused after the
            // server check rather than by the empty-key check.
            Assert.False(LicensingFunctions.ValidateLicense("@example.com", "LICENSE-KEY"));
            Click(wizard, "butValidateLicense");
            // A refused key leaves Finish disabled.
            Assert.False(Control<Button>(wizard, "butSaveAndGenerate").Enabled);

            // Finish, behind the licence check.
            Control<Button>(wizard, "butSaveAndGenerate").Enabled = true;
            Click(wizard, "butSaveAndGenerate");
            Click(wizard, "butClose");

            Assert.Equal(new[] { "Please enter a valid email address.", "You cannot add the same folder twice!",
                "Please enter a valid license key!", "No Valid License Key Found. Please check and try again.", "No Valid License Key Found. Please check and try again.",
                "Please restart Outlook to finish the configuration process." }, dialogs.Messages);
            Settings settings = RegistryFunctions.GetEmailFilerSettings();
            Assert.True(settings.HasFirstSetupComplete);
            Assert.Equal("user@example.com", settings.UserName);
            // The added folder is saved without its mailbox and All Public Folders segments.
            Assert.Equal(@"\Projects", settings.TopLevelPublicFolder);
            // 240 is the refresh interval in minutes saved when the extra settings page is passed
            // without changes.
            Assert.Equal(240, settings.MinutesBetweenDBRefresh);
            // CheckIsUserLicensed passes for the saved settings, although ValidateLicense returned
            // false above.
            Assert.True(LicensingFunctions.CheckIsUserLicensed(settings));
            Assert.True(File.Exists(Path.Combine(DatabaseFolder, "PublicFolder.mdf")));

            // The restart it asks for fills the database.
            StartAddIn();
            Assert.Equal(2, DatabaseFunctions.GetPublicFolders().Count);
        }

        [Fact]
        public void ImportedSettingsSkipTheFolderPageAndKeepTheirDatabase()
        {
            string export = Path.Combine(Store, "Export");
            Directory.CreateDirectory(export);
            // The export folder is built from a created and upgraded database holding one row. The
            // database is moved out of the database folder along with its log file, next to a
            // location list naming two top-level folders.
            DatabaseFunctions.CreateDatabase();
            UpgradeFunctions.UpgradePath(0);
            DatabaseFunctions.SaveRowData(new PublicFolder { Guid = "1", PublicFolderName = "D100 Imported", PublicFolderPath = @"\Projects\D100 Imported" });
            foreach (string file in new[] { "PublicFolder.mdf", "PublicFolder_log.ldf" })
                File.Move(Path.Combine(DatabaseFolder, file), Path.Combine(export, file));
            File.WriteAllText(Path.Combine(export, "folderlocations.txt"), @"\Projects;\Archive");

            Dialogs dialogs = new Dialogs().On<Form>(f =>
            {
                // The FolderBrowserDialog behind the shown window is reached through non-public
                // reflection, so SelectedPath can be set before OK is pressed.
                object owner = typeof(CommonDialog).GetNestedType("DialogForm", System.Reflection.BindingFlags.NonPublic).GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                ((FolderBrowserDialog)owner).SelectedPath = export;
                f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            }, "Browse For Folder").Message();
            Click(wizard, "butImport");
            Click(wizard, "butNextPage1");
            Control<TextBox>(wizard, "tbUserName").Text = "user@example.com";
            Click(wizard, "butNextTab2");
            // With imported settings, Next from the user page lands on the extra settings tab and
            // skips folder selection.
            Assert.Equal("tabExtraSettings", wizard.tbSetupWizard.SelectedTab.Name);
            Click(wizard, "butNextTab4");
            Control<TextBox>(wizard, "tbLicenseKey").Text = "LICENSE-KEY";
            Control<Button>(wizard, "butSaveAndGenerate").Enabled = true;
            Click(wizard, "butSaveAndGenerate");

            Assert.Equal(new[] { "Import Complete" }, dialogs.Messages);
            Assert.Equal(@"\Projects;\Archive", RegistryFunctions.GetEmailFilerSettings().TopLevelPublicFolder);

            // The imported database already holds the upgrade; the start goes on and fills it.
            StartAddIn();
            // The start reaches VersionNo 2 without throwing, even though the imported file
            // already has the upgrade applied.
            Assert.Equal(2, RegistryFunctions.GetEmailFilerSettings().VersionNo);
            // The imported D100 row is kept alongside the three folders found under the two
            // imported locations, and all four come back sorted by name.
            Assert.Equal(new[] { "A123 Harbour Bridge", "B456 Town Hall", "C789 Old School", "D100 Imported" }, DatabaseFunctions.GetPublicFolders().Select(f => f.PublicFolderName));
        }
    }
}
