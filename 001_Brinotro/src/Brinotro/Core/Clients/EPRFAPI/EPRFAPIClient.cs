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

        System.Threading.Tasks.Task DailyDepartmentPurchaseRequisitionFormView_GetAsync(int? year);

        System.Threading.Tasks.Task DailyDepartmentPurchaseRequisitionFormView_GetAsync(int? year, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DailyDepartmentPurchaseRequisitionFormView_Get2Async(int? year);

        System.Threading.Tasks.Task DailyDepartmentPurchaseRequisitionFormView_Get2Async(int? year, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DailyDepartmentPurchaseRequisitionFormView_Get3Async(int? year);

        System.Threading.Tasks.Task DailyDepartmentPurchaseRequisitionFormView_Get3Async(int? year, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DailyPurchaseRequisitionFormView_GetAsync(int? year);

        System.Threading.Tasks.Task DailyPurchaseRequisitionFormView_GetAsync(int? year, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DailyPurchaseRequisitionFormView_Get2Async(int? year);

        System.Threading.Tasks.Task DailyPurchaseRequisitionFormView_Get2Async(int? year, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DailyPurchaseRequisitionFormView_Get3Async(int? year);

        System.Threading.Tasks.Task DailyPurchaseRequisitionFormView_Get3Async(int? year, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_GetAsync();

        System.Threading.Tasks.Task DesignatedApproverConfiguration_GetAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_PostAsync(DesignatedApproverConfiguration entity);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_PostAsync(DesignatedApproverConfiguration entity, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_DeleteAsync(long? key);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_DeleteAsync(long? key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_PutAsync(long? key, string prefer, DesignatedApproverConfiguration update);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_PutAsync(long? key, string prefer, DesignatedApproverConfiguration update, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_PatchAsync(long? key, string prefer, DeltaOfDesignatedApproverConfiguration delta);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_PatchAsync(long? key, string prefer, DeltaOfDesignatedApproverConfiguration delta, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Get2Async();

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Get2Async(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Post2Async(DesignatedApproverConfiguration entity);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Post2Async(DesignatedApproverConfiguration entity, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Get3Async();

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Get3Async(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Get4Async(long? key);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Get4Async(long? key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Get5Async(long key);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Get5Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Delete2Async(long key);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Delete2Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Put2Async(long key, string prefer, DesignatedApproverConfiguration update);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Put2Async(long key, string prefer, DesignatedApproverConfiguration update, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Patch2Async(long key, string prefer, DeltaOfDesignatedApproverConfiguration delta);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Patch2Async(long key, string prefer, DeltaOfDesignatedApproverConfiguration delta, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Get6Async(long key);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Get6Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Delete3Async(long key);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Delete3Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Put3Async(long key, string prefer, DesignatedApproverConfiguration update);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Put3Async(long key, string prefer, DesignatedApproverConfiguration update, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Patch3Async(long key, string prefer, DeltaOfDesignatedApproverConfiguration delta);

        System.Threading.Tasks.Task DesignatedApproverConfiguration_Patch3Async(long key, string prefer, DeltaOfDesignatedApproverConfiguration delta, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<string> Maximo_GetMaxPOReceiptStatusAsync(string pONum);

        System.Threading.Tasks.Task<string> Maximo_GetMaxPOReceiptStatusAsync(string pONum, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task MonthlyDepartmentPurchaseRequisitionFormView_GetAsync(int? year);

        System.Threading.Tasks.Task MonthlyDepartmentPurchaseRequisitionFormView_GetAsync(int? year, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task MonthlyDepartmentPurchaseRequisitionFormView_Get2Async(int? year);

        System.Threading.Tasks.Task MonthlyDepartmentPurchaseRequisitionFormView_Get2Async(int? year, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task MonthlyDepartmentPurchaseRequisitionFormView_Get3Async(int? year);

        System.Threading.Tasks.Task MonthlyDepartmentPurchaseRequisitionFormView_Get3Async(int? year, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task MonthlyPurchaseRequisitionFormView_GetAsync(int? year);

        System.Threading.Tasks.Task MonthlyPurchaseRequisitionFormView_GetAsync(int? year, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task MonthlyPurchaseRequisitionFormView_Get2Async(int? year);

        System.Threading.Tasks.Task MonthlyPurchaseRequisitionFormView_Get2Async(int? year, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task MonthlyPurchaseRequisitionFormView_Get3Async(int? year);

        System.Threading.Tasks.Task MonthlyPurchaseRequisitionFormView_Get3Async(int? year, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_GetAsync();

        System.Threading.Tasks.Task PurchaseRequisitionForm_GetAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_PostAsync(PurchaseRequisitionForm entity);

        System.Threading.Tasks.Task PurchaseRequisitionForm_PostAsync(PurchaseRequisitionForm entity, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_DeleteAsync(long? key);

        System.Threading.Tasks.Task PurchaseRequisitionForm_DeleteAsync(long? key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_PutAsync(long? key, string prefer, PurchaseRequisitionForm update);

        System.Threading.Tasks.Task PurchaseRequisitionForm_PutAsync(long? key, string prefer, PurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_PatchAsync(long? key, string prefer, PurchaseRequisitionForm delta);

        System.Threading.Tasks.Task PurchaseRequisitionForm_PatchAsync(long? key, string prefer, PurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Get2Async();

        System.Threading.Tasks.Task PurchaseRequisitionForm_Get2Async(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Post2Async(PurchaseRequisitionForm entity);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Post2Async(PurchaseRequisitionForm entity, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Get3Async();

        System.Threading.Tasks.Task PurchaseRequisitionForm_Get3Async(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Get4Async(long? key);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Get4Async(long? key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Get5Async(long key);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Get5Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Delete2Async(long key);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Delete2Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Put2Async(long key, string prefer, PurchaseRequisitionForm update);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Put2Async(long key, string prefer, PurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Patch2Async(long key, string prefer, PurchaseRequisitionForm delta);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Patch2Async(long key, string prefer, PurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Get6Async(long key);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Get6Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Delete3Async(long key);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Delete3Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Put3Async(long key, string prefer, PurchaseRequisitionForm update);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Put3Async(long key, string prefer, PurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Patch3Async(long key, string prefer, PurchaseRequisitionForm delta);

        System.Threading.Tasks.Task PurchaseRequisitionForm_Patch3Async(long key, string prefer, PurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_CalculateAsync(string departmentCode, System.Collections.Generic.IEnumerable<System.DateTimeOffset> dateTimes);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_CalculateAsync(string departmentCode, System.Collections.Generic.IEnumerable<System.DateTimeOffset> dateTimes, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_GetAsync();

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_GetAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_PostAsync(YearlyDepartmentPurchaseRequisitionForm entity);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_PostAsync(YearlyDepartmentPurchaseRequisitionForm entity, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_DeleteAsync(long? key);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_DeleteAsync(long? key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_PutAsync(long? key, string prefer, YearlyDepartmentPurchaseRequisitionForm update);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_PutAsync(long? key, string prefer, YearlyDepartmentPurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_PatchAsync(long? key, string prefer, YearlyDepartmentPurchaseRequisitionForm delta);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_PatchAsync(long? key, string prefer, YearlyDepartmentPurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Get2Async();

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Get2Async(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Post2Async(YearlyDepartmentPurchaseRequisitionForm entity);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Post2Async(YearlyDepartmentPurchaseRequisitionForm entity, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Get3Async();

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Get3Async(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Get4Async(long? key);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Get4Async(long? key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Get5Async(long key);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Get5Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Delete2Async(long key);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Delete2Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Put2Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm update);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Put2Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Patch2Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm delta);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Patch2Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Get6Async(long key);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Get6Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Delete3Async(long key);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Delete3Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Put3Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm update);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Put3Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Patch3Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm delta);

        System.Threading.Tasks.Task YearlyDepartmentPurchaseRequisitionForm_Patch3Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_CalculateAsync(System.Collections.Generic.IEnumerable<System.DateTimeOffset> dateTimes);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_CalculateAsync(System.Collections.Generic.IEnumerable<System.DateTimeOffset> dateTimes, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_GetAsync();

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_GetAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_PostAsync(YearlyPurchaseRequisitionForm entity);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_PostAsync(YearlyPurchaseRequisitionForm entity, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_DeleteAsync(long? key);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_DeleteAsync(long? key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_PutAsync(long? key, string prefer, YearlyPurchaseRequisitionForm update);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_PutAsync(long? key, string prefer, YearlyPurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_PatchAsync(long? key, string prefer, YearlyPurchaseRequisitionForm delta);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_PatchAsync(long? key, string prefer, YearlyPurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Get2Async();

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Get2Async(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Post2Async(YearlyPurchaseRequisitionForm entity);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Post2Async(YearlyPurchaseRequisitionForm entity, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Get3Async();

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Get3Async(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Get4Async(long? key);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Get4Async(long? key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Get5Async(long key);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Get5Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Delete2Async(long key);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Delete2Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Put2Async(long key, string prefer, YearlyPurchaseRequisitionForm update);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Put2Async(long key, string prefer, YearlyPurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Patch2Async(long key, string prefer, YearlyPurchaseRequisitionForm delta);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Patch2Async(long key, string prefer, YearlyPurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Get6Async(long key);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Get6Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Delete3Async(long key);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Delete3Async(long key, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Put3Async(long key, string prefer, YearlyPurchaseRequisitionForm update);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Put3Async(long key, string prefer, YearlyPurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Patch3Async(long key, string prefer, YearlyPurchaseRequisitionForm delta);

        System.Threading.Tasks.Task YearlyPurchaseRequisitionForm_Patch3Async(long key, string prefer, YearlyPurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken);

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
