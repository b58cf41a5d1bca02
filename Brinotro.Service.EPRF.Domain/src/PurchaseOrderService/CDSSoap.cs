// The service contract of the SOAP client in PurchaseOrderService.cs (missing from the svcutil output):
// the five operations CDSSoapClient calls on the ASMX service "CDS", document/literal with the
// XmlSerializer, in the service's XML namespace.
namespace PurchaseOrderService
{
    /// <summary>
    /// ConfigurationName is the key an endpoint configuration uses to find this contract, and
    /// Namespace qualifies the element names in every request and reply body.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dralalor.com.my/", ConfigurationName="PurchaseOrderService.CDSSoap")]
    public interface CDSSoap
    {
        /// <summary>
        /// Each Action is the service namespace followed by the operation name and is sent as the
        /// SOAPAction header; ReplyAction "*" accepts a reply with any action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://dralalor.com.my/GetPerson", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PurchaseOrderService.Person> GetPersonAsync(string email);

        /// <summary>
        /// SupportFaults makes the XmlSerializer also read and write fault details, so a SOAP fault
        /// from the service comes back as a faulted task.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://dralalor.com.my/GetDelegation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string[]> GetDelegationAsync(string email, string department);

        [System.ServiceModel.OperationContractAttribute(Action="http://dralalor.com.my/GetManager", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string[]> GetManagerAsync(string department);

        [System.ServiceModel.OperationContractAttribute(Action="http://dralalor.com.my/GetDepartment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PurchaseOrderService.Department[]> GetDepartmentAsync();

        /// <summary>
        /// PONum keeps its spelling because the parameter name becomes the element name in the
        /// request body.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://dralalor.com.my/GetMaxPOReceiptStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> GetMaxPOReceiptStatusAsync(string PONum);
    }
}
