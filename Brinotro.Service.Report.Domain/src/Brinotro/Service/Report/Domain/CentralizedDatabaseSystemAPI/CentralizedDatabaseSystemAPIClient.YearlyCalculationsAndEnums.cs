using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Linq;

#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended." when a dto is derived from another dto.
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword." when an object property is referencing other dto to enable two-way binding
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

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
    [System.Flags]
    public enum CallingConventions
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Standard")]
        Standard = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"VarArgs")]
        VarArgs = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"Any")]
        Any = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"HasThis")]
        HasThis = 8,
        [System.Runtime.Serialization.EnumMember(Value = @"ExplicitThis")]
        ExplicitThis = 16,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum DailyHIPFiscalMeteringReportSection
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Undefined")]
        Undefined = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"GasExportCumulativeTotals")]
        GasExportCumulativeTotals = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"GasExportDailyTotals")]
        GasExportDailyTotals = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"GasExportBuyBackAdjustment")]
        GasExportBuyBackAdjustment = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"GasExportCurrentProcessData")]
        GasExportCurrentProcessData = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"GasExportFlowWeightedData")]
        GasExportFlowWeightedData = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"MassComponentTotals")]
        MassComponentTotals = 6,
        [System.Runtime.Serialization.EnumMember(Value = @"CondensateExportCumulativeTotals")]
        CondensateExportCumulativeTotals = 7,
        [System.Runtime.Serialization.EnumMember(Value = @"CondensateExportDailyTotals")]
        CondensateExportDailyTotals = 8,
        [System.Runtime.Serialization.EnumMember(Value = @"CondensateExportCurrentProcessData")]
        CondensateExportCurrentProcessData = 9,
        [System.Runtime.Serialization.EnumMember(Value = @"CondensateExportDailyTotalsStream1")]
        CondensateExportDailyTotalsStream1 = 10,
        [System.Runtime.Serialization.EnumMember(Value = @"CondensateExportDailyTotalsStream2")]
        CondensateExportDailyTotalsStream2 = 11,
        [System.Runtime.Serialization.EnumMember(Value = @"GasChromatographyStream1")]
        GasChromatographyStream1 = 12,
        [System.Runtime.Serialization.EnumMember(Value = @"GasChromatographyStream2")]
        GasChromatographyStream2 = 13,
        [System.Runtime.Serialization.EnumMember(Value = @"GasChromatographyStream3")]
        GasChromatographyStream3 = 14,
        [System.Runtime.Serialization.EnumMember(Value = @"HIPLabReport")]
        HIPLabReport = 15,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfYearlyHIPReliabilityCalculation : Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DeltaItemKind Kind { get; set; }
        
        [Newtonsoft.Json.JsonProperty("structuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StructuredType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("expectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpectedClrType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("updatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isComplexType", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class YearlyLayangAvailabilityCalculation : YearlyAvailabilityAndReliabilityCalculationBase
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
        
        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfYearlyLayangAvailabilityCalculation : Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DeltaItemKind Kind { get; set; }
        
        [Newtonsoft.Json.JsonProperty("structuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StructuredType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("expectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpectedClrType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("updatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isComplexType", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class YearlyLayangReliabilityCalculation : YearlyAvailabilityAndReliabilityCalculationBase
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
        
        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfYearlyLayangReliabilityCalculation : Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DeltaItemKind Kind { get; set; }
        
        [Newtonsoft.Json.JsonProperty("structuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StructuredType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("expectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpectedClrType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("updatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isComplexType", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class YearlyTargetCalculation : YearlyAvailabilityAndReliabilityCalculationBase
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
        
        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfYearlyTargetCalculation : Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DeltaItemKind Kind { get; set; }
        
        [Newtonsoft.Json.JsonProperty("structuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StructuredType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("expectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpectedClrType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("updatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isComplexType", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    [Newtonsoft.Json.JsonObject]
    public class InnerExceptions
    {
        [Newtonsoft.Json.JsonProperty("targetSite", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MethodBase TargetSite { get; set; }
        
        [Newtonsoft.Json.JsonProperty("message", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message { get; set; }
        
        [Newtonsoft.Json.JsonProperty("data", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<object> Data { get; set; }
        
        [Newtonsoft.Json.JsonProperty("innerException", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InnerExceptions InnerException { get; set; }
        
        [Newtonsoft.Json.JsonProperty("helpLink", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HelpLink { get; set; }
        
        [Newtonsoft.Json.JsonProperty("source", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Source { get; set; }
        
        [Newtonsoft.Json.JsonProperty("hResult", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int HResult { get; set; }
        
        [Newtonsoft.Json.JsonProperty("stackTrace", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StackTrace { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public abstract class Anonymous
    {
        [Newtonsoft.Json.JsonProperty("genericTypeParameters", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> GenericTypeParameters { get; set; }
        
        [Newtonsoft.Json.JsonProperty("declaredConstructors", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ConstructorInfo> DeclaredConstructors { get; set; }
        
        [Newtonsoft.Json.JsonProperty("declaredEvents", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<EventInfo> DeclaredEvents { get; set; }
        
        [Newtonsoft.Json.JsonProperty("declaredFields", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<FieldInfo> DeclaredFields { get; set; }
        
        [Newtonsoft.Json.JsonProperty("declaredMembers", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MemberInfo> DeclaredMembers { get; set; }
        
        [Newtonsoft.Json.JsonProperty("declaredMethods", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MethodInfo> DeclaredMethods { get; set; }
        
        [Newtonsoft.Json.JsonProperty("declaredNestedTypes", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<TypeInfo> DeclaredNestedTypes { get; set; }
        
        [Newtonsoft.Json.JsonProperty("declaredProperties", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PropertyInfo> DeclaredProperties { get; set; }
        
        [Newtonsoft.Json.JsonProperty("implementedInterfaces", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ImplementedInterfaces { get; set; }
    }
}
