/*
 * Holds status text for three gas metering streams, one unvalidated string each.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport
{
    public class GasMetering
    {
        public string Stream1_Status { get; set; }
        public string Stream2_Status { get; set; }
        public string Stream3_Status { get; set; }

    }
}
