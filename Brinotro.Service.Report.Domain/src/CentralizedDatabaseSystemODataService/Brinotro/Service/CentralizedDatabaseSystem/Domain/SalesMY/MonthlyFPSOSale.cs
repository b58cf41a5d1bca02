namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY.MonthlyFPSOSale; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/SalesMY/MonthlyFPSOSale.cs).
    /// </summary>
    public partial class MonthlyFPSOSale : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData.MonthlyBase
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public long xmin { get; set; }
        public int? Day { get; set; }
        public decimal? GasStreamC1_C4_MMscf { get; set; }
        public decimal? GasStreamC1_C4_MMBtu { get; set; }
        public decimal? GasStreamGHV { get; set; }
        public decimal? GasStreamC5Plus { get; set; }
        public global::System.DateTimeOffset Month { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport PEReport { get; set; }
    }
}
