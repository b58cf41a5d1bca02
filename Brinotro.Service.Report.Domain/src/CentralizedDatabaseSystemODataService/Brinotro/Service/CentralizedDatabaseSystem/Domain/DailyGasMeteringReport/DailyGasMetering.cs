/*
 * Collects one day's gas metering figures: the date, a last-modified stamp, an optional workspace
 * file id, and sections for cumulative and daily totals, buy-back adjustment, current process data
 * and flow-weighted data. It declares no key, and DailyHIPFiscalMeteringReport reaches it through
 * its DailyGasMetering property.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    /// <summary>
    /// Client proxy type for the CDS complex type Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.DailyGasMetering; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyGasMeteringReport/DailyGasMetering.cs).
    /// </summary>
    public partial class DailyGasMetering : global::Microsoft.OData.Client.BaseEntityType
    {
        public global::System.DateTimeOffset Date { get; set; }
        public global::System.DateTimeOffset LastModifiedDate { get; set; }
        /// <summary>
        /// This id is nullable, so it holds null when no workspace file is linked.
        /// </summary>
        public global::System.Guid? DailyGasMeteringReportWorkspaceFileId { get; set; }
        /// <summary>
        /// CumulativeTotal and DailyTotal share the GasMeteringTotal type, so one per-stream layout
        /// carries both, and only the property name tells them apart; either may be null when the
        /// payload omits it.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.GasMeteringTotal CumulativeTotal { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.GasMeteringTotal DailyTotal { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.BuyBackAdjustment BuyBackAdjustment { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.CurrentProcessData CurrentProcessData { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.FlowWeightedDataSection FlowWeightedData { get; set; }
    }
}
