/*
 * Maps each compressor unit, keyed "A" or "B", to the tag name read for one measurement, with one
 * public static dictionary per measurement: compressor readings first, gas-engine readings second.
 * Lookups are exact and case-sensitive under the default string comparer, so a key such as "a" or
 * "C" is not found; the indexer throws KeyNotFoundException and TryGetValue returns false. The
 * dictionaries are static and mutable, so an entry changed at run time is seen by every reader in
 * the process. Tag strings are passed on as written, with or without their .PV suffix.
 */
using System.Collections.Generic;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    public class RollsRoyceGasEngineAndKawasakiCompressionSystemDictionary
    {

        //# KAWASAKI COMPRESION SYSTEM
        public static Dictionary<string, string> KawasakiExportCompressorSpeedPair = new Dictionary<string, string>
        {
            { "A", "TCA_COMP_SPEED" },
            { "B", "TCB_COMP_SPEED" },
        };

        /// <summary>
        /// Suction and discharge pressure tags carry instrument numbers rather than TCA_ or TCB_
        /// prefixes. The 24xx tag belongs to A and the 25xx tag to B, a numbering also used by the
        /// after-cooler and recycle-valve tags below.
        /// </summary>
        public static Dictionary<string, string> KawasakiExportCompressorPressureSuctPair = new Dictionary<string, string>
        {
            { "A", "PI2411_N.PV" },
            { "B", "PI2511_N.PV" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorPressureDiscPair = new Dictionary<string, string>
        {
            { "A", "PI2442" },
            { "B", "PI2542" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorThroughPutPair = new Dictionary<string, string>
        {
            { "A", "TCA_THROUGHPUT" },
            { "B", "TCB_THROUGHPUT" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorAfterCoolerDischLPPair = new Dictionary<string, string>
        {
            { "A", "TI2422" },
            { "B", "TI2522" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorAfterCoolerDischHPPair = new Dictionary<string, string>
        {
            { "A", "TI2453" },
            { "B", "TI2553" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorRecycleValuePair = new Dictionary<string, string>
        {
            { "A", "FV2411" },
            { "B", "FV2511" },
        };

        /// <summary>
        /// LP and HP surge deviation live in separate dictionaries with the same keys, so a lookup
        /// chooses the stage first and then the unit letter.
        /// </summary>
        public static Dictionary<string, string> KawasakiExportCompressorSurgeDeviationLPPair = new Dictionary<string, string>
        {
            { "A", "TCA_LP_SURGE_DEV" },
            { "B", "TCB_LP_SURGE_DEV" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorSurgeDeviationHPPair = new Dictionary<string, string>
        {
            { "A", "TCA_HP_SURGE_DEV" },
            { "B", "TCB_HP_SURGE_DEV" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorAxialDisp1Pair = new Dictionary<string, string>
        {
            { "A", "TCA_39CA1" },
            { "B", "TCA_39CA2" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorAxialDisp2Pair = new Dictionary<string, string>
        {
            { "A", "TCB_39CA1" },
            { "B", "TCB_39CA2" },
        };

        /// <summary>
        /// Vibration tags follow one pattern: the unit prefix, 39C, then D or N, then X or Y, as in
        /// TCA_39CDX. These letters match the DE and NDE, X and Y parts of the dictionary names.
        /// </summary>
        public static Dictionary<string, string> KawasakiExportCompressorDEVibrationXPair = new Dictionary<string, string>
        {
            { "A", "TCA_39CDX" },
            { "B", "TCB_39CDX" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorDEVibrationYPair = new Dictionary<string, string>
        {
            { "A", "TCA_39CDY" },
            { "B", "TCB_39CDY" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorNDEVibrationXPair = new Dictionary<string, string>
        {
            { "A", "TCA_39CNX" },
            { "B", "TCB_39CNX" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorNDEVibrationYPair = new Dictionary<string, string>
        {
            { "A", "TCA_39CNY" },
            { "B", "TCB_39CNY" },
        };

        /// <summary>
        /// Bearing temperature tags take the unit as a suffix instead of a prefix; for example, key
        /// "B" gives TE801_B.PV. This dictionary and the next six hold numbers 801, 802, 803, 805,
        /// 806, 807 and 808.
        /// </summary>
        public static Dictionary<string, string> KawasakiExportCompressorOutboardThrustBrgTE801Pair = new Dictionary<string, string>
        {
            { "A", "TE801_A.PV" },
            { "B", "TE801_B.PV" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorOutboardThrustBrgTE802Pair = new Dictionary<string, string>
        {
            { "A", "TE802_A.PV" },
            { "B", "TE802_B.PV" },
        };

        /// <summary>
        /// Unlike its neighbours, this dictionary's name has no TE number; it holds the 803 tags.
        /// </summary>
        public static Dictionary<string, string> KawasakiExportCompressorInboardThrustBrgPair = new Dictionary<string, string>
        {
            { "A", "TE803_A.PV" },
            { "B", "TE803_B.PV" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorNDEJournalBrgTE805Pair = new Dictionary<string, string>
        {
            { "A", "TE805_A.PV" },
            { "B", "TE805_B.PV" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorNDEJournalBrgTE806Pair = new Dictionary<string, string>
        {
            { "A", "TE806_A.PV" },
            { "B", "TE806_B.PV" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorDEJournalBrgTE807Pair = new Dictionary<string, string>
        {
            { "A", "TE807_A.PV" },
            { "B", "TE807_B.PV" },
        };

        public static Dictionary<string, string> KawasakiExportCompressorDEJournalBrgTE808Pair = new Dictionary<string, string>
        {
            { "A", "TE808_A.PV" },
            { "B", "TE808_B.PV" },
        };

        //#  ROLLS ROYCE RB211 GAS ENGINE

        public static Dictionary<string, string> RollsRoyceRB211EngineGGN1Pair = new Dictionary<string, string>
        {
            { "A", "TCA_A99GG1B" },
            { "B", "TCB_A99GG1B" },
        };

        /// <summary>
        /// Engine tags use the TCA_ or TCB_ prefix with the same suffix for both units, so the two
        /// entries of each engine dictionary differ only in that prefix.
        /// </summary>
        public static Dictionary<string, string> RollsRoyceRB211EngineGGN2Pair = new Dictionary<string, string>
        {
            { "A", "TCA_A99GG2B" },
            { "B", "TCB_A99GG2B" },
        };

        public static Dictionary<string, string> RollsRoyceRB211EnginePTN3Pair = new Dictionary<string, string>
        {
            { "A", "TCA_A99TA" },
            { "B", "TCB_A99TA" },
        };

        public static Dictionary<string, string> RollsRoyceRB211EngineGGCTBrgLOPair = new Dictionary<string, string>
        {
            { "A", "TCA_A63JQGCVT" },
            { "B", "TCB_A63JQGCVT" },
        };

        /// <summary>
        /// T6 is the last entry. A new measurement needs its own dictionary with both "A" and "B"
        /// keys, because lookup is by unit letter.
        /// </summary>
        public static Dictionary<string, string> RollsRoyceRB211EngineT6Pair = new Dictionary<string, string>
        {
            { "A", "TCA_A26E10A" },
            { "B", "TCB_A26E10A" },
        };

    }
}
