/*
 * Models one dated daily record of tank levels, consumption and injection targets against actuals,
 * keyed by Id. The record links to one CombinedDailyReport and to a list of UniformanceResult
 * entries. Every figure is nullable and kept as received; no property here is computed from
 * another.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections.DailyCiNalco; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/ChemicalInjections/DailyCiNalco.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyCiNalco : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// The Key attribute names this property as the entity key. The client builds the entity's
        /// identity from it, so each record needs its own value.
        /// </summary>
        public long Id { get; set; }
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public decimal? YesterdayLevel { get; set; }
        public decimal? TodayLevel { get; set; }
        /// <summary>
        /// This value is stored as sent, not computed here: setting YesterdayLevel or TodayLevel
        /// leaves LevelDrop unchanged, and the same holds for each Deviation property.
        /// </summary>
        public decimal? LevelDrop { get; set; }
        public decimal? ActualConsumption { get; set; }
        public decimal? DailyTargetRate { get; set; }
        public decimal? Deviation { get; set; }
        public decimal? WellInjectionTarget { get; set; }
        public decimal? WellActualInjection { get; set; }
        public decimal? WellInjectionDeviation { get; set; }
        public decimal? TrunkLineInjectionTarget { get; set; }
        public decimal? TrunkLineActualInjection { get; set; }
        public decimal? TrunkLineInjectionDeviation { get; set; }
        public decimal? TotalInjectionTarget { get; set; }
        public decimal? TotalActualInjection { get; set; }
        public decimal? TotalInjectionDeviation { get; set; }
        public decimal? LWPInjectionTarget { get; set; }
        public decimal? LWPActualInjection { get; set; }
        public decimal? ToteTank { get; set; }
        public decimal? Drum { get; set; }
        public long xmin { get; set; }
        /// <summary>
        /// This navigation stays null unless the query expands it or it is loaded separately.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        /// <summary>
        /// On a new instance this starts as an empty Collection, so it reads as empty rather than
        /// null until filled. A plain Collection raises no change events of its own.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult> UniformanceResults { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult>();
    }
}
