/*
 * Holds status text for two metering streams, together with a serial number and the next sample
 * entry, all as strings.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport
{
    public class CondensateMetering
    {

        public string Stream1_Status { get; set; }
        public string Stream2_Status { get; set; }

        public string SerialNo { get; set; }

        public string NextSample { get; set; }
    }
}
