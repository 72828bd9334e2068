/*
 * Drives the PickProject dialog as File Email opens it. The constructor, run fresh for each test,
 * starts a configured add-in and selects the Site meeting mail. Each test queues answers for the
 * picker and for the windows its buttons open: Search, AddNewPublicFolder, AdditionalFileFolders,
 * a folder chooser and message boxes. It then calls OnFileEmail once and checks where the mail
 * files went. Handlers are consumed in queue order, so each chain reads as the sequence of windows
 * a user passes through.
 */
using System.Linq;
using System.Windows.Forms;
using EmailFiler.Configuration;
using EmailFiler.Functions;
using Xunit;

namespace EmailFiler.Tests
{
    /// <summary>PickProject as File Email opens it, and the dialogs its buttons open.</summary>
    public class PickProjectTests : AddInFixture
    {
        private readonly EmailFilerAddIn addIn;

        public PickProjectTests()
        {
            addIn = StartConfiguredAddIn();
            Select(addIn, "Site meeting");
        }

        [Fact]
        public void SearchChoiceIsSelectedAndFiledTo()
        {
            string[] found = null;
            // The chain clicks Search and then OK with no result chosen, which shows a message. It
            // searches again for TOWN, takes the first result and returns to the picker. A second
            // search is cancelled without losing that choice, and the final OK files to it.
            Dialogs dialogs = new Dialogs()
                .On<PickProject>(p => Click(p, "butSearch"))
                .On<Search>(s => Click(s, "butOK"))
                .Message()
                .On<Search>(s =>
                {
                    Control<TextBox>(s, "tbSearch").Text = "TOWN";
                    ListBox results = Control<ListBox>(s, "lstResults");
                    // Matching ignores case: TOWN finds only B456 Town Hall.
                    found = results.Items.Cast<PublicFolder>().Select(f => f.PublicFolderName).ToArray();
                    results.SelectedIndex = 0;
                    Click(s, "butOK");
                })
                .On<PickProject>(p => Click(p, "butSearch"))
                .On<Search>(s => Click(s, "butCancel"))
                .On<PickProject>(p => Click(p, "butOK"));
            addIn.OnFileEmail(null);

            Assert.Equal(new[] { "Please select a folder from the search results" }, dialogs.Messages);
            Assert.Equal(new[] { "B456 Town Hall" }, found);
            Assert.Equal(new[] { "Site meeting.eml" }, Mails(ProjectFolder("B456 Town Hall")));
        }

        [Fact]
        public void QuickFileSlotsKeepTheLastThreeChoicesAndFileToThem()
        {
            // The mail is filed to A123 and then to B456; the newest choice takes slot 1 and
            // pushes the older one down.
            FileTo(p => p.cbPublicFolder.SelectedIndex = 0);
            FileTo(p => p.cbPublicFolder.SelectedIndex = 1);
            // A folder already in a slot leaves the order as it is.
            FileTo(p => p.cbPublicFolder.SelectedIndex = 0);
            Settings settings = RegistryFunctions.GetEmailFilerSettings();
            // After two distinct folders the third slot is an empty string. Filing to A123 again
            // did not move it back to slot 1.
            Assert.Equal(new[] { @"Projects\B456 Town Hall", @"Projects\A123 Harbour Bridge", "" }, new[] { settings.QuickFileLocation1, settings.QuickFileLocation2, settings.QuickFileLocation3 });

            string label = null;
            Dialogs dialogs = new Dialogs()
                .On<PickProject>(p => Click(p, "butFile3"))
                .Message()
                .On<PickProject>(p =>
                {
                    label = Control<Label>(p, "lblFile2").Text;
                    Click(p, "butFile2");
                });
            Select(addIn, "Site meeting", "Invoice 42");
            addIn.OnFileEmail(null);

            Assert.Equal(new[] { "Quick File location is not set yet, please use the dropdown first to populate." }, dialogs.Messages);
            Assert.Equal("A123 Harbour Bridge", label);
            // One quick-file click moves both selected mails.
            Assert.Empty(Mails(Inbox));
            // Contains rather than an exact list, because the third FileTo call already moved Site
            // meeting into A123.
            Assert.Contains("Invoice 42.eml", Mails(ProjectFolder("A123 Harbour Bridge")));
        }

        [Fact]
        public void ManuallyAddedFolderIsInTheReloadedList()
        {
            string[] listed = null;
            // Manually Add, then Add, opens a folder chooser answered with the path segments of a
            // folder outside \Projects. The picker list then includes it.
            new Dialogs()
                .On<PickProject>(p => Click(p, "butManuallyAdd"))
                .On<AddNewPublicFolder>(a => Click(a, "butAdd"))
                .PickFolder("Public Folders - user@example.com", "All Public Folders", "Archive", "C789 Old School")
                .On<PickProject>(p =>
                {
                    listed = p.cbPublicFolder.Items.Cast<PublicFolder>().Select(f => f.PublicFolderPath).ToArray();
                    p.cbPublicFolder.SelectedIndex = 2;
                    Click(p, "butOK");
                });
            addIn.OnFileEmail(null);

            // The stored path starts at \Archive, the part below All Public Folders.
            Assert.Equal(new[] { @"\Projects\A123 Harbour Bridge", @"\Projects\B456 Town Hall", @"\Archive\C789 Old School" }, listed);
            Assert.Single(Mails(System.IO.Path.Combine(AllPublicFolders, "Archive", "C789 Old School")));
        }

        [Fact]
        public void ExtraDestinationGetsACopy()
        {
            string label = null;
            // Select Multiple sets index 0 as an extra folder and confirms. A second Select
            // Multiple is cancelled, which keeps that earlier choice, and the picker shows it in
            // lblAddFolder1.
            new Dialogs()
                .On<PickProject>(p => Click(p, "butSelectMultiple"))
                .On<AdditionalFileFolders>(a =>
                {
                    Control<ComboBox>(a, "cbFolder2").SelectedIndex = 0;
                    Click(a, "butOK");
                })
                .On<PickProject>(p => Click(p, "butSelectMultiple"))
                .On<AdditionalFileFolders>(a => Click(a, "butCancel"))
                .On<PickProject>(p =>
                {
                    label = Control<Label>(p, "lblAddFolder1").Text;
                    p.cbPublicFolder.SelectedIndex = 1;
                    Click(p, "butOK");
                });
            addIn.OnFileEmail(null);

            Assert.Equal("A123 Harbour Bridge", label);
            Assert.Equal(new[] { "Invoice 42.eml" }, Mails(Inbox));
            // The extra folder A123 gets a copy while the main choice, B456, gets the moved mail.
            Assert.Single(Mails(ProjectFolder("A123 Harbour Bridge")));
            Assert.Equal(new[] { "Site meeting.eml" }, Mails(ProjectFolder("B456 Town Hall")));
        }

        /// <summary>
        /// Each filing moves Site meeting out of the inbox, so its file is written again before it
        /// is selected. The choice is applied and confirmed with OK.
        /// </summary>
        private void FileTo(System.Action<PickProject> choose)
        {
            System.IO.File.WriteAllText(System.IO.Path.Combine(Inbox, "Site meeting.eml"), "Subject: Site meeting");
            Select(addIn, "Site meeting");
            new Dialogs().On<PickProject>(p =>
            {
                choose(p);
                Click(p, "butOK");
            });
            addIn.OnFileEmail(null);
        }
    }
}
