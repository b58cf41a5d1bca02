/*
 * Declares the client-side record the OData client uses to read and write one day's gas
 * composition. It carries an Id key and a calendar Date. It also holds ten components, each as
 * three nullable decimals suffixed 4601, 4602 and Station. The client lines values up with the
 * service by property name, so renaming a property here detaches it from the service property of
 * that name. The class is partial, so members can be added in another file without editing this
 * one.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportGasCompositionAveragePercentage; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyReportSummaryReports/DailySummaryReportGasCompositionAveragePercentage.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailySummaryReportGasCompositionAveragePercentage : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// The Key attribute makes this the entity key, so the client builds this record's address
        /// from it: an Id of 42 becomes the key segment (42).
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Edm.Date holds a calendar day with no time of day or offset, unlike the DateTimeOffset
        /// dates on the deferment types.
        /// </summary>
        public global::Microsoft.OData.Edm.Date Date { get; set; }
        /// <summary>
        /// Decimal keeps a value such as 0.1 exact, where double would store a binary
        /// approximation. Null marks a value the service did not supply, which is distinct from 0.
        /// </summary>
        public decimal? Methane_4601 { get; set; }
        public decimal? Methane_4602 { get; set; }
        public decimal? Methane_Station { get; set; }
        public decimal? Ethane_4601 { get; set; }
        public decimal? Ethane_4602 { get; set; }
        public decimal? Ethane_Station { get; set; }
        public decimal? Propane_4601 { get; set; }
        public decimal? Propane_4602 { get; set; }
        public decimal? Propane_Station { get; set; }
        public decimal? IButane_4601 { get; set; }
        public decimal? IButane_4602 { get; set; }
        public decimal? IButane_Station { get; set; }
        public decimal? NButane_4601 { get; set; }
        public decimal? NButane_4602 { get; set; }
        public decimal? NButane_Station { get; set; }
        public decimal? IPentane_4601 { get; set; }
        public decimal? IPentane_4602 { get; set; }
        public decimal? IPentane_Station { get; set; }
        public decimal? NPentane_4601 { get; set; }
        public decimal? NPentane_4602 { get; set; }
        public decimal? NPentane_Station { get; set; }
        public decimal? Hexaneplus_4601 { get; set; }
        public decimal? Hexaneplus_4602 { get; set; }
        public decimal? Hexaneplus_Station { get; set; }
        public decimal? Nitrogen_4601 { get; set; }
        public decimal? Nitrogen_4602 { get; set; }
        public decimal? Nitrogen_Station { get; set; }
        public decimal? CarbonDioxide_4601 { get; set; }
        public decimal? CarbonDioxide_4602 { get; set; }
        public decimal? CarbonDioxide_Station { get; set; }
        /// <summary>
        /// Sent and received as a plain long like the other scalars; nothing in this type treats it
        /// specially.
        /// </summary>
        public long xmin { get; set; }
    }
}
