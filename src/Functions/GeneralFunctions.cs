/*
 * Offers two static helpers. One resolves a backslash-separated path to an Outlook folder, and the
 * other copies a plain string into a SecureString.
 */
using System;
using System.Security;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace EmailFiler.Functions
{
    class GeneralFunctions
    {
        /// <summary>
        /// Strips a leading \\, looks up the first segment among the session's top-level folders,
        /// then each later segment among the current folder's children. For \\Store\Top\Sub the
        /// lookups are Store, Top and Sub. A failed lookup or any exception yields null.
        /// </summary>
        public static Outlook.Folder GetFolder(string folderPath, Outlook.Application oA)
        {
            Outlook.Folder fldResult;

            string[] separator = new string[] { @"\" };

            try
            {
                if (folderPath.StartsWith(@"\\"))
                {
                    folderPath = folderPath.Remove(0, 2);
                }

                string[] folders;

                // Split the folder path into parts
                folders = folderPath.Split(separator[0].ToCharArray());

                fldResult = oA.Session.Folders[folders[0]] as Outlook.Folder;

                if (fldResult != null)
                {
                    for (int i = 1; i <= folders.GetUpperBound(0); i++)
                    {
                        Outlook.Folders current = fldResult.Folders;

                        fldResult = current[folders[i]] as Outlook.Folder;

                        if (fldResult == null)
                        {
                            return null;
                        }
                    }
                }

                return fldResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Appends the characters one at a time. An empty input gives an empty SecureString.
        /// </summary>
        public static SecureString GenerateSecureString(string sPassword)
        {
            SecureString EFSecureString = new SecureString();
            for (int i = 0; i < sPassword.Length; i++)
            {
                EFSecureString.AppendChar(sPassword[i]);
            }
            return EFSecureString;
        }
    }
}
