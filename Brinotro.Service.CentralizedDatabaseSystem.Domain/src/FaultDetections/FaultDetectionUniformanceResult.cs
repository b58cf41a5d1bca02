namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    /// <summary>
    /// Holds the fault-detection values grouped by train, for gas compositions and stream
    /// densitometers alike.
    /// </summary>
    public class FaultDetectionUniformanceResult
    {
        // key: train name
        // Dictionary<train name, List<name, value, index of read in readings list>
        // i.e. compositon name: C1, C2, C3, etc...
        public Dictionary<string, List<(string, decimal, int)>> GasCompositions { get; set; }
        /// <summary>
        /// Same shape as GasCompositions: train name to a list of (stream name, reading, index of
        /// the reading).
        /// </summary>
        public Dictionary<string, List<(string, decimal, int)>> StreamDensitometers { get; set; }
    }
}
