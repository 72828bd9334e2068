using System;
using EmailFiler.Configuration;
using EmailFiler.EFLicensingServiceReference;

namespace EmailFiler.Functions
{
    class LicensingFunctions
    {
        public static string RegisterUserandGetPrivateKey(EmailFiler.Configuration.Settings EFSettings)
        {
            //retrieve the machine name
            string sMachineName = System.Environment.MachineName;

            //retrieve the email address (UserName) - and resolve down to just the domain portion of the user's email address
            string sUserName = EFSettings.UserName.Substring(EFSettings.UserName.IndexOf('@'));

            //retrieve the license key
            string sLicenseKey = EFSettings.PublicLicenseKey;

            //create the license base string
            string sLicenseNoCrypt = sMachineName + sUserName;

            //Encrypt the licensing string for later use
            string sEncryptedLicenseString = Functions.EncryptionFunctions.Encrypt(sLicenseNoCrypt, sLicenseKey);

            // Send the license information to the EmailFiler web service
            EmailFilerLicenseServerClient wsClient = new EmailFilerLicenseServerClient();
            // Unlike ValidateLicense, web service errors are not caught here and reach the caller.
            wsClient.RegisterUser(EFSettings.UserName, sLicenseKey, sMachineName, sEncryptedLicenseString);

            // The caller stores this as PrivateLicenseKey; CheckIsUserLicensed decrypts it and
            // expects the same base string.
            return sEncryptedLicenseString;
        }

        /// <summary>
        /// Sends the full UserName and the stored private key; service errors reach the caller.
        /// </summary>
        public static string RevokeLicense(EmailFiler.Configuration.Settings EFSettings)
        {
            //retrieve the machine name
            string sMachineName = System.Environment.MachineName;

            //retrieve the email address (UserName) - and resolve down to just the domain portion of the user's email address
            string sUserName = EFSettings.UserName.Substring(EFSettings.UserName.IndexOf('@'));

            //retrieve the license key
            string sLicenseKey = EFSettings.PublicLicenseKey;

            // Send the license revoke information to the EmailFiler web service
            EmailFilerLicenseServerClient wsClient = new EmailFilerLicenseServerClient();
            string sResult = wsClient.RemoveUser(EFSettings.UserName, sLicenseKey, sMachineName, EFSettings.PrivateLicenseKey);

            return sResult;
        }


        /// <summary>
        /// Any failure to reach or call the service counts as a valid license.
        /// </summary>
        public static bool ValidateLicense(string CustomerDomain, string CustomerLicenseKey)
        {
            //Reach out to the Email Filer Licensing Server to verify the license & see if there is an update
            try
            {
                // Send the license validation request to the EmailFiler web service
                EmailFilerLicenseServerClient wsClient = new EmailFilerLicenseServerClient();
                bool sResult = wsClient.ValidateLicense(CustomerDomain, CustomerLicenseKey);

                return sResult;
            }
            catch
            {
                //if the licensing server is not reachable, assume the license is still valid
                //This could be abused, but EmailFiler is not a security or high criticality add-in, no risk to the enterprise
                return true;
            }
        }


        //CheckIsUserLicensed validates that the machine and credential has been registered with the licensing server
        public static bool CheckIsUserLicensed(EmailFiler.Configuration.Settings EFSettings)
        {
            //retrieve the machine name
            string sMachineName = System.Environment.MachineName;

            //retrieve the email address (UserName) - and resolve down to just the domain portion of the user's email address
            string sUserName = EFSettings.UserName.Substring(EFSettings.UserName.IndexOf('@'));

            //retrieve the license key
            string sLicenseKey = EFSettings.PublicLicenseKey;

            // Create the license base string
            string sLicenseNoCrypt = sMachineName + sUserName;

            // check to see if the private key stored in the local registry decrypts to the license base string
            // This key is: machine name + email address + license key
            try
            {
                // The comparison is exact, so a renamed machine or changed email domain no longer
                // matches the key.
                if (Functions.EncryptionFunctions.Decrypt(EFSettings.PrivateLicenseKey, sLicenseKey) == sLicenseNoCrypt)
                    return true;
                else
                    return false;
            }
            catch
            {
                // A missing, malformed or wrongly keyed private key ends here as unlicensed.
                return false;
            }
        }
    }
}
