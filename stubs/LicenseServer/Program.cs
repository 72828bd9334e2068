// Stand-in for the licence web service (IEmailFilerLicenseServer): the real server cannot be had
// here. It listens at the endpoint address the add-in's app.config names, and always refuses: no
// licence is valid, and no user is registered or removed.
using System;
using System.Configuration;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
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
            return Answer(false);
        }

        public string RegisterUser(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey)
        {
            return Answer(Refusal);
        }

        public string RemoveUser(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey)
        {
            return Answer(Refusal);
        }

        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            return Answer(composite);
        }

        // Each answer closes its connection: Mono's HTTP listener drops idle kept-alive connections,
        // and a call sent on one as it is dropped waits for the whole send timeout.
        private static T Answer<T>(T answer)
        {
            HttpResponseMessageProperty response = new HttpResponseMessageProperty();
            response.Headers[HttpResponseHeader.Connection] = "close";
            OperationContext.Current.OutgoingMessageProperties[HttpResponseMessageProperty.Name] = response;
            return answer;
        }

        public System.Threading.Tasks.Task<bool> ValidateLicenseAsync(string CustomerDomain, string CustomerLicenseKey)
        {
            return System.Threading.Tasks.Task.FromResult(ValidateLicense(CustomerDomain, CustomerLicenseKey));
        }

        public System.Threading.Tasks.Task<string> RegisterUserAsync(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey)
        {
            return System.Threading.Tasks.Task.FromResult(RegisterUser(CustomerEmail, CustomerLicenseKey, MachineName, PrivateKey));
        }

        public System.Threading.Tasks.Task<string> RemoveUserAsync(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey)
        {
            return System.Threading.Tasks.Task.FromResult(RemoveUser(CustomerEmail, CustomerLicenseKey, MachineName, PrivateKey));
        }

        public System.Threading.Tasks.Task<CompositeType> GetDataUsingDataContractAsync(CompositeType composite)
        {
            return System.Threading.Tasks.Task.FromResult(GetDataUsingDataContract(composite));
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
