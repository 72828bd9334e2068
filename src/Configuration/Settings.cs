/*
 * Holds the add-in's settings as plain get/set properties, with no checks or defaults of their
 * own. RegistryFunctions.GetEmailFilerSettings returns one and SaveEmailFilerSettings stores one.
 * EmailFilerAddIn reads them on startup and on File Email, and on startup writes them back after
 * setting VersionNo. A field that is never set reads as its type's default: strings give null,
 * numbers give 0 and HasFirstSetupComplete gives false.
 */
namespace EmailFiler.Configuration
{
    public class Settings
    {
        private string _UserName;
        private string _TopLevelPublicFolder;
        /// <summary>
        /// Startup and File Email go ahead only when this is true and
        /// LicensingFunctions.CheckIsUserLicensed also passes; otherwise each opens the setup form.
        /// </summary>
        private bool _HasFirstSetupComplete;
        /// <summary>
        /// EmailFilerAddIn multiplies this by 60000 to get its timer interval in milliseconds, so 5
        /// gives 300000. Zero or a negative value starts no timer.
        /// </summary>
        private int _MinutesBetweenDBRefresh;
        private string _PublicLicenseKey;
        private string _PrivateLicenseKey;
        private string _DownloadUpdateLocation;
        private string _QuickFileFirendlyName1;
        private string _QuickFileFirendlyName2;
        private string _QuickFileFirendlyName3;
        private string _QuickFileLocation1;
        private string _QuickFileLocation2;
        private string _QuickFileLocation3;
        /// <summary>
        /// Startup passes this to UpgradeFunctions.UpgradePath, then sets it to CurrentVersionNo
        /// and saves it, whether or not the upgrade threw.
        /// </summary>
        private int _VersionNo;

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        //';'-separated paths of the top level folders, relative to All Public Folders
        public string TopLevelPublicFolder
        {
            get { return _TopLevelPublicFolder; }
            set { _TopLevelPublicFolder = value; }
        }

        public bool HasFirstSetupComplete
        {
            get { return _HasFirstSetupComplete; }
            set { _HasFirstSetupComplete = value; }
        }

        //0 = the database is refreshed by hand only
        public int MinutesBetweenDBRefresh
        {
            get { return _MinutesBetweenDBRefresh; }
            set { _MinutesBetweenDBRefresh = value; }
        }

        public string PublicLicenseKey
        {
            get { return _PublicLicenseKey; }
            set { _PublicLicenseKey = value; }
        }

        public string PrivateLicenseKey
        {
            get { return _PrivateLicenseKey; }
            set { _PrivateLicenseKey = value; }
        }

        public string DownloadUpdateLocation
        {
            get { return _DownloadUpdateLocation; }
            set { _DownloadUpdateLocation = value; }
        }

        public string QuickFileFirendlyName1
        {
            get { return _QuickFileFirendlyName1; }
            set { _QuickFileFirendlyName1 = value; }
        }

        public string QuickFileFirendlyName2
        {
            get { return _QuickFileFirendlyName2; }
            set { _QuickFileFirendlyName2 = value; }
        }

        public string QuickFileFirendlyName3
        {
            get { return _QuickFileFirendlyName3; }
            set { _QuickFileFirendlyName3 = value; }
        }

        public string QuickFileLocation1
        {
            get { return _QuickFileLocation1; }
            set { _QuickFileLocation1 = value; }
        }

        public string QuickFileLocation2
        {
            get { return _QuickFileLocation2; }
            set { _QuickFileLocation2 = value; }
        }

        public string QuickFileLocation3
        {
            get { return _QuickFileLocation3; }
            set { _QuickFileLocation3 = value; }
        }

        //The database version the upgrades have been applied up to
        public int VersionNo
        {
            get { return _VersionNo; }
            set { _VersionNo = value; }
        }
    }
}
