// Stand-in for Outlook's object model (Microsoft.Office.Interop.Outlook): Outlook cannot run here.
// The mail store is the directory named by the environment variable OUTLOOK_STORE: each directory
// in it is a folder (its first level the top-level folders) and each file a mail item.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders
    {
        olFolderInbox,
        olPublicFoldersAllPublicFolders
    }

    public class Application
    {
        private readonly Explorer explorer;

        public Application()
        {
            Session = new NameSpace(Environment.GetEnvironmentVariable("OUTLOOK_STORE"));
            explorer = new Explorer(Session);
        }

        public NameSpace Session { get; }

        public Explorer ActiveExplorer()
        {
            return explorer;
        }
    }

    public class Explorer
    {
        public Explorer(NameSpace session)
        {
            Session = session;
        }

        public NameSpace Session { get; }

        // The mail items selected in the explorer's list; the host keeps it up to date.
        public Selection Selection { get; } = new Selection();
    }

    public class Selection : List<MailItem>
    {
    }

    public class NameSpace
    {
        private readonly string store;

        public NameSpace(string store)
        {
            this.store = store;
        }

        public Folders Folders
        {
            get { return new Folders(store, store); }
        }

        // The Inbox of the first top-level folder that holds one, or the All Public Folders of the public store.
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            string name = FolderType == OlDefaultFolders.olFolderInbox ? "Inbox" : "All Public Folders";
            foreach (MAPIFolder top in Folders)
            {
                if (Directory.Exists(Path.Combine(top.Directory, name)))
                    return top.Folders[name];
            }
            throw new COMException("The attempted operation failed. An object could not be found.");
        }

        // Outlook's Select Folder dialog: the chosen folder, or null when it is cancelled.
        public MAPIFolder PickFolder()
        {
            using (Form dialog = new Form())
            {
                TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
                Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
                MAPIFolder chosen = null;
                tree.AfterSelect += (s, e) => chosen = (MAPIFolder)e.Node.Tag;
                AddNodes(tree.Nodes, Folders);
                tree.ExpandAll();
                dialog.Text = "Select Folder";
                dialog.Controls.AddRange(new Control[] { tree, ok, cancel });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                return dialog.ShowDialog() == DialogResult.OK ? chosen : null;
            }
        }

        private static void AddNodes(TreeNodeCollection nodes, Folders folders)
        {
            foreach (MAPIFolder folder in folders)
            {
                TreeNode node = nodes.Add(folder.Name);
                node.Tag = folder;
                AddNodes(node.Nodes, folder.Folders);
            }
        }
    }
}
