namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyHIPAvailabilityCalculation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/AvailabilityAndReliabilityReport/YearlyHIPAvailabilityCalculation.cs).
    /// </summary>
    public partial class YearlyHIPAvailabilityCalculation : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyAvailabilityAndReliabilityCalculationBase
    {
        public long Id { get; set; }
        public long xmin { get; set; }
    }
}
