/*
 * Provides NSwag with a sample daily export compressor reading for the API documentation, built
 * fresh on each GetExample call. It holds speed, suction and discharge pressure, throughput,
 * vibration and bearing temperature values.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyKawasakiExportCompressorExample : IExampleProvider<DailyKawasakiExportCompressor>
{
    public DailyKawasakiExportCompressor GetExample()
    {
        // Despite its name, this constant is not used for Remark; it feeds both RecycleValueLP and
        // RecycleValueHP, so the two show the same value, 100, in the sample.
        const int remark = 100;
        // SpeedControl is plain text here ("MAN"), Remark itself is left null, and Date is read
        // from the clock when the example is built.
        return new DailyKawasakiExportCompressor()
        {
            KawasakiExportCompressorName = "A",
            SpeedControl = "MAN",
            Speed = 9072,
            PressureSuct = 22.8m,
            PressureDisc = 102.9m,
            ThroughPut = 174.01m,
            AfterCoolerDischLP = 41.20m,
            AfterCoolerDischHP = 43.30m,
            RecycleValueLP = remark,
            RecycleValueHP = remark,
            SurgeDeviationLP = 104.9m,
            SurgeDeviationHP = 408.1m,
            AxialDisp1 = 0.28m,
            AxialDisp2 = 0.25m,
            PrimaryVentDE = 12.3m,
            PrimaryVentNDE = 11.4m,
            DEVibrationX = 26.45m,
            DEVibrationY = 31.69m,
            NDEVibrationX = 14.29m,
            NDEVibrationY = 15.12m,
            OutboardThrustBrgTE801 = 60.92m,
            OutboardThrustBrgTE802 = 61.55m,
            InboardThrustBrgTE803 = 60.61m,
            InboardThrustBrgTE804 = 60.85m,
            NDEJournalBrgTE805 = 63.68m,
            NDEJournalBrgTE806 = 76.82m,
            DEJournalBrgTE807 = 83.15m,
            DEJournalBrgTE808 = 65.33m,
            Remark = null,
            Date = DateTimeOffset.UtcNow
        };
    }
}
