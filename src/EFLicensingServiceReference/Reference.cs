namespace EmailFiler.EFLicensingServiceReference {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompositeType", Namespace="http://schemas.datacontract.org/2004/07/EmailFiler.Licensing")]
    [System.SerializableAttribute()]
    public partial class CompositeType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BoolValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StringValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BoolValue {
            get {
                return this.BoolValueField;
            }
            set {
                if ((this.BoolValueField.Equals(value) != true)) {
                    this.BoolValueField = value;
                    this.RaisePropertyChanged("BoolValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StringValue {
            get {
                return this.StringValueField;
            }
            set {
                if ((object.ReferenceEquals(this.StringValueField, value) != true)) {
                    this.StringValueField = value;
                    this.RaisePropertyChanged("StringValue");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace EmailFiler.EFLicensingServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EFLicensingServiceReference.IEmailFilerLicenseServer")]
    public interface IEmailFilerLicenseServer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmailFilerLicenseServer/RegisterUser", ReplyAction="http://tempuri.org/IEmailFilerLicenseServer/RegisterUserResponse")]
        string RegisterUser(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmailFilerLicenseServer/RegisterUser", ReplyAction="http://tempuri.org/IEmailFilerLicenseServer/RegisterUserResponse")]
        System.Threading.Tasks.Task<string> RegisterUserAsync(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmailFilerLicenseServer/RemoveUser", ReplyAction="http://tempuri.org/IEmailFilerLicenseServer/RemoveUserResponse")]
        string RemoveUser(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmailFilerLicenseServer/RemoveUser", ReplyAction="http://tempuri.org/IEmailFilerLicenseServer/RemoveUserResponse")]
        System.Threading.Tasks.Task<string> RemoveUserAsync(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmailFilerLicenseServer/ValidateLicense", ReplyAction="http://tempuri.org/IEmailFilerLicenseServer/ValidateLicenseResponse")]
        bool ValidateLicense(string CustomerDomain, string CustomerLicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmailFilerLicenseServer/ValidateLicense", ReplyAction="http://tempuri.org/IEmailFilerLicenseServer/ValidateLicenseResponse")]
        System.Threading.Tasks.Task<bool> ValidateLicenseAsync(string CustomerDomain, string CustomerLicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmailFilerLicenseServer/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IEmailFilerLicenseServer/GetDataUsingDataContractResponse")]
        EmailFiler.EFLicensingServiceReference.CompositeType GetDataUsingDataContract(EmailFiler.EFLicensingServiceReference.CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmailFilerLicenseServer/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IEmailFilerLicenseServer/GetDataUsingDataContractResponse")]
        System.Threading.Tasks.Task<EmailFiler.EFLicensingServiceReference.CompositeType> GetDataUsingDataContractAsync(EmailFiler.EFLicensingServiceReference.CompositeType composite);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IEmailFilerLicenseServerChannel : EmailFiler.EFLicensingServiceReference.IEmailFilerLicenseServer, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EmailFilerLicenseServerClient : System.ServiceModel.ClientBase<EmailFiler.EFLicensingServiceReference.IEmailFilerLicenseServer>, EmailFiler.EFLicensingServiceReference.IEmailFilerLicenseServer {
        
        public EmailFilerLicenseServerClient() {
        }
        
        public EmailFilerLicenseServerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EmailFilerLicenseServerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmailFilerLicenseServerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmailFilerLicenseServerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string RegisterUser(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey) {
            return base.Channel.RegisterUser(CustomerEmail, CustomerLicenseKey, MachineName, PrivateKey);
        }
        
        public System.Threading.Tasks.Task<string> RegisterUserAsync(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey) {
            return base.Channel.RegisterUserAsync(CustomerEmail, CustomerLicenseKey, MachineName, PrivateKey);
        }
        
        public string RemoveUser(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey) {
            return base.Channel.RemoveUser(CustomerEmail, CustomerLicenseKey, MachineName, PrivateKey);
        }
        
        public System.Threading.Tasks.Task<string> RemoveUserAsync(string CustomerEmail, string CustomerLicenseKey, string MachineName, string PrivateKey) {
            return base.Channel.RemoveUserAsync(CustomerEmail, CustomerLicenseKey, MachineName, PrivateKey);
        }
        
        public bool ValidateLicense(string CustomerDomain, string CustomerLicenseKey) {
            return base.Channel.ValidateLicense(CustomerDomain, CustomerLicenseKey);
        }
        
        public System.Threading.Tasks.Task<bool> ValidateLicenseAsync(string CustomerDomain, string CustomerLicenseKey) {
            return base.Channel.ValidateLicenseAsync(CustomerDomain, CustomerLicenseKey);
        }
        
        public EmailFiler.EFLicensingServiceReference.CompositeType GetDataUsingDataContract(EmailFiler.EFLicensingServiceReference.CompositeType composite) {
            return base.Channel.GetDataUsingDataContract(composite);
        }
        
        public System.Threading.Tasks.Task<EmailFiler.EFLicensingServiceReference.CompositeType> GetDataUsingDataContractAsync(EmailFiler.EFLicensingServiceReference.CompositeType composite) {
            return base.Channel.GetDataUsingDataContractAsync(composite);
        }
    }
}
