/*
 * Holds a well as an OData client entity keyed by Id and gathers the per-month rows that reference
 * it: reservoir, well production, well test and total cumulative reservoir records. Each
 * collection is created empty with the instance, so it is never null unless code assigns null.
 * Each is filled only from related entities in a response.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.Well; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Reservoir/Well.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class Well : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// The Key attribute names this property, so the context uses it as the well's identity
        /// when tracking.
        /// </summary>
        public long Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// This is a plain Collection, so adding a row to it by hand is not tracked by the context
        /// as a link change.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoir> MonthlyReservoirs { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoir>();
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions.MonthlyWellProduction> MonthlyWellProductions { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions.MonthlyWellProduction>();
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests.MonthlyWellTest> MonthlyWellTests { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTests.MonthlyWellTest>();
        /// <summary>
        /// Only rows linked to this well through TotalCumulativeMonthlyReservoir.Well belong here;
        /// the WellName string on those rows is separate from that link.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.TotalCumulativeMonthlyReservoir> TotalCumulativeMonthlyReservoirs { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.TotalCumulativeMonthlyReservoir>();
        public long xmin { get; set; }
    }
}
