namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.NotificationAPI
{
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Represents the readonly value that describes the tag of an instance of error.
    /// </summary>
    [GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public enum BrinotroErrorCode
    {
        /// <summary>
        /// 'NotFound'
        /// </summary>
        [EnumMember(Value = "NotFound")]
        NotFound = 0,

        /// <summary>
        /// 'InvalidToken'
        /// </summary>
        [EnumMember(Value = "InvalidToken")]
        InvalidToken = 1,

        /// <summary>
        /// 'InvalidCurrencyCode'
        /// </summary>
        [EnumMember(Value = "InvalidCurrencyCode")]
        InvalidCurrencyCode = 2,

        /// <summary>
        /// 'InvalidId'
        /// </summary>
        [EnumMember(Value = "InvalidId")]
        InvalidId = 3,

        /// <summary>
        /// 'InvalidAmount'
        /// </summary>
        [EnumMember(Value = "InvalidAmount")]
        InvalidAmount = 4,

        /// <summary>
        /// 'InvalidDate'
        /// </summary>
        [EnumMember(Value = "InvalidDate")]
        InvalidDate = 5,

        /// <summary>
        /// 'DuplicatePrimaryKey'
        /// </summary>
        [EnumMember(Value = "DuplicatePrimaryKey")]
        DuplicatePrimaryKey = 6,

        /// <summary>
        /// 'UniqueKeyViolation'
        /// </summary>
        [EnumMember(Value = "UniqueKeyViolation")]
        UniqueKeyViolation = 7,

        /// <summary>
        /// 'Unknown'
        /// </summary>
        [EnumMember(Value = "Unknown")]
        Unknown = 8
    }
}
