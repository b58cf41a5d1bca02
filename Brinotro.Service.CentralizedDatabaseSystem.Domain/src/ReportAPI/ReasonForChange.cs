using System.Runtime.Serialization;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ReportAPI
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum ReasonForChange
    {
        [EnumMember(Value = @"Deviation")]
        Deviation = 0,

        [EnumMember(Value = @"Deferment")]
        Deferment = 1,

        [EnumMember(Value = @"Improvement")]
        Improvement = 2,

        [EnumMember(Value = @"Deficiency")]
        Deficiency = 3,

        [EnumMember(Value = @"Decommissioning")]
        Decommissioning = 4,

        [EnumMember(Value = @"Others")]
        Others = 5,
    }
}
