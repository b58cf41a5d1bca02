using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    #pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
    #pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
    #pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
    #pragma warning disable 1573 // Disable "CS1573: Parameter '...' has no matching param tag in the XML comment for ...
    #pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member ..."
    #pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
    #pragma warning disable 3016 // Disable "CS3016 Arrays as attribute arguments is not CLS-compliant"
    #pragma warning disable 8603 // Disable "CS8603 Possible null reference return"
    #pragma warning disable 8625 // Disable "CS8625 Cannot convert null literal to non-nullable reference type."


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class FlowWeightedData
    {
        [Newtonsoft.Json.JsonProperty("pressureUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PressureUnit { get; set; }

        [Newtonsoft.Json.JsonProperty("pressureStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PressureStream1 { get; set; }

        [Newtonsoft.Json.JsonProperty("pressureStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PressureStream2 { get; set; }

        [Newtonsoft.Json.JsonProperty("pressureStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PressureStream3 { get; set; }

        [Newtonsoft.Json.JsonProperty("pressureStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PressureStation { get; set; }

        [Newtonsoft.Json.JsonProperty("temperatureUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TemperatureUnit { get; set; }

        [Newtonsoft.Json.JsonProperty("temperatureStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TemperatureStream1 { get; set; }

        [Newtonsoft.Json.JsonProperty("temperatureStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TemperatureStream2 { get; set; }

        [Newtonsoft.Json.JsonProperty("temperatureStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TemperatureStream3 { get; set; }

        [Newtonsoft.Json.JsonProperty("temperatureStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TemperatureStation { get; set; }

        [Newtonsoft.Json.JsonProperty("inUseDensityUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InUseDensityUnit { get; set; }

        [Newtonsoft.Json.JsonProperty("inUseDensityStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? InUseDensityStream1 { get; set; }

        [Newtonsoft.Json.JsonProperty("inUseDensityStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? InUseDensityStream2 { get; set; }

        [Newtonsoft.Json.JsonProperty("inUseDensityStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? InUseDensityStream3 { get; set; }

        [Newtonsoft.Json.JsonProperty("inUseDensityStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? InUseDensityStation { get; set; }

        [Newtonsoft.Json.JsonProperty("baseDensityUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BaseDensityUnit { get; set; }

        [Newtonsoft.Json.JsonProperty("baseDensityStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BaseDensityStream1 { get; set; }

        [Newtonsoft.Json.JsonProperty("baseDensityStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BaseDensityStream2 { get; set; }

        [Newtonsoft.Json.JsonProperty("baseDensityStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BaseDensityStream3 { get; set; }

        [Newtonsoft.Json.JsonProperty("baseDensityStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BaseDensityStation { get; set; }

        [Newtonsoft.Json.JsonProperty("cvUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CvUnit { get; set; }

        [Newtonsoft.Json.JsonProperty("cvStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvStream1 { get; set; }

        [Newtonsoft.Json.JsonProperty("cvStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvStream2 { get; set; }

        [Newtonsoft.Json.JsonProperty("cvStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvStream3 { get; set; }

        [Newtonsoft.Json.JsonProperty("cvStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvStation { get; set; }

        [Newtonsoft.Json.JsonProperty("relativeDensityUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RelativeDensityUnit { get; set; }

        [Newtonsoft.Json.JsonProperty("relativeDensityStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? RelativeDensityStream1 { get; set; }

        [Newtonsoft.Json.JsonProperty("relativeDensityStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? RelativeDensityStream2 { get; set; }

        [Newtonsoft.Json.JsonProperty("relativeDensityStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? RelativeDensityStream3 { get; set; }

        [Newtonsoft.Json.JsonProperty("relativeDensityStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? RelativeDensityStation { get; set; }

        [Newtonsoft.Json.JsonProperty("diffPressUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DiffPressUnit { get; set; }

        [Newtonsoft.Json.JsonProperty("diffPressStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DiffPressStream1 { get; set; }

        [Newtonsoft.Json.JsonProperty("diffPressStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DiffPressStream2 { get; set; }

        [Newtonsoft.Json.JsonProperty("diffPressStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DiffPressStream3 { get; set; }

        [Newtonsoft.Json.JsonProperty("diffPressStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DiffPressStation { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StdVolUnit { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolStream1 { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolStream2 { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolStream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolStream3 { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolStation { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class MassComponentDataSection 
    {
        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("lastModifiedDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTimeOffset LastModifiedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("methane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData Methane { get; set; }

        [Newtonsoft.Json.JsonProperty("ethane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData Ethane { get; set; }

        [Newtonsoft.Json.JsonProperty("propane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData Propane { get; set; }

        [Newtonsoft.Json.JsonProperty("iButane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData IButane { get; set; }

        [Newtonsoft.Json.JsonProperty("nButane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData NButane { get; set; }

        [Newtonsoft.Json.JsonProperty("iPentane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData IPentane { get; set; }

        [Newtonsoft.Json.JsonProperty("nPentane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData NPentane { get; set; }

        [Newtonsoft.Json.JsonProperty("neoPentane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData NeoPentane { get; set; }

        [Newtonsoft.Json.JsonProperty("hexane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData Hexane { get; set; }

        [Newtonsoft.Json.JsonProperty("heptane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData Heptane { get; set; }

        [Newtonsoft.Json.JsonProperty("octane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData Octane { get; set; }

        [Newtonsoft.Json.JsonProperty("nonane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData Nonane { get; set; }

        [Newtonsoft.Json.JsonProperty("decane", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData Decane { get; set; }

        [Newtonsoft.Json.JsonProperty("carbonDioxide", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData CarbonDioxide { get; set; }

        [Newtonsoft.Json.JsonProperty("nitrogen", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData Nitrogen { get; set; }

        [Newtonsoft.Json.JsonProperty("pentanes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MassComponentData Pentanes { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class MassComponentData 
    {
        [Newtonsoft.Json.JsonProperty("stream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Stream1 { get; set; }

        [Newtonsoft.Json.JsonProperty("stream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Stream2 { get; set; }

        [Newtonsoft.Json.JsonProperty("stream3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Stream3 { get; set; }

        [Newtonsoft.Json.JsonProperty("dailyMass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DailyMass { get; set; }

        [Newtonsoft.Json.JsonProperty("calculatedDailyMass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CalculatedDailyMass { get; set; }

        [Newtonsoft.Json.JsonProperty("totalMass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TotalMass { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DailyOilMetering 
    {
        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("lastModifiedDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTimeOffset LastModifiedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("dailyOilMeteringReportWorkspaceFileId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? DailyOilMeteringReportWorkspaceFileId { get; set; }

        [Newtonsoft.Json.JsonProperty("cumulativeTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilMeteringTotal CumulativeTotal { get; set; }

        [Newtonsoft.Json.JsonProperty("dailyTotal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public OilMeteringTotal DailyTotal { get; set; }

        [Newtonsoft.Json.JsonProperty("currentProcessData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CurrentProcessData2 CurrentProcessData { get; set; }

        [Newtonsoft.Json.JsonProperty("flowWeightedData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public FlowWeightedDataSection2 FlowWeightedData { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public class OilMeteringTotal 
    {
        [Newtonsoft.Json.JsonProperty("massUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MassUnit { get; set; }

        [Newtonsoft.Json.JsonProperty("massStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MassStream1 { get; set; }

        [Newtonsoft.Json.JsonProperty("massStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MassStream2 { get; set; }

        [Newtonsoft.Json.JsonProperty("massStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MassStation { get; set; }

        [Newtonsoft.Json.JsonProperty("massCalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MassCalculatedStation { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolumeSM3Unit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StdVolumeSM3Unit { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolumeSM3Stream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeSM3Stream1 { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolumeSM3Stream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeSM3Stream2 { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolumeSM3Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeSM3Station { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolumeSM3CalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeSM3CalculatedStation { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolumeBBLUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StdVolumeBBLUnit { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolumeBBLStream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeBBLStream1 { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolumeBBLStream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeBBLStream2 { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolumeBBLStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeBBLStation { get; set; }

        [Newtonsoft.Json.JsonProperty("stdVolumeBBLCalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? StdVolumeBBLCalculatedStation { get; set; }

        [Newtonsoft.Json.JsonProperty("grossVolumeM3Unit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GrossVolumeM3Unit { get; set; }

        [Newtonsoft.Json.JsonProperty("grossVolumeM3Stream1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GrossVolumeM3Stream1 { get; set; }

        [Newtonsoft.Json.JsonProperty("grossVolumeM3Stream2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GrossVolumeM3Stream2 { get; set; }

        [Newtonsoft.Json.JsonProperty("grossVolumeM3Station", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GrossVolumeM3Station { get; set; }

        [Newtonsoft.Json.JsonProperty("grossVolumeM3CalculatedStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GrossVolumeM3CalculatedStation { get; set; }

    }

}
