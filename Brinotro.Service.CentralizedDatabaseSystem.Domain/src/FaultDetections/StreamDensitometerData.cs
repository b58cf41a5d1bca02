/*
 * One stream's data within a train: a status plus a nullable reading, running threshold and
 * densitometer reading. It is stored inside StreamDensitometerEventDetail's jsonb list.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    public class StreamDensitometerData
    {
        public string StreamName { get; set; }
        public string TrainName { get; set; }

        public decimal? StreamReading { get; set; }
        public decimal? StreamRunningThreshold { get; set; }
        public StreamStatus StreamStatus { get; set; }
        public decimal? StreamDensitometerReading { get; set; }
    }
}
