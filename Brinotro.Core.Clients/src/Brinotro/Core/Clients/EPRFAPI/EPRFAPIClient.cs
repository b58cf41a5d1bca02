using Brinotro.Core.Clients.EPRFAPI;
using Microsoft.Extensions.Http;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Brinotro.Core.Clients.EPRFAPI
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public interface IEPRFAPIClient
    {
        System.Threading.Tasks.Task<ApproversAndDelegationResponse> Approver_GetApproversAndDelegationAsync();

        System.Threading.Tasks.Task<ApproversAndDelegationResponse> Approver_GetApproversAndDelegationAsync(System.Threading.CancellationToken cancellationToken);
    }

    /// <summary>
    /// 0 = Canceled
    /// 1 = New
    /// 2 = Pending
    /// 3 = Approved
    /// 4 = Rejected
    /// 5 = Closed
    /// 6 = Draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum Status
    {

        [System.Runtime.Serialization.EnumMember(Value = @"Canceled")]
        Canceled = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"New")]
        New = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Pending")]
        Pending = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Approved")]
        Approved = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Rejected")]
        Rejected = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"Closed")]
        Closed = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"Draft")]
        Draft = 6,

    }

    /// <summary>
    /// 0 = InitialCreation
    /// 1 = EndorsementSubmitForApproval
    /// 2 = EndorsementPendingForApproval
    /// 3 = OperationEngineerEvaluationForApproval
    /// 4 = OperationEngineerEvaluationPendingForApproval
    /// 5 = OperationManagerForApproval
    /// 6 = OperationManagerPendingForApproval
    /// 7 = FocalPersonAssignment
    /// 8 = FocalPersonAssigned
    /// 9 = Completed
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum PurchaseRequisitionFormStep
    {

        [System.Runtime.Serialization.EnumMember(Value = @"InitialCreation")]
        InitialCreation = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"EndorsementSubmitForApproval")]
        EndorsementSubmitForApproval = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"EndorsementPendingForApproval")]
        EndorsementPendingForApproval = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"OperationEngineerEvaluationForApproval")]
        OperationEngineerEvaluationForApproval = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"OperationEngineerEvaluationPendingForApproval")]
        OperationEngineerEvaluationPendingForApproval = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"OperationManagerForApproval")]
        OperationManagerForApproval = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"OperationManagerPendingForApproval")]
        OperationManagerPendingForApproval = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"FocalPersonAssignment")]
        FocalPersonAssignment = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"FocalPersonAssigned")]
        FocalPersonAssigned = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"Completed")]
        Completed = 9,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum MaximoStatus
    {

        [System.Runtime.Serialization.EnumMember(Value = @"PendingForDelivery")]
        PendingForDelivery = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Delivered")]
        Delivered = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"OnGoing")]
        OnGoing = 2,

    }
}
