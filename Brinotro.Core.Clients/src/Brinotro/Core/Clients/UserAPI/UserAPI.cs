namespace Brinotro.Core.Clients.UserAPI
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class Role
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("personalization", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Personalization { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("permissions", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Brinotro.Core.Clients.UserAPI.Permission>? Permissions { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("createdDateTime", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("lastUpdatedDateTime", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset LastUpdatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("xmin", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset RowVersion { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("users", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Brinotro.Core.Clients.UserAPI.User>? Users { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class Permission
    {
        [Newtonsoft.Json.JsonPropertyAttribute("name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("hasReadPermissoin", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool HasReadPermissoin { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("hasWritePermission", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool HasWritePermission { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class User
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("username", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string? Username { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("password", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Password { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("email", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Email { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("phoneNumber", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? PhoneNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("createdDateTime", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("role", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Role { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("companyName", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? CompanyName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("position", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Position { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("department", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Department { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("division", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Division { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("personalization", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Personalization { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Brinotro.Core.Clients.UserAPI.UserStatus Status { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("passwordSalt", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[]? PasswordSalt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("accountId", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid AccountId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("loginAttempt", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int LoginAttempt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("userActivitys", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Brinotro.Core.Clients.UserAPI.UserActivity>? UserActivitys { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("emailTokens", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Brinotro.Core.Clients.UserAPI.EmailToken>? EmailTokens { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("roleGroup", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Brinotro.Core.Clients.UserAPI.Role? RoleGroup { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("company", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Brinotro.Core.Clients.UserAPI.Company? Company { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("xmin", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset RowVersion { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class UserActivity
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("username", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string? Username { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("site", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Site { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ipAddress", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string? IpAddress { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("createdDateTime", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("activityType", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Brinotro.Core.Clients.UserAPI.ActivityType ActivityType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("user", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Brinotro.Core.Clients.UserAPI.User? User { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("xmin", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset RowVersion { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class EmailToken
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("token", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Token { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("email", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Email { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("verificationAction", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Brinotro.Core.Clients.UserAPI.VerificationAction VerificationAction { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("createdDateTime", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("expireDateTime", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset ExpireDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("user", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Brinotro.Core.Clients.UserAPI.User? User { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("xmin", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset RowVersion { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class Company
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("accountId", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid AccountId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("users", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Brinotro.Core.Clients.UserAPI.User>? Users { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[]? RowVersion { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("xmin", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfRole : Delta
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Kind", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Brinotro.Core.Clients.UserAPI.DeltaItemKind Kind { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StructuredType", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ExpectedClrType", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UpdatableProperties", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfUserActivity : Delta
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Kind", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Brinotro.Core.Clients.UserAPI.DeltaItemKind Kind { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StructuredType", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ExpectedClrType", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UpdatableProperties", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfUser : Delta
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Kind", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Brinotro.Core.Clients.UserAPI.DeltaItemKind Kind { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StructuredType", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StructuredType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ExpectedClrType", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExpectedClrType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UpdatableProperties", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? UpdatableProperties { get; set; }
    }
}
