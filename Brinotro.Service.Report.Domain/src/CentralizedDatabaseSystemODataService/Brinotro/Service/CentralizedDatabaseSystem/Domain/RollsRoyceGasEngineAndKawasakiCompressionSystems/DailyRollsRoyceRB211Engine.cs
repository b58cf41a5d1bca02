/*
 * Holds one day's engine readings as an OData client entity keyed by Id. The readings are nullable
 * ints or decimals, while Date and TurbineWashDate are required. The row links to its
 * RollsRoyceRB211Engine, to a CombinedDailyReport and to a collection of UniformanceResult rows,
 * and each of these is filled only when the response includes it.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.DailyRollsRoyceRB211Engine; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/RollsRoyceGasEngineAndKawasakiCompressionSystems/DailyRollsRoyceRB211Engine.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyRollsRoyceRB211Engine : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public string RollsRoyceRB211EngineName { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        /// <summary>
        /// These readings keep their short names as the wire names, so renaming one breaks the
        /// mapping to the service's property.
        /// </summary>
        public int? GGN1 { get; set; }
        public int? GGN2 { get; set; }
        public int? PTN3 { get; set; }
        public decimal? GGCTBrgLO { get; set; }
        public int? T6 { get; set; }
        public int? CDP { get; set; }
        public decimal? GGAirIntake { get; set; }
        public int? RunningHours { get; set; }
        public int? StartAttempt { get; set; }
        public int? SuccessfulStarts { get; set; }
        public string DESampleColour { get; set; }
        public string NDESampleColour { get; set; }
        /// <summary>
        /// Unlike the readings, this is non-nullable: a record built in code without it carries
        /// default(DateTimeOffset).
        /// </summary>
        public global::System.DateTimeOffset TurbineWashDate { get; set; }
        /// <summary>
        /// The property name, spelling included, must match the service's name exactly or the value
        /// is not mapped.
        /// </summary>
        public int? TurbineWashRunnningHours { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems.RollsRoyceRB211Engine RollsRoyceRB211Engine { get; set; }
        /// <summary>
        /// Starts empty on each new instance; rows appear only when the response includes them.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult> UniformanceResults { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult>();
    }
}
