/*
 * Holds one month of HIP totals for field MY with exactly the members of MonthlyFPSOFieldMY. It
 * also derives from MonthlyBase without a Key attribute of its own, so code that maps one type can
 * map the other member for member.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY.MonthlyHIPFieldMY; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/FieldMY/MonthlyHIPFieldMY.cs).
    /// </summary>
    public partial class MonthlyHIPFieldMY : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData.MonthlyBase
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public int? Days { get; set; }
        public decimal? UpTimeDays { get; set; }
        public decimal? UpTimePercentage { get; set; }
        public decimal? GasExport { get; set; }
        public decimal? GasFuel { get; set; }
        public decimal? GasVent { get; set; }
        /// <summary>
        /// GasTotal is stored as given and is not computed from GasExport, GasFuel and GasVent.
        /// </summary>
        public decimal? GasTotal { get; set; }
        public decimal? CondensateExport { get; set; }
        public decimal? CGR { get; set; }
        public decimal? WaterProduced { get; set; }
        public decimal? WGR { get; set; }
        public long xmin { get; set; }
        /// <summary>
        /// Month is a non-nullable DateTimeOffset, so an unset instance reads
        /// DateTimeOffset.MinValue.
        /// </summary>
        public global::System.DateTimeOffset Month { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport PEReport { get; set; }
    }
}
