/*
 * Holds the gas-compressor section of the daily report for two units as strings: a status for each
 * of TCA and TCB, then one block of readings prefixed A_ and an identical block prefixed B_. The
 * letter in each property prefix is the same letter used as a key in
 * RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary. No value is parsed or validated here.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport
{
    public class GasCompressorThroughput
    {
        public string TCA_Status { get; set; }
        public string TCB_Status { get; set; }

        public string A_Speed { get; set; }
        public string A_PressureSuction { get; set; }
        public string A_PressureDisch { get; set; }
        public string A_Throughput { get; set; }
        public string A_AfterCoolerDisch_LP { get; set; }
        public string A_AfterCoolerDisch_HP { get; set; }
        public string A_RecycleValve_LP { get; set; }
        public string A_RecycleValve_HP { get; set; }
        public string A_SurgeDeviation_LP { get; set; }
        public string A_SurgeDeviation_HP { get; set; }
        public string A_AxialDisplacement1 { get; set; }
        public string A_AxialDisplacement2 { get; set; }
        public string A_VibrationDE_X { get; set; }
        public string A_VibrationDE_Y { get; set; }
        public string A_VibrationNDE_X { get; set; }
        public string A_VibrationNDE_Y { get; set; }

        public string A_PrimaryVent_DE { get; set; }
        public string A_PrimaryVent_NDE { get; set; }
        /// <summary>
        /// The numeric suffixes 801 to 808 match the TE801 to TE808 tag numbers in the compressor
        /// dictionary. Each position name appears with two numbers, stored as two separate fields.
        /// </summary>
        public string A_OutboardThrustBrngTemp_801 { get; set; }
        public string A_OutboardThrustBrngTemp_802 { get; set; }
        public string A_InboardThrustBrngTemp_803 { get; set; }
        public string A_InboardThrustBrngTemp_804 { get; set; }
        public string A_NDEJournalTempBearing_805 { get; set; }
        public string A_NDEJournalTempBearing_806 { get; set; }
        public string A_DEJournalTempBearing_807 { get; set; }
        public string A_DEJournalTempBearing_808 { get; set; }
        /// <summary>
        /// Counters and hours are text too, so a caller comparing StartAttempts with
        /// SuccessfulStart has to parse both first.
        /// </summary>
        public string A_RunningHours { get; set; }
        public string A_StartAttempts { get; set; }
        public string A_SuccessfulStart { get; set; }
        /// <summary>
        /// GGN1, GGN2, PTN3, GGCentreBearing and T6 line up with the GGN1, GGN2, PTN3, GGCTBrgLO
        /// and T6 tag dictionaries, which are keyed A and B the same way.
        /// </summary>
        public string A_GGN1 { get; set; }
        public string A_GGN2 { get; set; }
        public string A_PTN3 { get; set; }

        public string A_GGCentreBearing { get; set; }
        public string A_T6 { get; set; }
        public string A_BaselineCDP { get; set; }
        public string A_GGInletFilterDP { get; set; }
        /// <summary>
        /// LastTurbineWash and LastRunningHour are free text, and the type enforces no format for a
        /// date or an hour count.
        /// </summary>
        public string A_LastTurbineWash { get; set; }
        public string A_LastRunningHour { get; set; }
        /// <summary>
        /// The B_ block repeats every A_ field name with the other prefix. A field added to one
        /// block needs its twin in the other so the two units stay aligned.
        /// </summary>
        public string B_Speed { get; set; }
        public string B_PressureSuction { get; set; }
        public string B_PressureDisch { get; set; }
        public string B_Throughput { get; set; }
        public string B_AfterCoolerDisch_LP { get; set; }
        public string B_AfterCoolerDisch_HP { get; set; }
        public string B_RecycleValve_LP { get; set; }
        public string B_RecycleValve_HP { get; set; }
        public string B_SurgeDeviation_LP { get; set; }
        public string B_SurgeDeviation_HP { get; set; }
        public string B_AxialDisplacement1 { get; set; }
        public string B_AxialDisplacement2 { get; set; }
        public string B_VibrationDE_X { get; set; }
        public string B_VibrationDE_Y { get; set; }
        public string B_VibrationNDE_X { get; set; }
        public string B_VibrationNDE_Y { get; set; }

        public string B_PrimaryVent_DE { get; set; }
        public string B_PrimaryVent_NDE { get; set; }
        public string B_OutboardThrustBrngTemp_801 { get; set; }
        public string B_OutboardThrustBrngTemp_802 { get; set; }
        public string B_InboardThrustBrngTemp_803 { get; set; }
        public string B_InboardThrustBrngTemp_804 { get; set; }
        public string B_NDEJournalTempBearing_805 { get; set; }
        public string B_NDEJournalTempBearing_806 { get; set; }
        public string B_DEJournalTempBearing_807 { get; set; }
        public string B_DEJournalTempBearing_808 { get; set; }
        public string B_RunningHours { get; set; }
        public string B_StartAttempts { get; set; }
        public string B_SuccessfulStart { get; set; }
        public string B_GGN1 { get; set; }
        public string B_GGN2 { get; set; }
        public string B_PTN3 { get; set; }

        public string B_GGCentreBearing { get; set; }
        public string B_T6 { get; set; }
        public string B_BaselineCDP { get; set; }
        public string B_GGInletFilterDP { get; set; }
        public string B_LastTurbineWash { get; set; }
        public string B_LastRunningHour { get; set; }
    }
}
