/*
 * Records one day's status line for a named power generator, with a remark. Each row is linked to
 * the combined daily report and to the PowerGenerator row. Id is the key the client tracks it by.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions.DailyPowerGenerationAndDistribution; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/PowerGenerationAndDistributions/DailyPowerGenerationAndDistribution.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyPowerGenerationAndDistribution : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public long xmin { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        /// <summary>
        /// PowerGeneratorName is a plain string, readable without expanding PowerGenerator. Nothing
        /// here ties it to the linked PowerGenerator.
        /// </summary>
        public string PowerGeneratorName { get; set; }
        public string Status { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Navigation properties stay null unless expanded or loaded afterwards.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions.PowerGenerator PowerGenerator { get; set; }
    }
}
