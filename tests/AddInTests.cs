/*
 * Drives the add-in through its public entry points and checks what a user would see: which setup
 * or picker forms are open, which mail files sit in which folder, and what the settings, folder
 * database and message boxes hold. Each test starts the add-in through the fixture, sometimes
 * after configuring settings first. When an action will show modal windows, a Dialogs object is
 * built before the call. Its queued handlers then answer those windows in turn and record the
 * messages shown.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EmailFiler.Configuration;
using EmailFiler.Functions;
using Xunit;

namespace EmailFiler.Tests
{
    public class AddInTests : AddInFixture
    {
        [Fact]
        public void FirstStartOpensTheWizard()
        {
            StartAddIn();

            // Exactly one wizard is open: a start with nothing configured opens it once.
            Assert.Single(Application.OpenForms.OfType<InitialSetup>());
        }

        [Fact]
        public void UnlicensedStartOpensTheWizardAndFilesNothing()
        {
            Settings settings = Configure();
            // Only the public key is changed after Configure, so the licence check fails while
            // every other setting stays configured.
            settings.PublicLicenseKey = "ANOTHER-KEY";
            RegistryFunctions.SaveEmailFilerSettings(settings);

            EmailFilerAddIn addIn = StartAddIn();
            // Two mails are selected so that any filing would show in the inbox.
            Select(addIn, "Site meeting", "Invoice 42");
            addIn.OnFileEmail(null);

            // Two wizards are open: one from the start and one from the File Email attempt, which
            // opens the wizard in place of the picker.
            Assert.Equal(2, Application.OpenForms.OfType<InitialSetup>().Count());
            Assert.Empty(Application.OpenForms.OfType<PickProject>());
            // VersionNo stays 0, so the unlicensed start applied no upgrade; a configured start
            // leaves 2.
            Assert.Equal(0, RegistryFunctions.GetEmailFilerSettings().VersionNo);
        }

        [Fact]
        public void ConfiguredStartUpgradesOnceAndFillsTheDatabase()
        {
            StartConfiguredAddIn();

            Assert.Equal(2, RegistryFunctions.GetEmailFilerSettings().VersionNo);
            Assert.Equal(new[] { "A123 Harbour Bridge", "B456 Town Hall" }, DatabaseFunctions.GetPublicFolders().Select(f => f.PublicFolderName));
            // The stored path keeps the top-level prefix and the leading backslash, while the name
            // is only the last segment.
            Assert.Equal(@"\Projects\A123 Harbour Bridge", DatabaseFunctions.GetPublicFolders()[0].PublicFolderPath);

            // The next start does not apply the upgrade again, and starts all the same.
            StartAddIn();
            Assert.Empty(Application.OpenForms.OfType<InitialSetup>());
        }

        [Fact]
        public void StartWithManualRefreshLeavesTheDatabaseToTheRefreshButton()
        {
            // \Removed no longer resolves in Outlook; the folders are read last to first.
            Configure(0, @"\Projects;\Removed");
            EmailFilerAddIn addIn = StartAddIn();
            // The one-second wait gives any background refresh time to run, so the empty list
            // shows that a start configured with 0 does not fill the database by itself.
            System.Threading.Thread.Sleep(1000);
            Assert.Empty(DatabaseFunctions.GetPublicFolders());

            addIn.OnRefreshDatabase(null);

            // The build uses Outlook's objects on the caller's (UI) thread, so it is done when the call returns.
            Assert.Equal(2, DatabaseFunctions.GetPublicFolders().Count);
        }

        [Fact]
        public void FileEmailMovesTheSelectedMailToTheChosenFolder()
        {
            EmailFilerAddIn addIn = StartConfiguredAddIn();
            Select(addIn, "Site meeting");

            // The handler is registered before OnFileEmail because the picker is modal. Index 1 in
            // the name-sorted list is B456 Town Hall.
            new Dialogs().On<PickProject>(p =>
            {
                p.cbPublicFolder.SelectedIndex = 1;
                Click(p, "butOK");
            });
            addIn.OnFileEmail(null);

            // Only the selected mail moves; the unselected one stays in the inbox.
            Assert.Equal(new[] { "Invoice 42.eml" }, Mails(Inbox));
            Assert.Equal(new[] { "Site meeting.eml" }, Mails(ProjectFolder("B456 Town Hall")));
            Settings settings = RegistryFunctions.GetEmailFilerSettings();
            // The choice is remembered in quick-file slot 1 as a path without its leading
            // backslash, and the friendly name is the last segment.
            Assert.Equal(@"Projects\B456 Town Hall", settings.QuickFileLocation1);
            Assert.Equal("B456 Town Hall", settings.QuickFileFirendlyName1);
        }

        [Fact]
        public void CancelledOrEmptyChoiceFilesNothing()
        {
            EmailFilerAddIn addIn = StartConfiguredAddIn();
            Select(addIn, "Site meeting");

            // The first OK has nothing selected, so a message is shown and the picker opens again.
            // Cancel on that second picker ends filing.
            Dialogs dialogs = new Dialogs().On<PickProject>(p => Click(p, "butOK")).Message().On<PickProject>(p => Click(p, "butCancel"));
            addIn.OnFileEmail(null);

            Assert.Equal(new[] { "Please select a folder to file to" }, dialogs.Messages);
            // Both mails stay in the inbox: neither the empty OK nor the Cancel filed anything.
            Assert.Equal(new[] { "Invoice 42.eml", "Site meeting.eml" }, Mails(Inbox));
        }

        [Fact]
        public void ClearCacheEmptiesTheDatabaseAndSaysSo()
        {
            EmailFilerAddIn addIn = StartConfiguredAddIn();

            Dialogs dialogs = new Dialogs().Message();
            addIn.OnClearCache(null);

            // Clearing reports success in a message box rather than by a return value.
            Assert.Equal(new[] { "Local Database Cache Cleared." }, dialogs.Messages);
            Assert.Empty(DatabaseFunctions.GetPublicFolders());
        }

        [Fact]
        public void SetupOpensTheWizardAgain()
        {
            EmailFilerAddIn addIn = StartConfiguredAddIn();

            addIn.OnSetup(null);

            Assert.Single(Application.OpenForms.OfType<InitialSetup>());
        }

        [Fact]
        public void RevokeLicenseShowsTheServersAnswer()
        {
            EmailFilerAddIn addIn = StartConfiguredAddIn();

            Dialogs dialogs = new Dialogs().Message();
            addIn.OnRevokeLicense(null);

            // The expected text comes from calling RevokeLicense directly, so the test holds
            // whatever the server answers, as long as it answers the same way both times.
            Assert.Equal(new[] { LicensingFunctions.RevokeLicense(RegistryFunctions.GetEmailFilerSettings()) }, dialogs.Messages);
        }
    }
}
