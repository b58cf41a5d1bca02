using System.Runtime.Serialization;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ReportAPI
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum OperationInstructionCurrentStep
    {
        [EnumMember(Value = @"InitialCreation")]
        InitialCreation = 0,

        [EnumMember(Value = @"EndorsementSubmitForApproval")]
        EndorsementSubmitForApproval = 1,

        [EnumMember(Value = @"EndorsementPendingForApproval")]
        EndorsementPendingForApproval = 2,

        [EnumMember(Value = @"ApprovalSubmitForApproval")]
        ApprovalSubmitForApproval = 3,

        [EnumMember(Value = @"ApprovalPendingForApproval")]
        ApprovalPendingForApproval = 4,

        [EnumMember(Value = @"Completed")]
        Completed = 5,
    }
}
