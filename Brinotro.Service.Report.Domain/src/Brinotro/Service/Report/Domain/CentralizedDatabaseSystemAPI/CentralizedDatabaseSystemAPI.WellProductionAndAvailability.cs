namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailyBU3WellProductionCalculation : global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionCalculationBase
    {
        [Newtonsoft.Json.JsonProperty("z1_SplitRatio", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_SplitRatio { get; set; }

        [Newtonsoft.Json.JsonProperty("z1_Gas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_Gas { get; set; }

        [Newtonsoft.Json.JsonProperty("z1_CGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_CGR { get; set; }

        [Newtonsoft.Json.JsonProperty("z1_Condensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_Condensate { get; set; }

        [Newtonsoft.Json.JsonProperty("z1_Water", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_Water { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class WellProductionCalculation
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extras { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }

        [Newtonsoft.Json.JsonProperty("wellName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string WellName { get; set; }

        [Newtonsoft.Json.JsonProperty("productionZone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string ProductionZone { get; set; }

        [Newtonsoft.Json.JsonProperty("fthp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Fthp { get; set; }

        [Newtonsoft.Json.JsonProperty("tht", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tht { get; set; }

        [Newtonsoft.Json.JsonProperty("chokePercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ChokePercentage { get; set; }

        [Newtonsoft.Json.JsonProperty("coefficientGasA", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CoefficientGasA { get; set; }

        [Newtonsoft.Json.JsonProperty("coefficientGasB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CoefficientGasB { get; set; }

        [Newtonsoft.Json.JsonProperty("coefficientCondA", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CoefficientCondA { get; set; }

        [Newtonsoft.Json.JsonProperty("coefficientCondB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CoefficientCondB { get; set; }

        [Newtonsoft.Json.JsonProperty("coefficientWaterA", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CoefficientWaterA { get; set; }

        [Newtonsoft.Json.JsonProperty("coefficientWaterB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CoefficientWaterB { get; set; }

        [Newtonsoft.Json.JsonProperty("qg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Qg { get; set; }

        [Newtonsoft.Json.JsonProperty("flowingHours", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? FlowingHours { get; set; }

        [Newtonsoft.Json.JsonProperty("wellProductionGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellProductionGas { get; set; }

        [Newtonsoft.Json.JsonProperty("wellProductionCondensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellProductionCondensate { get; set; }

        [Newtonsoft.Json.JsonProperty("wellProductionWater", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellProductionWater { get; set; }

        [Newtonsoft.Json.JsonProperty("totalUpTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalUpTime { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoUpTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? FpsoUpTime { get; set; }

        [Newtonsoft.Json.JsonProperty("month", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Month { get; set; }

        [Newtonsoft.Json.JsonProperty("peReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PEReport PeReport { get; set; }

        [Newtonsoft.Json.JsonProperty("wellProductionZones", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZones WellProductionZones { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class WellProductionZones 
    {
        [Newtonsoft.Json.JsonProperty("zoneB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneB { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneCD", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneCD { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneEL", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneEL { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneP2c", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneP2c { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneF", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneF { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneG", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneG { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneP1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneP1 { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneP1a", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneP1a { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneH { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneI", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneI { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneEu", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneEu { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneZ1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneZ1 { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneZ2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneZ2 { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneZ3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneZ3 { get; set; }

        [Newtonsoft.Json.JsonProperty("zoneZ4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.WellProductionZoneData ZoneZ4 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class WellProductionZoneData 
    {
        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("splitRatio", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SplitRatio { get; set; }

        [Newtonsoft.Json.JsonProperty("gas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Gas { get; set; }

        [Newtonsoft.Json.JsonProperty("cgr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Cgr { get; set; }

        [Newtonsoft.Json.JsonProperty("condensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Condensate { get; set; }

        [Newtonsoft.Json.JsonProperty("water", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Water { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyAllocatedWellCondensateProduction : global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; }

        [Newtonsoft.Json.JsonProperty("structuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StructuredType { get; set; }

        [Newtonsoft.Json.JsonProperty("expectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpectedClrType { get; set; }

        [Newtonsoft.Json.JsonProperty("updatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }

        [Newtonsoft.Json.JsonProperty("isComplexType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyAllocatedWellGasProduction : global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; }

        [Newtonsoft.Json.JsonProperty("structuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StructuredType { get; set; }

        [Newtonsoft.Json.JsonProperty("expectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpectedClrType { get; set; }

        [Newtonsoft.Json.JsonProperty("updatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }

        [Newtonsoft.Json.JsonProperty("isComplexType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyAllocatedWellWaterProduction : global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; }

        [Newtonsoft.Json.JsonProperty("structuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StructuredType { get; set; }

        [Newtonsoft.Json.JsonProperty("expectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpectedClrType { get; set; }

        [Newtonsoft.Json.JsonProperty("updatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }

        [Newtonsoft.Json.JsonProperty("isComplexType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class SingleResultOfDailyAnalysisResult : global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.SingleResult
    {
        [Newtonsoft.Json.JsonProperty("queryable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.DailyAnalysisResult> Queryable { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyAnalysisResult : global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; }

        [Newtonsoft.Json.JsonProperty("structuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StructuredType { get; set; }

        [Newtonsoft.Json.JsonProperty("expectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpectedClrType { get; set; }

        [Newtonsoft.Json.JsonProperty("updatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }

        [Newtonsoft.Json.JsonProperty("isComplexType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailyAvailabilityAndReliability
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("equipmentType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EquipmentType { get; set; }

        [Newtonsoft.Json.JsonProperty("equipmentID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EquipmentID { get; set; }

        [Newtonsoft.Json.JsonProperty("equipmentDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EquipmentDescription { get; set; }

        [Newtonsoft.Json.JsonProperty("uptime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Uptime { get; set; }

        [Newtonsoft.Json.JsonProperty("downtime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Downtime { get; set; }

        [Newtonsoft.Json.JsonProperty("standby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Standby { get; set; }

        [Newtonsoft.Json.JsonProperty("maintenance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Maintenance { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyAvailabilityAndReliability : global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; }

        [Newtonsoft.Json.JsonProperty("structuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StructuredType { get; set; }

        [Newtonsoft.Json.JsonProperty("expectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpectedClrType { get; set; }

        [Newtonsoft.Json.JsonProperty("updatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }

        [Newtonsoft.Json.JsonProperty("isComplexType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyBU1ST1WellProductionCalculation : global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; }

        [Newtonsoft.Json.JsonProperty("structuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StructuredType { get; set; }

        [Newtonsoft.Json.JsonProperty("expectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpectedClrType { get; set; }

        [Newtonsoft.Json.JsonProperty("updatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }

        [Newtonsoft.Json.JsonProperty("isComplexType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DeltaOfDailyBU2WellProductionCalculation : global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public global::Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.DeltaItemKind Kind { get; set; }

        [Newtonsoft.Json.JsonProperty("structuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StructuredType { get; set; }

        [Newtonsoft.Json.JsonProperty("expectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpectedClrType { get; set; }

        [Newtonsoft.Json.JsonProperty("updatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }

        [Newtonsoft.Json.JsonProperty("isComplexType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }
    }
}
