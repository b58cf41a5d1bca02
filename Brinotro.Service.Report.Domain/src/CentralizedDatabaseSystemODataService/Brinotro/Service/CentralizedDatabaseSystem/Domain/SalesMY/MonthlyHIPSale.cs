/*
 * Holds one month's gas stream, condensate stream and total net production figures for the OData
 * client, and extends MonthlyBase. Every figure is a nullable decimal, so a value the service
 * leaves null stays null on the client and is not read as zero.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY.MonthlyHIPSale; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/SalesMY/MonthlyHIPSale.cs).
    /// </summary>
    public partial class MonthlyHIPSale : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData.MonthlyBase
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public long xmin { get; set; }
        public int? Day { get; set; }
        public decimal? GasStreamC1_C4_MMscf { get; set; }
        public decimal? GasStreamC1_C4_MMBtu { get; set; }
        public decimal? GasStreamGHV { get; set; }
        public decimal? GasStreamC5Plus { get; set; }
        public decimal? CondensateStreamC1_C4_MMscf { get; set; }
        public decimal? CondensateStreamC1_C4_MMBtu { get; set; }
        public decimal? CondensateStreamGHV { get; set; }
        public decimal? CondensateStreamC5Plus { get; set; }
        public decimal? TotalNetProductionC1_C4_MMscf { get; set; }
        public decimal? TotalNetProductionC1_C4_MMBtu { get; set; }
        public decimal? TotalNetProductionC5Plus { get; set; }
        /// <summary>
        /// Month is not nullable. If it is never set, it holds default(DateTimeOffset), which is
        /// DateTimeOffset.MinValue at offset zero, and that value is what gets sent on save.
        /// </summary>
        public global::System.DateTimeOffset Month { get; set; }
        /// <summary>
        /// PEReport stays null unless the query expands it or the caller sets it before saving.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport PEReport { get; set; }
    }
}
