namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.KawasakiExportCompressor; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/RollsRoyceGasEngineAndKawasakiCompressionSystems/KawasakiExportCompressor.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class KawasakiExportCompressor : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyKawasakiExportCompressor> DailyKawasakiExportCompressors { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyKawasakiExportCompressor>();
        public long xmin { get; set; }
    }
}
