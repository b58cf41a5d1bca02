/*
 * Maps well names such as "HL-1" or "LA-2RD" to the tag read for each well-head measurement, with
 * one public static dictionary per measurement. The first five dictionaries cover the same 26
 * wells; the rest cover only the three LA wells, so a lookup for an HL, HM or BU well in a later
 * dictionary is not found. Keys are exact, case-sensitive strings with their suffixes kept, so
 * "HL-11" does not match "HL-11ST1". The indexer throws KeyNotFoundException on an absent key, and
 * TryGetValue returns false.
 */
using System.Collections.Generic;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    public class WellHeadParameterDictionary
    {
        /// <summary>
        /// HL-1 and HL-1ST1 map to the same tag here and in every other dictionary that lists both,
        /// so the two names read the same signal. For the LA wells, the status tags equal their
        /// tags in WellHeadChokePercentagePair.
        /// </summary>
        public static Dictionary<string, string> WellHeadStatusPair = new Dictionary<string, string>
        {
            { "HL-1", "HL1_CHOKE_STATUS" },
            { "HL-1ST1", "HL1_CHOKE_STATUS" },
            { "HL-2", "HL2_CHOKE_STATUS" },
            { "HL-3", "HL3_CHOKE_STATUS" },
            { "HL-4", "HL4_CHOKE_STATUS" },
            { "HL-5", "HL5_CHOKE_STATUS" },
            { "HL-6", "HL6_CHOKE_STATUS" },
            { "HL-7", "HL7_CHOKE_STATUS" },
            { "HL-8", "HL8_CHOKE_STATUS" },
            { "HL-9", "HL9_CHOKE_STATUS" },
            { "HL-10", "HL10_CHOKE_STATUS" },
            { "HL-11ST1", "HL11_CHOKE_STATUS" },
            { "HL-12", "HL12_CHOKE_STATUS" },
            { "HL-13ST2", "HL13_CHOKE_STATUS" },
            { "HM-1", "HM1_CHOKE_STATUS" },
            { "HM-2", "HM2_CHOKE_STATUS" },
            { "HM-3", "HM3_CHOKE_STATUS" },
            { "HM-4", "HM4_CHOKE_STATUS" },
            { "HM-5", "HM5_CHOKE_STATUS" },
            { "HM-6", "HM6_CHOKE_STATUS" },
            { "BU-1ST1", "BU1_CHOKE_STATUS" },
            { "BU-2", "BU2_CHOKE_STATUS" },
            { "BU-3", "BU3_CHOKE_STATUS" },
            { "LA-1", "LWPHY0111" },
            { "LA-2RD", "LWPHY0161" },
            { "LA-3", "LWPHY0131" },
        };


        /// <summary>
        /// For the HL, HM and BU wells, the tags across the first five dictionaries share a
        /// three-digit core: HL-1 uses PI0192 here and TI0191, GI0192H and PI0191 in the next
        /// three. A well added to one dictionary is not found in the others until it is added there
        /// too.
        /// </summary>
        public static Dictionary<string, string> WellHeadTHPPair = new Dictionary<string, string>
        {
            { "HL-1", "PI0192" },
            { "HL-1ST1", "PI0192" },
            { "HL-2", "PI0282" },
            { "HL-3", "PI0212" },
            { "HL-4", "PI0232" },
            { "HL-5", "PI0132" },
            { "HL-6", "PI0102" },
            { "HL-7", "PI0252" },
            { "HL-8", "PI0162" },
            { "HL-9", "PI0202" },
            { "HL-10", "PI0262" },
            { "HL-11ST1", "PI0242" },
            { "HL-12", "PI0112" },
            { "HL-13ST2", "TI0312" },
            { "HM-1", "PI0272" },
            { "HM-2", "PI0222" },
            { "HM-3", "PI0122" },
            { "HM-4", "PI0142" },
            { "HM-5", "PI0152" },
            { "HM-6", "TI0332" },
            { "BU-1ST1", "PI0302" },
            { "BU-2", "PI0172" },
            { "BU-3", "PI0292" },
            { "LA-1", "LWPPIA0117" },
            { "LA-2RD", "LWPPIA0167" },
            { "LA-3", "LWPPIA0137" },
        };
        public static Dictionary<string, string> WellHeadTHTPair = new Dictionary<string, string>
        {
            { "HL-1", "TI0191" },
            { "HL-1ST1", "TI0191" },
            { "HL-2", "TI0281" },
            { "HL-3", "TI0211" },
            { "HL-4", "TI0231" },
            { "HL-5", "TI0131" },
            { "HL-6", "TI0101" },
            { "HL-7", "TI0251" },
            { "HL-8", "TI0161" },
            { "HL-9", "TI0201" },
            { "HL-10", "TI0261" },
            { "HL-11ST1", "TI0241" },
            { "HL-12", "TI0111" },
            { "HL-13ST2", "TI0311" },
            { "HM-1", "TI0271" },
            { "HM-2", "TI0221" },
            { "HM-3", "TI0121" },
            { "HM-4", "TI0141" },
            { "HM-5", "TI0151" },
            { "HM-6", "TI0331" },
            { "BU-1ST1", "TI0301" },
            { "BU-2", "TI0171" },
            { "BU-3", "TI0291" },
            { "LA-1", "LWPTI0111" },
            { "LA-2RD", "LWPTI0161" },
            { "LA-3", "LWPTI0131" },
        };

        /// <summary>
        /// BU wells take HV-prefixed tags here instead of the GI pattern used by the HL and HM
        /// wells.
        /// </summary>
        public static Dictionary<string, string> WellHeadChokePercentagePair = new Dictionary<string, string>
        {
            { "HL-1", "GI0192H" },
            { "HL-1ST1", "GI0192H" },
            { "HL-2", "GI0282H" },
            { "HL-3", "GI0212H" },
            { "HL-4", "GI0232H" },
            { "HL-5", "GI0132H" },
            { "HL-6", "GI0102H" },
            { "HL-7", "GI0252H" },
            { "HL-8", "GI0162H" },
            { "HL-9", "GI0202H" },
            { "HL-10", "GI0262H" },
            { "HL-11ST1", "GI0242H" },
            { "HL-12", "GI0112H" },
            { "HL-13ST2", "GI0312H" },
            { "HM-1", "GI0272H" },
            { "HM-2", "GI0222H" },
            { "HM-3", "GI0122H" },
            { "HM-4", "GI0142H" },
            { "HM-5", "GI0152H" },
            { "HM-6", "GI0332H" },
            { "BU-1ST1", "HV0302" },
            { "BU-2", "HV0172" },
            { "BU-3", "HV0292" },
            { "LA-1", "LWPHY0111" },
            { "LA-2RD", "LWPHY0161" },
            { "LA-3", "LWPHY0131" },
        };


        /// <summary>
        /// For the HL, HM and BU wells, each PCP tag ends one digit below the same well's tag in
        /// WellHeadTHPPair; for example, PI0191 against PI0192.
        /// </summary>
        public static Dictionary<string, string> WellHeadPCPPair = new Dictionary<string, string>
        {
            { "HL-1", "PI0191" },
            { "HL-1ST1", "PI0191" },
            { "HL-2", "PI0281" },
            { "HL-3", "PI0211" },
            { "HL-4", "PI0231" },
            { "HL-5", "PI0131" },
            { "HL-6", "PI0101" },
            { "HL-7", "PI0251" },
            { "HL-8", "PI0161" },
            { "HL-9", "PI0201" },
            { "HL-10", "PI0261" },
            { "HL-11ST1", "PI0241" },
            { "HL-12", "PI0111" },
            { "HL-13ST2", "PI0311" },
            { "HM-1", "PI0271" },
            { "HM-2", "PI0221" },
            { "HM-3", "PI0121" },
            { "HM-4", "PI0141" },
            { "HM-5", "PI0151" },
            { "HM-6", "PI0331" },
            { "BU-1ST1", "PI0301" },
            { "BU-2", "PI0171" },
            { "BU-3", "PI0291" },
            { "LA-1", "LWPPI0114" },
            { "LA-2RD", "LWPPI0164" },
            { "LA-3", "LWPPI0134" },
        };

        /// <summary>
        /// Choke size tags exist only for the LA wells, whose choke percentages are also in
        /// WellHeadChokePercentagePair.
        /// </summary>
        public static Dictionary<string, string> ChokeSizePair = new Dictionary<string, string>
        {
            { "LA-1", "LWPZI0111" },
            { "LA-2RD", "LWPZI0161" },
            { "LA-3", "LWPZI0131" },
        };

        /// <summary>
        /// Holds the same tags as the LA entries of WellHeadTHPPair, so a change to one needs
        /// mirroring in the other to keep both lookups on one signal.
        /// </summary>
        public static Dictionary<string, string> WHPPair = new Dictionary<string, string>
        {
            { "LA-1", "LWPPIA0117" },
            { "LA-2RD", "LWPPIA0167" },
            { "LA-3", "LWPPIA0137" },
        };

        /// <summary>
        /// Holds the same tags as the LA entries of WellHeadTHTPair.
        /// </summary>
        public static Dictionary<string, string> WHTPair = new Dictionary<string, string>
        {
            { "LA-1", "LWPTI0111" },
            { "LA-2RD", "LWPTI0161" },
            { "LA-3", "LWPTI0131" },
        };

        /// <summary>
        /// Flowline pressure tags for the LA wells only, with keys that match the other LA
        /// dictionaries exactly.
        /// </summary>
        public static Dictionary<string, string> FlowlinePressurePair = new Dictionary<string, string>
        {
            { "LA-1", "LWPPIA0411" },
            { "LA-2RD", "LWPPIA0461" },
            { "LA-3", "LWPPIA0431" },
        };

        public static Dictionary<string, string> FlowlineTemperaturePair = new Dictionary<string, string>
        {
            { "LA-1", "LWPPIA0411" },
            { "LA-2RD", "LWPPIA0461" },
            { "LA-3", "LWPPIA0431" },
        };
    }
}
