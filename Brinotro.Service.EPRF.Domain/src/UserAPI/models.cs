using System.Net.Http;

namespace Brinotro.Service.EPRF.Domain.UserAPI
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum ActivityType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Login")]
        Login = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"Logout")]
        Logout = 1,
    }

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
}
