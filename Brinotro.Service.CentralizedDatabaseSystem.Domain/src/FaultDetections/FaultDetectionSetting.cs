/*
 * Holds the fault detection thresholds and reading count. FaultDetectionUserConfiguration stores
 * an instance as one jsonb document, and any of its values may be null.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    public class FaultDetectionSetting
    {
        public int? NumberOfReadingsCheckForFreezeReadingEvent { get; set; }
        public decimal? ToleranceValueForOutOfRangeGasCompositionEvent { get; set; }
        public decimal? ThresholdValueForOutOfRangeStreamDensinometerEvent { get; set; }
        public decimal? ThresholdValueForRunningStreamCheck { get; set; }
    }
}
