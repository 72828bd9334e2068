// Stand-in for the licence web service (IEmailFilerLicenseServer): the real server cannot be had
// here. It listens at the endpoint address the add-in's app.config names, and always refuses: no
// licence is valid, and no user is registered or removed.
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;
using EmailFiler.EFLicensingServiceReference;

namespace LicenseServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class RefusingLicenseServer : IEmailFilerLicenseServer
    {
        private const string Refusal = "Licence refused: this licence server registers no licences.";

        public bool ValidateLicense(string CustomerDomain, string CustomerLicenseKey)
        {
            return false;
        }

        public string RegisterUser(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey)
        {
            return Refusal;
        }

        public string RemoveUser(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey)
        {
            return Refusal;
        }

        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            return composite;
        }

        public System.Threading.Tasks.Task<bool> ValidateLicenseAsync(string CustomerDomain, string CustomerLicenseKey)
        {
            return System.Threading.Tasks.Task.FromResult(ValidateLicense(CustomerDomain, CustomerLicenseKey));
        }

        public System.Threading.Tasks.Task<string> RegisterUserAsync(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey)
        {
            return System.Threading.Tasks.Task.FromResult(Refusal);
        }

        public System.Threading.Tasks.Task<string> RemoveUserAsync(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey)
        {
            return System.Threading.Tasks.Task.FromResult(Refusal);
        }

        public System.Threading.Tasks.Task<CompositeType> GetDataUsingDataContractAsync(CompositeType composite)
        {
            return System.Threading.Tasks.Task.FromResult(composite);
        }
    }

    public static class Program
    {
        public static void Main()
        {
            ClientSection client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            Uri address = client.Endpoints[0].Address;

            ServiceHost host = new ServiceHost(new RefusingLicenseServer());
            host.AddServiceEndpoint(typeof(IEmailFilerLicenseServer), new BasicHttpBinding(), address);
            host.Open();
            Console.WriteLine("Licence server stand-in listening at " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
