using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EmailFiler.Configuration;
using EmailFiler.Functions;
using Microsoft.Win32;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

// The tests share the registry, the database folder and the forms of one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EmailFiler.Tests
{
    /// <summary>
    /// Each test starts from a clean state of its own: no settings in the registry, no database, and
    /// a new Outlook store (the stand-in's folders and mail files) with two mails in the Inbox.
    /// </summary>
    public abstract class AddInFixture : IDisposable
    {
        public static readonly string Store = Path.Combine(Path.GetTempPath(), "EmailFilerTestStore" + System.Diagnostics.Process.GetCurrentProcess().Id);
        public static readonly string AllPublicFolders = Path.Combine(Store, "Public Folders - user@example.com", "All Public Folders");
        public static readonly string Inbox = Path.Combine(Store, "user@example.com", "Inbox");
        public static readonly string DatabaseFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EmailFilerDB");

        static AddInFixture()
        {
            Environment.SetEnvironmentVariable("OUTLOOK_STORE", Store);
            // As in the host: Mono's WCF client can post part of a call to the calling thread's
            // WinForms context, which the call itself blocks, so the call waits out its timeout.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        protected AddInFixture()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\EmailFiler", false);
            foreach (string folder in new[] { Store, DatabaseFolder })
            {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
            foreach (string folder in new[] { @"Projects\A123 Harbour Bridge", @"Projects\B456 Town Hall", @"Archive\C789 Old School" })
                Directory.CreateDirectory(Path.Combine(AllPublicFolders, folder.Replace('\\', Path.DirectorySeparatorChar)));
            Directory.CreateDirectory(Inbox);
            File.WriteAllText(Path.Combine(Inbox, "Site meeting.eml"), "Subject: Site meeting");
            File.WriteAllText(Path.Combine(Inbox, "Invoice 42.eml"), "Subject: Invoice 42");
            InitialSetup.TopLevelPublicFolderList.Clear();
            Search.SelectedPublicFolder = null;
        }

        public void Dispose()
        {
            Dialogs.StopAll();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>Starts the add-in as the host does.</summary>
        protected static EmailFilerAddIn StartAddIn()
        {
            EmailFilerAddIn addIn = new EmailFilerAddIn();
            addIn.Application = new Outlook.Application();
            addIn.OnStartup();
            return addIn;
        }

        /// <summary>
        /// What the wizard's Finish leaves: the settings saved with the private key that the licence
        /// registration gives, and a new database. No download location is set: such settings are
        /// saved whole all the same.
        /// </summary>
        protected static Settings Configure(int minutesBetweenDBRefresh = 0, string topLevelPublicFolder = @"\Projects")
        {
            Settings settings = new Settings();
            settings.UserName = "user@example.com";
            settings.PublicLicenseKey = "LICENSE-KEY";
            settings.TopLevelPublicFolder = topLevelPublicFolder;
            settings.MinutesBetweenDBRefresh = minutesBetweenDBRefresh;
            settings.HasFirstSetupComplete = true;
            settings.QuickFileFirendlyName1 = "Quick File 1";
            settings.QuickFileFirendlyName2 = "Quick File 2";
            settings.QuickFileFirendlyName3 = "Quick File 3";
            settings.QuickFileLocation1 = "";
            settings.QuickFileLocation2 = "";
            settings.QuickFileLocation3 = "";
            settings.PrivateLicenseKey = LicensingFunctions.RegisterUserandGetPrivateKey(settings);
            RegistryFunctions.SaveEmailFilerSettings(settings);
            DatabaseFunctions.CreateDatabase();
            return settings;
        }

        /// <summary>A configured add-in whose start has filled the database from the store.</summary>
        protected static EmailFilerAddIn StartConfiguredAddIn()
        {
            Configure(240);
            return StartAddIn();
        }

        /// <summary>Selects the Inbox's mails with these subjects in the explorer, as the host's list does.</summary>
        protected static void Select(EmailFilerAddIn addIn, params string[] subjects)
        {
            Outlook.Selection selection = addIn.Application.ActiveExplorer().Selection;
            selection.Clear();
            selection.AddRange(addIn.Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox).Items.Where(m => subjects.Contains(m.Subject)));
        }

        protected static string[] Mails(string folder)
        {
            return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f).ToArray();
        }

        protected static string ProjectFolder(string name)
        {
            return Path.Combine(AllPublicFolders, "Projects", name);
        }

        protected static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Click(Form form, string button)
        {
            Control<Button>(form, button).PerformClick();
        }
    }

    /// <summary>
    /// Answers the modal dialogs that the code under test opens, in turn: each step waits for the
    /// newest visible form to be one it takes, then acts on it. Message boxes are closed and their
    /// texts kept, those no step waits for as well.
    /// </summary>
    public class Dialogs
    {
        private const string MessageBoxForm = "MessageBoxForm";
        private static readonly List<Timer> Running = new List<Timer>();
        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private DateTime deadline;
        private bool acting;
        public readonly List<string> Messages = new List<string>();

        public Dialogs()
        {
            StopAll();
            timer.Tick += Tick;
            timer.Start();
            Running.Add(timer);
        }

        /// <summary>Only the newest one answers.</summary>
        public static void StopAll()
        {
            Running.ForEach(t => t.Stop());
            Running.Clear();
        }

        public Dialogs On<T>(Action<T> act, string text = null) where T : Form
        {
            steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T && (text == null || f.Text == text || f.GetType().Name == text), f => act((T)f)));
            deadline = DateTime.Now.AddSeconds(60);
            return this;
        }

        public Dialogs Message()
        {
            return On<Form>(CloseMessage, MessageBoxForm);
        }

        /// <summary>The Outlook stand-in's Select Folder dialog: picks the folder at this path under the store.</summary>
        public Dialogs PickFolder(params string[] path)
        {
            return On<Form>(f =>
            {
                TreeView tree = (TreeView)f.Controls.OfType<TreeView>().Single();
                TreeNodeCollection nodes = tree.Nodes;
                foreach (string name in path)
                {
                    tree.SelectedNode = nodes.Cast<TreeNode>().Single(n => n.Text == name);
                    nodes = tree.SelectedNode.Nodes;
                }
                f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            }, "Select Folder");
        }

        private void CloseMessage(Form messageBox)
        {
            Messages.Add((string)messageBox.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(messageBox));
            messageBox.Close();
        }

        private void Tick(object sender, EventArgs e)
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (acting || top == null)
                return;
            Action<Form> act;
            if (steps.Count > 0 && steps.Peek().Key(top))
                act = steps.Dequeue().Value;
            else if (steps.Count == 0 && top.GetType().Name == MessageBoxForm)
                act = CloseMessage;
            else
            {
                // A dialog that never comes, or one left open, must not hang the run.
                if (steps.Count > 0 && DateTime.Now > deadline)
                {
                    steps.Clear();
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).Reverse().ToList())
                        form.Close();
                }
                return;
            }
            // The step runs from the form's message loop, not inside this tick, so that a dialog it
            // opens is answered by the next tick.
            acting = true;
            top.BeginInvoke((MethodInvoker)(() =>
            {
                acting = false;
                act(top);
            }));
        }
    }
}
