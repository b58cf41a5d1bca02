using System;
using System.CodeDom.Compiler;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace PurchaseOrderService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dralalor.com.my/")]
    public class Person
    {
        
        private string fullnameField;
        
        private string departmentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Fullname
        {
            get
            {
                return this.fullnameField;
            }
            set
            {
                this.fullnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Department
        {
            get
            {
                return this.departmentField;
            }
            set
            {
                this.departmentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dralalor.com.my/")]
    public class Department
    {
        
        private string deptCodeField;
        
        private string deptNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DeptCode
        {
            get
            {
                return this.deptCodeField;
            }
            set
            {
                this.deptCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DeptName
        {
            get
            {
                return this.deptNameField;
            }
            set
            {
                this.deptNameField = value;
            }
        }
    }
}

namespace PurchaseOrderService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CDSSoapClient : System.ServiceModel.ClientBase<PurchaseOrderService.CDSSoap>, PurchaseOrderService.CDSSoap
    {
        
/// <summary>
/// Implement this partial method to configure the service endpoint.
/// </summary>
/// <param name="serviceEndpoint">The endpoint to configure</param>
/// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        public CDSSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(CDSSoapClient.GetBindingForEndpoint(endpointConfiguration), CDSSoapClient.GetEndpointAddress(endpointConfiguration))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public CDSSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(CDSSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public CDSSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(CDSSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress)
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public CDSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public System.Threading.Tasks.Task<PurchaseOrderService.Person> GetPersonAsync(string email)
        {
            return base.Channel.GetPersonAsync(email);
        }
        
        public System.Threading.Tasks.Task<string[]> GetDelegationAsync(string email, string department)
        {
            return base.Channel.GetDelegationAsync(email, department);
        }
        
        public System.Threading.Tasks.Task<string[]> GetManagerAsync(string department)
        {
            return base.Channel.GetManagerAsync(department);
        }
        
        public System.Threading.Tasks.Task<PurchaseOrderService.Department[]> GetDepartmentAsync()
        {
            return base.Channel.GetDepartmentAsync();
        }
        
        public System.Threading.Tasks.Task<string> GetMaxPOReceiptStatusAsync(string PONum)
        {
            return base.Channel.GetMaxPOReceiptStatusAsync(PONum);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.CDSSoap))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.CDSSoap12))
            {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                textBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpTransportBindingElement httpBindingElement = new System.ServiceModel.Channels.HttpTransportBindingElement();
                httpBindingElement.AllowCookies = true;
                httpBindingElement.MaxBufferSize = int.MaxValue;
                httpBindingElement.MaxReceivedMessageSize = 2147483647;
                result.Elements.Add(httpBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.CDSSoap))
            {
                return new System.ServiceModel.EndpointAddress("http://soap-server.example:8090/cds.asmx");
            }
            if ((endpointConfiguration == EndpointConfiguration.CDSSoap12))
            {
                return new System.ServiceModel.EndpointAddress("http://soap-server.example:8090/cds.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration
        {
            
            CDSSoap,
            
            CDSSoap12,
        }
    }
}
