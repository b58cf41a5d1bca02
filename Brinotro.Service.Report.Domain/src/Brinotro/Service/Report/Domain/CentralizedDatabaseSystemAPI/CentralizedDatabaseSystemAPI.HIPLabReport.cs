namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class StreamData
    {
        [Newtonsoft.Json.JsonProperty("methane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Methane { get; set; }

        [Newtonsoft.Json.JsonProperty("methaneAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MethaneAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("ethane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Ethane { get; set; }

        [Newtonsoft.Json.JsonProperty("ethaneAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? EthaneAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("propane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Propane { get; set; }

        [Newtonsoft.Json.JsonProperty("propaneAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PropaneAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("iButane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IButane { get; set; }

        [Newtonsoft.Json.JsonProperty("iButaneAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IButaneAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("nButane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NButane { get; set; }

        [Newtonsoft.Json.JsonProperty("nButaneAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NButaneAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("neoPentane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NeoPentane { get; set; }

        [Newtonsoft.Json.JsonProperty("neoPentaneAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NeoPentaneAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("iPentane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IPentane { get; set; }

        [Newtonsoft.Json.JsonProperty("iPentaneAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IPentaneAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("nPentane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NPentane { get; set; }

        [Newtonsoft.Json.JsonProperty("nPentaneAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NPentaneAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("hexane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Hexane { get; set; }

        [Newtonsoft.Json.JsonProperty("hexaneAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? HexaneAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("heptane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Heptane { get; set; }

        [Newtonsoft.Json.JsonProperty("heptaneAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? HeptaneAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("octane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Octane { get; set; }

        [Newtonsoft.Json.JsonProperty("octaneAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OctaneAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("nonane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Nonane { get; set; }

        [Newtonsoft.Json.JsonProperty("nonaneAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NonaneAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("decane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Decane { get; set; }

        [Newtonsoft.Json.JsonProperty("decaneAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DecaneAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("nitrogen", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Nitrogen { get; set; }

        [Newtonsoft.Json.JsonProperty("nitrogenAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NitrogenAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("carbonDioxide", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CarbonDioxide { get; set; }

        [Newtonsoft.Json.JsonProperty("carbonDioxideAverage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CarbonDioxideAverage { get; set; }

        [Newtonsoft.Json.JsonProperty("total", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Total { get; set; }
    }
}

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class HIPLabReport
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("revision", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Revision { get; set; }

        [Newtonsoft.Json.JsonProperty("isLatest", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsLatest { get; set; }

        [Newtonsoft.Json.JsonProperty("hipLabReportWorkspaceFileId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? HipLabReportWorkspaceFileId { get; set; }

        [Newtonsoft.Json.JsonProperty("lastUpdatedDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset LastUpdatedDateTime { get; set; }

        [Newtonsoft.Json.JsonProperty("sampleReceivedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? SampleReceivedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("laboratoryNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LaboratoryNo { get; set; }

        [Newtonsoft.Json.JsonProperty("sampleType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SampleType { get; set; }

        [Newtonsoft.Json.JsonProperty("purchaseOrderNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PurchaseOrderNo { get; set; }

        [Newtonsoft.Json.JsonProperty("purchaseOrderDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? PurchaseOrderDate { get; set; }

        [Newtonsoft.Json.JsonProperty("samplingPointId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SamplingPointId { get; set; }

        [Newtonsoft.Json.JsonProperty("samplingDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? SamplingDate { get; set; }

        [Newtonsoft.Json.JsonProperty("samplingPressure", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SamplingPressure { get; set; }

        [Newtonsoft.Json.JsonProperty("samplingTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SamplingTime { get; set; }

        [Newtonsoft.Json.JsonProperty("samplingTemperature", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SamplingTemperature { get; set; }

        [Newtonsoft.Json.JsonProperty("cylinderNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CylinderNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("sampler", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Sampler { get; set; }

        [Newtonsoft.Json.JsonProperty("dryCompositionMole", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public FluidComposition DryCompositionMole { get; set; }

        [Newtonsoft.Json.JsonProperty("dryCompositionMass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public FluidComposition DryCompositionMass { get; set; }

        [Newtonsoft.Json.JsonProperty("wetCompositionMole", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public FluidComposition WetCompositionMole { get; set; }

        [Newtonsoft.Json.JsonProperty("wetCompositionMass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public FluidComposition WetCompositionMass { get; set; }

        [Newtonsoft.Json.JsonProperty("molecularWeight_StockTankDryOil", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MolecularWeight_StockTankDryOil { get; set; }

        [Newtonsoft.Json.JsonProperty("molecularWeight_TotalDryFluid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MolecularWeight_TotalDryFluid { get; set; }

        [Newtonsoft.Json.JsonProperty("molecularWeight_TotalDryFluidC6Plus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MolecularWeight_TotalDryFluidC6Plus { get; set; }

        [Newtonsoft.Json.JsonProperty("density_StockTankDryOil", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Density_StockTankDryOil { get; set; }

        [Newtonsoft.Json.JsonProperty("density_TotalDryFluid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Density_TotalDryFluid { get; set; }

        [Newtonsoft.Json.JsonProperty("density_TotalDryFluidC6Plus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Density_TotalDryFluidC6Plus { get; set; }

        [Newtonsoft.Json.JsonProperty("apiGravity_StockTankDryOil", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ApiGravity_StockTankDryOil { get; set; }

        [Newtonsoft.Json.JsonProperty("apiGravity_TotalDryFluid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ApiGravity_TotalDryFluid { get; set; }

        [Newtonsoft.Json.JsonProperty("apiGravity_TotalDryFluidC6Plus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ApiGravity_TotalDryFluidC6Plus { get; set; }

        [Newtonsoft.Json.JsonProperty("apiGravity_MassFractionDryGasPhase", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ApiGravity_MassFractionDryGasPhase { get; set; }

        [Newtonsoft.Json.JsonProperty("apiGravity_MassFractionDryOilPhase", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ApiGravity_MassFractionDryOilPhase { get; set; }

        [Newtonsoft.Json.JsonProperty("apiGravity_FluidGrossCV", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ApiGravity_FluidGrossCV { get; set; }

        [Newtonsoft.Json.JsonProperty("waterContentByKarlFisher_Mass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WaterContentByKarlFisher_Mass { get; set; }

        [Newtonsoft.Json.JsonProperty("waterContentByKarlFisher_ppm_wt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WaterContentByKarlFisher_ppm_wt { get; set; }

        [Newtonsoft.Json.JsonProperty("waterContentByKarlFisher_ppm_v", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WaterContentByKarlFisher_ppm_v { get; set; }

        [Newtonsoft.Json.JsonProperty("mecuryContent_ng_ml", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MecuryContent_ng_ml { get; set; }

        [Newtonsoft.Json.JsonProperty("sayboltColor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SayboltColor { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }

        [Newtonsoft.Json.JsonProperty("dailyHIPFiscalMeteringReports", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHIPFiscalMeteringReport> DailyHIPFiscalMeteringReports { get; set; }
    }
}

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class FluidComposition
    {
        [Newtonsoft.Json.JsonProperty("cO2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CO2 { get; set; }

        [Newtonsoft.Json.JsonProperty("n2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? N2 { get; set; }

        [Newtonsoft.Json.JsonProperty("c1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C1 { get; set; }

        [Newtonsoft.Json.JsonProperty("c2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C2 { get; set; }

        [Newtonsoft.Json.JsonProperty("c3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C3 { get; set; }

        [Newtonsoft.Json.JsonProperty("iC4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IC4 { get; set; }

        [Newtonsoft.Json.JsonProperty("nC4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC4 { get; set; }

        [Newtonsoft.Json.JsonProperty("iC5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? IC5 { get; set; }

        [Newtonsoft.Json.JsonProperty("nC5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NC5 { get; set; }

        [Newtonsoft.Json.JsonProperty("neoC5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NeoC5 { get; set; }

        [Newtonsoft.Json.JsonProperty("c6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C6 { get; set; }

        [Newtonsoft.Json.JsonProperty("c7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C7 { get; set; }

        [Newtonsoft.Json.JsonProperty("c8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C8 { get; set; }

        [Newtonsoft.Json.JsonProperty("c9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C9 { get; set; }

        [Newtonsoft.Json.JsonProperty("c10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C10 { get; set; }

        [Newtonsoft.Json.JsonProperty("c11", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C11 { get; set; }

        [Newtonsoft.Json.JsonProperty("c12Plus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? C12Plus { get; set; }

        [Newtonsoft.Json.JsonProperty("total", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Total { get; set; }
    }
}

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class DailyHIPFiscalMeteringReportNotificationRecipient
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("recipientEmails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> RecipientEmails { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Xmin { get; set; }
    }
}

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class DeltaOfDailyHIPFiscalMeteringReportNotificationRecipient : Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DeltaItemKind Kind { get; set; }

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

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class SingleResultOfDailyHIPProduction : SingleResult
    {
        [Newtonsoft.Json.JsonProperty("queryable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHIPProduction> Queryable { get; set; }
    }
}

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public partial class DeltaOfDailyHIPProduction : Delta
    {
        [Newtonsoft.Json.JsonProperty("kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DeltaItemKind Kind { get; set; }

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
