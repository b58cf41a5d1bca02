namespace Brinotro.Core.Clients.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    /// <summary>
    /// Base of the DeltaOf... request bodies (an OData Delta as NSwag describes it); the derived
    /// classes declare the members.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public abstract partial class Delta
    {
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
