/*
 * Pairs a reading value with its timestamp, which is kept as text.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    public class TimeValuePair
    {
        public string Timestamp { get; set; }
        public decimal Value { get; set; }
    }
}
