using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Outlook = Microsoft.Office.Interop.Outlook;
using System.Runtime.InteropServices;
using System.Threading;
using EmailFiler.Configuration;

namespace EmailFiler.Functions
{
    /// <summary>
    /// Each instance is single-use: BuildDatabaseFromOutlook sets pfList to null when it finishes.
    /// </summary>
    class PublicFolderFunctions
    {
        private Outlook.MAPIFolder parentPublicFolder;
        private List<PublicFolder> pfList;
        private EmailFiler.Configuration.Settings EFSettings;


        public PublicFolderFunctions()
        {
            pfList = new List<PublicFolder>();
        }

        /// <summary>
        /// It contains no await, so the whole walk runs synchronously on the calling thread.
        /// </summary>
        public async Task BuildDatabaseFromOutlook(Outlook.Application application, Outlook.MAPIFolder rootPublicFolder)
        {

            //Retrieve configuration settings
            EFSettings = RegistryFunctions.GetEmailFilerSettings();

            // Entries are separated by ';' and processed last to first, e.g. "A;B" handles B, then
            // A. A null setting throws.
            List<string> TopLevelList = EFSettings.TopLevelPublicFolder.Split(';').Reverse().ToList();            
            foreach (var TopLevelPublicFolder in TopLevelList)
            {
                // Each entry is appended to the root path, so it needs its own leading backslash,
                // e.g. "\Sales".
                parentPublicFolder = GeneralFunctions.GetFolder(rootPublicFolder.FolderPath + TopLevelPublicFolder, application);
                //a top level folder that no longer resolves (renamed or removed) is skipped
                if (parentPublicFolder == null)
                    continue;

                //Go through each child public folder and put their name & paths into a list
                foreach (Outlook.MAPIFolder mf in parentPublicFolder.Folders)
                {
                    try
                    {
                        PublicFolder pf = new PublicFolder();
                        // Stored relative to the public folder root; Replace removes every
                        // occurrence of the root path.
                        pf.PublicFolderPath = mf.FolderPath.Replace(rootPublicFolder.FolderPath, "");
                        pf.PublicFolderName = mf.Name;
                        // EntryID becomes the database key, so rescanning a folder updates its row
                        // instead of adding one.
                        pf.Guid = mf.EntryID;
                        pfList.Add(pf);

                        Marshal.ReleaseComObject(mf);
                        // Waits 500 ms after each child folder, e.g. 100 folders add about 50
                        // seconds.
                        Thread.Sleep(500);
                    }
                    catch
                    {
                        //we'll silently eat exceptions here which will prevent local database integration if a particular public folder is corrupt/inacessible
                    }
                }

                //once the list is built, save to database 
                foreach (PublicFolder pf in pfList)
                {
                    // Only immediate children of each top-level folder are saved; deeper folders
                    // are not walked.
                    Functions.DatabaseFunctions.SaveRowData(pf);
                }
                //clear the list
                pfList.Clear();

            }
            //once the database is build, empty our list
            pfList = null;
        }

        public static async Task ExampleUsage(Outlook.Application application, Outlook.MAPIFolder rootPublicFolder)
        {
            //build the database on the calling (UI) thread: Outlook's objects must not be used from another thread
            PublicFolderFunctions publicFolderFunctions = new PublicFolderFunctions();
            await publicFolderFunctions.BuildDatabaseFromOutlook(application, rootPublicFolder);
        }
    }
}
