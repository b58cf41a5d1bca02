/*
 * Holds a production zone as an OData client entity keyed by Id, together with the monthly
 * reservoir rows and monthly reservoir production rows that point back to it. Both collections
 * start empty on every new instance, so code can iterate them without a null check.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.ProductionZone; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Reservoir/ProductionZone.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class ProductionZone : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// The Key attribute names this property, so the context identifies a tracked zone by this
        /// value alone.
        /// </summary>
        public long Id { get; set; }
        public string Name { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoir> MonthlyReservoirs { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoir>();
        /// <summary>
        /// Filled only when the response includes these related rows, for example through $expand;
        /// an empty collection does not prove the zone has none.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoirProduction> MonthlyReservoirProductions { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir.MonthlyReservoirProduction>();
        public long xmin { get; set; }
    }
}
