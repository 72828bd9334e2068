/*
 * Saves a Settings object under HKCU\SOFTWARE\EmailFiler and reads it back. SaveEmailFilerSettings
 * replaces the whole key each time. GetEmailFilerSettings builds a fresh Settings and fills in
 * defaults for values that are missing. The registry value names, such as DatabaseRefresh and the
 * QuickFileFrendlyName spellings, must match in both methods.
 */
using Microsoft.Win32;

namespace EmailFiler.Functions
{
    class RegistryFunctions
    {
        /// <summary>
        /// Deleting the subkey tree first means any value not written below is gone after a save.
        /// </summary>
        public static void SaveEmailFilerSettings(EmailFiler.Configuration.Settings settings)
        {
            //Delete existing settings
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\EmailFiler");
            if (rk != null)
            {
                // The open handle is closed before DeleteSubKeyTree removes the key.
                rk.Close();
                Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\EmailFiler");
            }

            RegistryKey oKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\EmailFiler");

            //Save settings
            oKey.SetValue("UserName", settings.UserName);
            oKey.SetValue("TopLevelPublicFolder", settings.TopLevelPublicFolder);
            // A bool has no registry type of its own, so it is stored as the text True or False.
            // Convert.ToBoolean parses that text back when reading.
            oKey.SetValue("HasFirstSetupComplete", settings.HasFirstSetupComplete);
            oKey.SetValue("DatabaseRefresh", settings.MinutesBetweenDBRefresh);
            oKey.SetValue("PublicLicenseKey", settings.PublicLicenseKey);
            oKey.SetValue("PrivateLicenseKey", settings.PrivateLicenseKey);
            // RegistryKey.SetValue rejects a null value, so a missing download location is stored
            // as an empty string.
            oKey.SetValue("DownloadUpdateLocation", settings.DownloadUpdateLocation ?? "");
            oKey.SetValue("QuickFileFrendlyName1", settings.QuickFileFirendlyName1);
            oKey.SetValue("QuickFileFrendlyName2", settings.QuickFileFirendlyName2);
            oKey.SetValue("QuickFileFrendlyName3", settings.QuickFileFirendlyName3);
            oKey.SetValue("QuickFileLocation1", settings.QuickFileLocation1);
            oKey.SetValue("QuickFileLocation2", settings.QuickFileLocation2);
            oKey.SetValue("QuickFileLocation3", settings.QuickFileLocation3);
            oKey.SetValue("VersionNo", settings.VersionNo);
            oKey.Close();
        }

        /// <summary>
        /// If the key is absent, the result is a new Settings with no fields assigned here.
        /// </summary>
        public static Configuration.Settings GetEmailFilerSettings()
        {
            Configuration.Settings settings = new Configuration.Settings();

            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\EmailFiler");
            if (rk != null)
            {
                settings.UserName = (string)rk.GetValue("UserName");
                settings.TopLevelPublicFolder = (string)rk.GetValue("TopLevelPublicFolder");
                // Convert.ToBoolean and Convert.ToInt32 turn a missing value (null) into false and
                // 0.
                settings.HasFirstSetupComplete = System.Convert.ToBoolean(rk.GetValue("HasFirstSetupComplete"));
                settings.MinutesBetweenDBRefresh = System.Convert.ToInt32(rk.GetValue("DatabaseRefresh"));
                settings.PublicLicenseKey = (string)rk.GetValue("PublicLicenseKey");
                settings.PrivateLicenseKey = (string)rk.GetValue("PrivateLicenseKey");
                settings.DownloadUpdateLocation = (string)rk.GetValue("DownloadUpdateLocation");

                // A missing first name defaults to Quick File 1. The other quick-file fields
                // default to an empty string.
                if (rk.GetValue("QuickFileFrendlyName1") != null) settings.QuickFileFirendlyName1 = (string)rk.GetValue("QuickFileFrendlyName1");
                else settings.QuickFileFirendlyName1 = "Quick File 1";

                if (rk.GetValue("QuickFileFrendlyName2") != null) settings.QuickFileFirendlyName2 = (string)rk.GetValue("QuickFileFrendlyName2");
                else settings.QuickFileFirendlyName2 = "";

                if (rk.GetValue("QuickFileFrendlyName3") != null) settings.QuickFileFirendlyName3 = (string)rk.GetValue("QuickFileFrendlyName3");
                else settings.QuickFileFirendlyName3 = "";

                if (rk.GetValue("QuickFileLocation1") != null) settings.QuickFileLocation1 = (string)rk.GetValue("QuickFileLocation1");
                else settings.QuickFileLocation1 = "";

                if (rk.GetValue("QuickFileLocation2") != null) settings.QuickFileLocation2 = (string)rk.GetValue("QuickFileLocation2");
                else settings.QuickFileLocation2 = "";

                if (rk.GetValue("QuickFileLocation3") != null) settings.QuickFileLocation3 = (string)rk.GetValue("QuickFileLocation3");
                else settings.QuickFileLocation3 = "";

                int i;
                // A version that is missing or not numeric fails TryParse, so VersionNo keeps the
                // value Settings gives it.
                if (int.TryParse(rk.GetValue("VersionNo")?.ToString(), out i))
                    settings.VersionNo = i;
                rk.Close();
            }

            return settings;
        }
    }
}
