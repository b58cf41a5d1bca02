/*
 * Holds one day's mass data broken down by gas component, with a date and a last-modified stamp.
 * Each component property holds a MassComponentData, which carries Stream1 to Stream3 values,
 * DailyMass, CalculatedDailyMass and TotalMass, so one component's day figure is read as, for
 * example, Methane.DailyMass. DailyHIPFiscalMeteringReport exposes it as DailyMassComponentData.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentDataSection; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyGasMeteringReport/MassComponentDataSection.cs).
    /// </summary>
    public partial class MassComponentDataSection : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Unlike the component values, these two stamps are non-nullable and always hold a
        /// DateTimeOffset.
        /// </summary>
        public global::System.DateTimeOffset Date { get; set; }
        public global::System.DateTimeOffset LastModifiedDate { get; set; }
        /// <summary>
        /// Any component may be null when the payload omits it, so a reader must check before
        /// reaching into, say, Methane.Stream1.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData Methane { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData Ethane { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData Propane { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData IButane { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData NButane { get; set; }
        /// <summary>
        /// Component order differs from StreamData: IPentane and NPentane come before NeoPentane
        /// here, and CarbonDioxide before Nitrogen. The order means nothing to the OData client,
        /// which maps by name.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData IPentane { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData NPentane { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData NeoPentane { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData Hexane { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData Heptane { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData Octane { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData Nonane { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData Decane { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData CarbonDioxide { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData Nitrogen { get; set; }
        /// <summary>
        /// Pentanes is the only entry with no match in StreamData's component list. It sits
        /// alongside the individual pentane entries, and nothing in this class relates it to them.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.MassComponentData Pentanes { get; set; }
    }
}
