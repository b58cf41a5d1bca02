namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ReportAPI {
    using Brinotro.Core.Domain;
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailyPowerGenerationAndDistribution : BaseEntityType {
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("extras", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Extras { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("date", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Date { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("powerGeneratorName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PowerGeneratorName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Status { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("remark", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Remark { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Xmin { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("combinedDailyReport", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CombinedDailyReport? CombinedDailyReport { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("powerGenerator", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public PowerGenerator? PowerGenerator { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class PowerGenerator : BaseEntityType {
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Name { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Xmin { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("dailyPowerGenerationAndDistributions", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyPowerGenerationAndDistribution>? DailyPowerGenerationAndDistributions { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailyHIPFiscalMeteringReportQuery : ReportQuery {
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Id { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class MonthlyHelangLayangMeteringReport : BaseEntityType {
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("date", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Date { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("helangGasRaws", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<HelangGasRaw>? HelangGasRaws { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("helangCondensateRaws", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<HelangCondensateRaw>? HelangCondensateRaws { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("layangGasRaws", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<LayangGasRaw>? LayangGasRaws { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class HelangGasRaw {
        
        [Newtonsoft.Json.JsonPropertyAttribute("date", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Date { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Status { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mass_Tonnes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Mass_Tonnes { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("standardVolume_KSM3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StandardVolume_KSM3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("standardVolume_MMSCF", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StandardVolume_MMSCF { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("energy_GJ", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Energy_GJ { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("baseDensity_KgSm3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BaseDensity_KgSm3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("waterContent_ppmV", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WaterContent_ppmV { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mass_NetKg", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Mass_NetKg { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("fuel_MMSCF", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Fuel_MMSCF { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("vent_MMSCF", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Vent_MMSCF { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("conversionCheck_ScfSm3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ConversionCheck_ScfSm3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("density_KgSm3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Density_KgSm3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ghV_MJKG", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GhV_MJKG { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionC1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionC1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionC2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionC2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionC3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionC3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionIC4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionIC4 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionNC4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionNC4 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionIC5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionIC5 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionNC5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionNC5 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionC6", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionC6 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionCO2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionCO2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionN2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionN2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionH2S", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionH2S { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class HelangCondensateRaw {
        
        [Newtonsoft.Json.JsonPropertyAttribute("date", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Date { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Status { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mass_Tonnes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Mass_Tonnes { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("standardVolume_Sm3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StandardVolume_Sm3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("standardVolume_bbl", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StandardVolume_bbl { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("baseDensity_KgSm3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BaseDensity_KgSm3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("waterContent_ppmWt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WaterContent_ppmWt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mass_Kg", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Mass_Kg { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("conversionCheck_BBLSM3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ConversionCheck_BBLSM3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("density_KgSm3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Density_KgSm3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("cgR_BBLMMSCF", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CgR_BBLMMSCF { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionC1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionC1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionC2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionC2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionC3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionC3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionIC4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionIC4 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionNC4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionNC4 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionIC5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionIC5 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionNC5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionNC5 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionC6", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionC6 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionCO2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionCO2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionN2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionN2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionH2S", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionH2S { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class LayangGasRaw {
        
        [Newtonsoft.Json.JsonPropertyAttribute("date", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Date { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Status { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mass_Tonnes", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Mass_Tonnes { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("standardVolume_KSM3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StandardVolume_KSM3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("standardVolume_MMSCF", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StandardVolume_MMSCF { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("energy_GJ", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Energy_GJ { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("baseDensity_KgSm3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BaseDensity_KgSm3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("waterContent_ppmV", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WaterContent_ppmV { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mass_NetKg", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Mass_NetKg { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("fuel_MMSCF", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Fuel_MMSCF { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("vent_MMSCF", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Vent_MMSCF { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("conversionCheck_ScfSm3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ConversionCheck_ScfSm3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("density_KgSm3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Density_KgSm3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ghV_MJKG", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GhV_MJKG { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionC1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionC1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionC2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionC2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionC3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionC3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionIC4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionIC4 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionNC4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionNC4 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionIC5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionIC5 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionNC5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionNC5 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionC6", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionC6 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionCO2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionCO2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionN2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionN2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("compositionH2S", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CompositionH2S { get; set; }
    }
}
