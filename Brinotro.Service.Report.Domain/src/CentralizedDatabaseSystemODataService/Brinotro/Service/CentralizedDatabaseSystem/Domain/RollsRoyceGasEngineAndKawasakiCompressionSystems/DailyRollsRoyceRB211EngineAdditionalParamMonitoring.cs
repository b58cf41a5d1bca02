/*
 * Holds one day's additional engine monitoring values as an OData client entity keyed by Id, kept
 * beside the main daily engine record rather than inside it. It links to its engine, where it
 * appears in DailyRollsRoyceRB211EngineAdditionalParamMonitorings, and to a CombinedDailyReport.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyRollsRoyceRB211EngineAdditionalParamMonitoring; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/RollsRoyceGasEngineAndKawasakiCompressionSystems/DailyRollsRoyceRB211EngineAdditionalParamMonitoring.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyRollsRoyceRB211EngineAdditionalParamMonitoring : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        /// <summary>
        /// The engine is named here as a string as well as through the RollsRoyceRB211Engine
        /// navigation, and this class does not keep the two in step.
        /// </summary>
        public string RollsRoyceRB211EngineName { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public decimal? LPCompressor { get; set; }
        public decimal? HPCompressor { get; set; }
        /// <summary>
        /// Three separate nullable scavenge temperatures, none of them required, so any subset may
        /// be absent on a row.
        /// </summary>
        public decimal? ScavengeTemperatureL2 { get; set; }
        public decimal? ScavengeTemperatureL3 { get; set; }
        public decimal? ScavengeTemperatureL4 { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.RollsRoyceRB211Engine RollsRoyceRB211Engine { get; set; }
    }
}
