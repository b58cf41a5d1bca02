namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.MonthlyFPSOAvailabilityAndReliabilityCalculation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/AvailabilityAndReliabilityReport/MonthlyFPSOAvailabilityAndReliabilityCalculation.cs).
    /// </summary>
    public partial class MonthlyFPSOAvailabilityAndReliabilityCalculation : global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.MonthlyAvailabilityAndReliabilityCalulationBase
    {
        public long Id { get; set; }
        public long xmin { get; set; }
    }
}
