/*
 * Holds an engine as an OData client entity keyed by Id, with two collections of per-day records
 * that reference it: the main daily readings and the additional monitoring values. Both
 * collections are created empty with each instance, so they are never null unless code sets them
 * to null.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.RollsRoyceRB211Engine; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/RollsRoyceGasEngineAndKawasakiCompressionSystems/RollsRoyceRB211Engine.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class RollsRoyceRB211Engine : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Filled only when the response includes the related rows; adding to this plain Collection
        /// does not by itself record a link in the context.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyRollsRoyceRB211Engine> DailyRollsRoyceRB211Engines { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyRollsRoyceRB211Engine>();
        /// <summary>
        /// Separate from DailyRollsRoyceRB211Engines: a day can have a row in each, and the rows
        /// are matched only through the engine and their own Date values.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyRollsRoyceRB211EngineAdditionalParamMonitoring> DailyRollsRoyceRB211EngineAdditionalParamMonitorings { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyRollsRoyceRB211EngineAdditionalParamMonitoring>();
        public long xmin { get; set; }
    }
}
