/*
 * Holds one day's estimated production values as an OData client entity keyed by Id. It uses the
 * same named nullable decimal columns and totals as the allocated form, but has no ratios.
 * DailyEstimatedWellGasProduction and DailyEstimatedWellCondensateProduction both derive from it
 * and add no members, so any change here changes both entity shapes at once.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions.EstimatedWellProductionBase; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellGasProductions/EstimatedWellProductionBase.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class EstimatedWellProductionBase : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// This is the key named by Key("Id"), and the derived types share it. A gas and a
        /// condensate record therefore each carry their own Id under this one key property.
        /// </summary>
        public long Id { get; set; }
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public long xmin { get; set; }
        /// <summary>
        /// A null column means no value, which is different from 0. Summing with + gives null as
        /// soon as one column is null, for example 3 + null = null.
        /// </summary>
        public decimal? HL1 { get; set; }
        public decimal? HL2 { get; set; }
        public decimal? HL3 { get; set; }
        public decimal? HL4 { get; set; }
        public decimal? HL5 { get; set; }
        public decimal? HL6 { get; set; }
        public decimal? HL7 { get; set; }
        public decimal? HL8 { get; set; }
        public decimal? HL9 { get; set; }
        public decimal? HL10 { get; set; }
        public decimal? HL11 { get; set; }
        public decimal? HL12 { get; set; }
        public decimal? HL13 { get; set; }
        public decimal? HM1 { get; set; }
        public decimal? HM2 { get; set; }
        public decimal? HM3 { get; set; }
        public decimal? HM4 { get; set; }
        public decimal? HM5 { get; set; }
        public decimal? HM6 { get; set; }
        public decimal? LA1 { get; set; }
        public decimal? LA2 { get; set; }
        public decimal? LA3 { get; set; }
        public decimal? LA4 { get; set; }
        public decimal? BU1ST1 { get; set; }
        public decimal? BU2 { get; set; }
        public decimal? BU3 { get; set; }
        /// <summary>
        /// The totals are set independently. Nothing in this class computes them from the columns
        /// above.
        /// </summary>
        public decimal? TotalHIP { get; set; }
        public decimal? TotalFPSO { get; set; }
        public decimal? TotalSK10 { get; set; }
        /// <summary>
        /// Month is required. If it is left unset, it is sent as DateTimeOffset.MinValue.
        /// </summary>
        public global::System.DateTimeOffset Month { get; set; }
        /// <summary>
        /// PEReport is null unless expanded or assigned before saving.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport PEReport { get; set; }
    }
}
