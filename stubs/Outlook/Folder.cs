// Stand-in for Outlook's folders and mail items (Microsoft.Office.Interop.Outlook): a folder is a
// directory of the store named by OUTLOOK_STORE, a mail item a file in it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    public class MAPIFolder
    {
        private readonly string store;

        public MAPIFolder(string store, string directory)
        {
            this.store = store;
            Directory = directory;
        }

        public string Directory { get; }

        public string Name
        {
            get { return Path.GetFileName(Directory); }
        }

        // Outlook's form: \\Store\Folder\Sub
        public string FolderPath
        {
            get { return @"\\" + Directory.Substring(store.Length).Trim(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '\\'); }
        }

        // Stable for a folder: derived from its path.
        public string EntryID
        {
            get
            {
                using (MD5 md5 = MD5.Create())
                    return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(FolderPath))).Replace("-", "");
            }
        }

        public Folders Folders
        {
            get { return new Folders(store, Directory); }
        }

        public List<MailItem> Items
        {
            get { return System.IO.Directory.GetFiles(Directory).OrderBy(f => f).Select(f => new MailItem(f)).ToList(); }
        }
    }

    public class Folder : MAPIFolder
    {
        public Folder(string store, string directory) : base(store, directory)
        {
        }

        public string FullFolderPath
        {
            get { return FolderPath; }
        }
    }

    public class Folders : IEnumerable
    {
        private readonly string store;
        private readonly string directory;

        public Folders(string store, string directory)
        {
            this.store = store;
            this.directory = directory;
        }

        // A subfolder by name; like Outlook, a name that is not there fails.
        public MAPIFolder this[object Index]
        {
            get
            {
                string path = Path.Combine(directory, (string)Index);
                if (!Directory.Exists(path))
                    throw new COMException("The attempted operation failed. An object could not be found.");
                return new Folder(store, path);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return Directory.GetDirectories(directory).OrderBy(d => d).Select(d => new Folder(store, d)).GetEnumerator();
        }
    }

    public class MailItem
    {
        private readonly string file;

        public MailItem(string file)
        {
            this.file = file;
        }

        public string Subject
        {
            get { return Path.GetFileNameWithoutExtension(file); }
        }

        public object Move(MAPIFolder DestFldr)
        {
            string target = FreeName(DestFldr.Directory);
            File.Move(file, target);
            return new MailItem(target);
        }

        // A copy in the same folder.
        public object Copy()
        {
            string target = FreeName(Path.GetDirectoryName(file));
            File.Copy(file, target);
            return new MailItem(target);
        }

        private string FreeName(string directory)
        {
            string target = Path.Combine(directory, Path.GetFileName(file));
            // A name already taken gets " (2)", " (3)" and so on, and Subject, read from the file
            // name, then carries that suffix too, unlike Outlook, where a moved or copied item
            // keeps its subject.
            for (int n = 2; File.Exists(target); n++)
                target = Path.Combine(directory, Subject + " (" + n + ")" + Path.GetExtension(file));
            return target;
        }
    }
}
