namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.NotificationAPI
{
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

    [GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public enum DeltaItemKind
    {
        [EnumMember(Value = "Resource")]
        Resource = 0,

        [EnumMember(Value = "DeletedResource")]
        DeletedResource = 1,

        [EnumMember(Value = "DeltaDeletedLink")]
        DeltaDeletedLink = 2,

        [EnumMember(Value = "DeltaLink")]
        DeltaLink = 3,

        [EnumMember(Value = "Unknown")]
        Unknown = 4
    }
}
