namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyAverageAvailabilityCalculation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/AvailabilityAndReliabilityReport/YearlyAverageAvailabilityCalculation.cs).
    /// </summary>
    public partial class YearlyAverageAvailabilityCalculation : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyAvailabilityAndReliabilityCalculationBase
    {
        public long Id { get; set; }
        public long xmin { get; set; }
    }
}
