namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ReportAPI
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum BrinotroErrorCode
    {
        [System.Runtime.Serialization.EnumMember(Value = @"NotFound")]
        NotFound = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidToken")]
        InvalidToken = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidCurrencyCode")]
        InvalidCurrencyCode = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidId")]
        InvalidId = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidAmount")]
        InvalidAmount = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidDate")]
        InvalidDate = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"DuplicatePrimaryKey")]
        DuplicatePrimaryKey = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"UniqueKeyViolation")]
        UniqueKeyViolation = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidFormat")]
        InvalidFormat = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 9,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum ConsequenceLevels
    {
        [System.Runtime.Serialization.EnumMember(Value = @"ConsequenceLevel1")]
        ConsequenceLevel1 = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"ConsequenceLevel2")]
        ConsequenceLevel2 = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"ConsequenceLevel3")]
        ConsequenceLevel3 = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"ConsequenceLevel4")]
        ConsequenceLevel4 = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"ConsequenceLevel5")]
        ConsequenceLevel5 = 4,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum DeltaItemKind
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Resource")]
        Resource = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"DeletedResource")]
        DeletedResource = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"DeltaDeletedLink")]
        DeltaDeletedLink = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"DeltaLink")]
        DeltaLink = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 4,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum LikelihoodLevels
    {
        [System.Runtime.Serialization.EnumMember(Value = @"LikelihoodLevelA")]
        LikelihoodLevelA = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"LikelihoodLevelB")]
        LikelihoodLevelB = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"LikelihoodLevelC")]
        LikelihoodLevelC = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"LikelihoodLevelD")]
        LikelihoodLevelD = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"LikelihoodLevelE")]
        LikelihoodLevelE = 4,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum ManagementOfChangeCurrentStep
    {
        [System.Runtime.Serialization.EnumMember(Value = @"InitialCreation")]
        InitialCreation = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"RiskEvaluation")]
        RiskEvaluation = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"EndorsementSubmitForApproval")]
        EndorsementSubmitForApproval = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"EndorsementPendingForApproval")]
        EndorsementPendingForApproval = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"AuthorisationAndApprovalSubmitForApproval")]
        AuthorisationAndApprovalSubmitForApproval = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"AuthorisationAndApprovalPendingForApproval")]
        AuthorisationAndApprovalPendingForApproval = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"ExtensionSubmitForApproval")]
        ExtensionSubmitForApproval = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"ExtensionPendingForApproval")]
        ExtensionPendingForApproval = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"CloseOutSubmitForApproval")]
        CloseOutSubmitForApproval = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"CloseoutPendingForApproval")]
        CloseoutPendingForApproval = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"Completed")]
        Completed = 10,
    }
}
